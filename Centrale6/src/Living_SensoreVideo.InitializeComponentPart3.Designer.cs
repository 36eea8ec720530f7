using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_SensoreVideo : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            //
            // grpPreTrigger_E6
            //
            this.grpPreTrigger_E6.Controls.Add(this.cmbQualita_E6);
            this.grpPreTrigger_E6.Controls.Add(this.cmbFrameRate_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblQualita_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblFrameRate_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblTRec_E6);
            this.grpPreTrigger_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E6.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E6.Name = "grpPreTrigger_E6";
            this.grpPreTrigger_E6.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E6.TabIndex = 75;
            this.grpPreTrigger_E6.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            //
            // tbTRec_E6
            //
            this.tbTRec_E6.BackColor = System.Drawing.Color.White;
            this.tbTRec_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E6.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E6.Maximum = new decimal(new int[]{
            126,
            0,
            0,
            0});
            this.tbTRec_E6.Name = "tbTRec_E6";
            this.tbTRec_E6.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E6.TabIndex = 85;
            //
            // cmbUdmTRec_E6
            //
            this.cmbUdmTRec_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTRec_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E6.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E6.Name = "cmbUdmTRec_E6";
            this.cmbUdmTRec_E6.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E6.TabIndex = 86;
            //
            // cmbQualita_E6
            //
            this.cmbQualita_E6.DataMember = "Band 0";
            this.cmbQualita_E6.DisplayMember = "";
            this.cmbQualita_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E6.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E6.Name = "cmbQualita_E6";
            this.cmbQualita_E6.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E6.TabIndex = 84;
            this.cmbQualita_E6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E6.ValueMember = "_id";
            //
            // cmbFrameRate_E6
            //
            this.cmbFrameRate_E6.DataMember = "Band 0";
            this.cmbFrameRate_E6.DisplayMember = "";
            this.cmbFrameRate_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFrameRate_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E6.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E6.Name = "cmbFrameRate_E6";
            this.cmbFrameRate_E6.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E6.TabIndex = 81;
            this.cmbFrameRate_E6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E6.ValueMember = "_id";
            //
            // lblQualita_E6
            //
            this.lblQualita_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E6.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E6.Name = "lblQualita_E6";
            this.lblQualita_E6.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E6.TabIndex = 60;
            this.lblQualita_E6.Text = "_Qualità";
            //
            // lblFrameRate_E6
            //
            this.lblFrameRate_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E6.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E6.Name = "lblFrameRate_E6";
            this.lblFrameRate_E6.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E6.TabIndex = 58;
            this.lblFrameRate_E6.Text = "_Frames rate";
            //
            // lblTRec_E6
            //
            this.lblTRec_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E6.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E6.Name = "lblTRec_E6";
            this.lblTRec_E6.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E6.TabIndex = 57;
            this.lblTRec_E6.Text = "_Durata registrazione";
            //
            // lblEventi_E6
            //
            this.lblEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E6.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E6.Name = "lblEventi_E6";
            this.lblEventi_E6.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E6.TabIndex = 74;
            this.lblEventi_E6.Text = "_Evento";
            //
            // lblCatEventi_E6
            //
            this.lblCatEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E6.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E6.Name = "lblCatEventi_E6";
            this.lblCatEventi_E6.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E6.TabIndex = 73;
            this.lblCatEventi_E6.Text = "_Tipologia evento";
            //
            // cmbEventi_E6
            //
            this.cmbEventi_E6.DataMember = "Band 0";
            this.cmbEventi_E6.DisplayMember = "";
            this.cmbEventi_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E6.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E6.Name = "cmbEventi_E6";
            this.cmbEventi_E6.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E6.TabIndex = 65;
            this.cmbEventi_E6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E6.ValueMember = "_id";
            //
            // cmbCatEventi_E6
            //
            this.cmbCatEventi_E6.DataMember = "Band 0";
            this.cmbCatEventi_E6.DisplayMember = "";
            this.cmbCatEventi_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCatEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E6.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E6.Name = "cmbCatEventi_E6";
            this.cmbCatEventi_E6.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E6.TabIndex = 64;
            this.cmbCatEventi_E6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E6.ValueMember = "_id";
            this.cmbCatEventi_E6.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            //
            // ucePreTrigger_E6
            //
            this.ucePreTrigger_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E6.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E6.Name = "ucePreTrigger_E6";
            this.ucePreTrigger_E6.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E6.TabIndex = 67;
            this.ucePreTrigger_E6.Tag = "0";
            this.ucePreTrigger_E6.Text = "_Pre-trigger";
            //
            // uceIlluminatore_E6
            //
            this.uceIlluminatore_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E6.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E6.Name = "uceIlluminatore_E6";
            this.uceIlluminatore_E6.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E6.TabIndex = 68;
            this.uceIlluminatore_E6.Tag = "0";
            this.uceIlluminatore_E6.Text = "_Illuminatore";
            //
            // uceBiancoNero_E6
            //
            this.uceBiancoNero_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E6.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E6.Name = "uceBiancoNero_E6";
            this.uceBiancoNero_E6.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E6.TabIndex = 66;
            this.uceBiancoNero_E6.Tag = "0";
            this.uceBiancoNero_E6.Text = "_Bianco/Nero";
            //
            // tpEvento7
            //
            this.tpEvento7.BackColor = System.Drawing.Color.White;
            this.tpEvento7.Controls.Add(this.grpPreTrigger_E7);
            this.tpEvento7.Controls.Add(this.lblEventi_E7);
            this.tpEvento7.Controls.Add(this.lblCatEventi_E7);
            this.tpEvento7.Controls.Add(this.cmbEventi_E7);
            this.tpEvento7.Controls.Add(this.cmbCatEventi_E7);
            this.tpEvento7.Controls.Add(this.ucePreTrigger_E7);
            this.tpEvento7.Controls.Add(this.uceIlluminatore_E7);
            this.tpEvento7.Controls.Add(this.uceBiancoNero_E7);
            this.tpEvento7.Location = new System.Drawing.Point(4, 22);
            this.tpEvento7.Name = "tpEvento7";
            this.tpEvento7.Size = new System.Drawing.Size(683, 189);
            this.tpEvento7.TabIndex = 6;
            this.tpEvento7.Text = "_Evento 7";
            //
            // grpPreTrigger_E7
            //
            appearance11.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E7.Appearance = appearance11;
            this.grpPreTrigger_E7.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E7.Controls.Add(this.tbTRec_E7);
            this.grpPreTrigger_E7.Controls.Add(this.cmbUdmTRec_E7);
            this.grpPreTrigger_E7.Controls.Add(this.cmbQualita_E7);
            this.grpPreTrigger_E7.Controls.Add(this.cmbFrameRate_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblQualita_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblFrameRate_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblTRec_E7);
            this.grpPreTrigger_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E7.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E7.Name = "grpPreTrigger_E7";
            this.grpPreTrigger_E7.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E7.TabIndex = 75;
            this.grpPreTrigger_E7.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            //
            // tbTRec_E7
            //
            this.tbTRec_E7.BackColor = System.Drawing.Color.White;
            this.tbTRec_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E7.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E7.Maximum = new decimal(new int[]{
            126,
            0,
            0,
            0});
            this.tbTRec_E7.Name = "tbTRec_E7";
            this.tbTRec_E7.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E7.TabIndex = 85;
            //
            // cmbUdmTRec_E7
            //
            this.cmbUdmTRec_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTRec_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E7.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E7.Name = "cmbUdmTRec_E7";
            this.cmbUdmTRec_E7.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E7.TabIndex = 86;
            //
            // cmbQualita_E7
            //
            this.cmbQualita_E7.DataMember = "Band 0";
            this.cmbQualita_E7.DisplayMember = "";
            this.cmbQualita_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E7.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E7.Name = "cmbQualita_E7";
            this.cmbQualita_E7.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E7.TabIndex = 84;
            this.cmbQualita_E7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E7.ValueMember = "_id";
            //
            // cmbFrameRate_E7
            //
            this.cmbFrameRate_E7.DataMember = "Band 0";
            this.cmbFrameRate_E7.DisplayMember = "";
            this.cmbFrameRate_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFrameRate_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E7.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E7.Name = "cmbFrameRate_E7";
            this.cmbFrameRate_E7.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E7.TabIndex = 81;
            this.cmbFrameRate_E7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E7.ValueMember = "_id";
            //
            // lblQualita_E7
            //
            this.lblQualita_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E7.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E7.Name = "lblQualita_E7";
            this.lblQualita_E7.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E7.TabIndex = 60;
            this.lblQualita_E7.Text = "_Qualità";
            //
            // lblFrameRate_E7
            //
            this.lblFrameRate_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E7.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E7.Name = "lblFrameRate_E7";
            this.lblFrameRate_E7.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E7.TabIndex = 58;
            this.lblFrameRate_E7.Text = "_Frames rate";
            //
            // lblTRec_E7
            //
            this.lblTRec_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E7.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E7.Name = "lblTRec_E7";
            this.lblTRec_E7.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E7.TabIndex = 57;
            this.lblTRec_E7.Text = "_Durata registrazione";
            //
            // lblEventi_E7
            //
            this.lblEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E7.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E7.Name = "lblEventi_E7";
            this.lblEventi_E7.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E7.TabIndex = 74;
            this.lblEventi_E7.Text = "_Evento";
            //
            // lblCatEventi_E7
            //
            this.lblCatEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E7.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E7.Name = "lblCatEventi_E7";
            this.lblCatEventi_E7.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E7.TabIndex = 73;
            this.lblCatEventi_E7.Text = "_Tipologia evento";
            //
            // cmbEventi_E7
            //
            this.cmbEventi_E7.DataMember = "Band 0";
            this.cmbEventi_E7.DisplayMember = "";
            this.cmbEventi_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E7.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E7.Name = "cmbEventi_E7";
            this.cmbEventi_E7.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E7.TabIndex = 65;
            this.cmbEventi_E7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E7.ValueMember = "_id";
            //
            // cmbCatEventi_E7
            //
            this.cmbCatEventi_E7.DataMember = "Band 0";
            this.cmbCatEventi_E7.DisplayMember = "";
            this.cmbCatEventi_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCatEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E7.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E7.Name = "cmbCatEventi_E7";
            this.cmbCatEventi_E7.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E7.TabIndex = 64;
            this.cmbCatEventi_E7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E7.ValueMember = "_id";
            this.cmbCatEventi_E7.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            //
            // ucePreTrigger_E7
            //
            this.ucePreTrigger_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E7.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E7.Name = "ucePreTrigger_E7";
            this.ucePreTrigger_E7.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E7.TabIndex = 67;
            this.ucePreTrigger_E7.Tag = "0";
            this.ucePreTrigger_E7.Text = "_Pre-trigger";
            //
            // uceIlluminatore_E7
            //
            this.uceIlluminatore_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E7.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E7.Name = "uceIlluminatore_E7";
            this.uceIlluminatore_E7.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E7.TabIndex = 68;
            this.uceIlluminatore_E7.Tag = "0";
            this.uceIlluminatore_E7.Text = "_Illuminatore";
            //
            // uceBiancoNero_E7
            //
            this.uceBiancoNero_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E7.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E7.Name = "uceBiancoNero_E7";
            this.uceBiancoNero_E7.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E7.TabIndex = 66;
            this.uceBiancoNero_E7.Tag = "0";
            this.uceBiancoNero_E7.Text = "_Bianco/Nero";
            //
            // tpEvento8
            //
            this.tpEvento8.BackColor = System.Drawing.Color.White;
            this.tpEvento8.Controls.Add(this.grpPreTrigger_E8);
            this.tpEvento8.Controls.Add(this.lblEventi_E8);
            this.tpEvento8.Controls.Add(this.lblCatEventi_E8);
            this.tpEvento8.Controls.Add(this.cmbEventi_E8);
            this.tpEvento8.Controls.Add(this.cmbCatEventi_E8);
            this.tpEvento8.Controls.Add(this.ucePreTrigger_E8);
            this.tpEvento8.Controls.Add(this.uceIlluminatore_E8);
            this.tpEvento8.Controls.Add(this.uceBiancoNero_E8);
            this.tpEvento8.Location = new System.Drawing.Point(4, 22);
            this.tpEvento8.Name = "tpEvento8";
            this.tpEvento8.Size = new System.Drawing.Size(683, 189);
            this.tpEvento8.TabIndex = 7;
            this.tpEvento8.Text = "_Evento 8";
            //
            // grpPreTrigger_E8
            //
            appearance12.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E8.Appearance = appearance12;
            this.grpPreTrigger_E8.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E8.Controls.Add(this.tbTRec_E8);
            this.grpPreTrigger_E8.Controls.Add(this.cmbUdmTRec_E8);
            this.grpPreTrigger_E8.Controls.Add(this.cmbQualita_E8);
            this.grpPreTrigger_E8.Controls.Add(this.cmbFrameRate_E8);
            this.grpPreTrigger_E8.Controls.Add(this.lblQualita_E8);
            this.grpPreTrigger_E8.Controls.Add(this.lblFrameRate_E8);
            this.grpPreTrigger_E8.Controls.Add(this.lblTRec_E8);
            this.grpPreTrigger_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E8.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E8.Name = "grpPreTrigger_E8";
            this.grpPreTrigger_E8.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E8.TabIndex = 75;
            this.grpPreTrigger_E8.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            //
            // tbTRec_E8
            //
            this.tbTRec_E8.BackColor = System.Drawing.Color.White;
            this.tbTRec_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E8.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E8.Maximum = new decimal(new int[]{
            126,
            0,
            0,
            0});
            this.tbTRec_E8.Name = "tbTRec_E8";
            this.tbTRec_E8.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E8.TabIndex = 85;
            //
            // cmbUdmTRec_E8
            //
            this.cmbUdmTRec_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTRec_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E8.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E8.Name = "cmbUdmTRec_E8";
            this.cmbUdmTRec_E8.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E8.TabIndex = 86;
            //
            // cmbQualita_E8
            //
            this.cmbQualita_E8.DataMember = "Band 0";
            this.cmbQualita_E8.DisplayMember = "";
            this.cmbQualita_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E8.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E8.Name = "cmbQualita_E8";
            this.cmbQualita_E8.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E8.TabIndex = 84;
            this.cmbQualita_E8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E8.ValueMember = "_id";
            //
            // cmbFrameRate_E8
            //
            this.cmbFrameRate_E8.DataMember = "Band 0";
            this.cmbFrameRate_E8.DisplayMember = "";
            this.cmbFrameRate_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFrameRate_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E8.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E8.Name = "cmbFrameRate_E8";
            this.cmbFrameRate_E8.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E8.TabIndex = 81;
            this.cmbFrameRate_E8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E8.ValueMember = "_id";
            //
            // lblQualita_E8
            //
            this.lblQualita_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E8.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E8.Name = "lblQualita_E8";
            this.lblQualita_E8.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E8.TabIndex = 60;
            this.lblQualita_E8.Text = "_Qualità";
            //
            // lblFrameRate_E8
            //
            this.lblFrameRate_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E8.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E8.Name = "lblFrameRate_E8";
            this.lblFrameRate_E8.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E8.TabIndex = 58;
            this.lblFrameRate_E8.Text = "_Frames rate";
            //
            // lblTRec_E8
            //
            this.lblTRec_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E8.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E8.Name = "lblTRec_E8";
            this.lblTRec_E8.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E8.TabIndex = 57;
            this.lblTRec_E8.Text = "_Durata registrazione";
            //
            // lblEventi_E8
            //
            this.lblEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E8.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E8.Name = "lblEventi_E8";
            this.lblEventi_E8.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E8.TabIndex = 74;
            this.lblEventi_E8.Text = "_Evento";
            //
            // lblCatEventi_E8
            //
            this.lblCatEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E8.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E8.Name = "lblCatEventi_E8";
            this.lblCatEventi_E8.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E8.TabIndex = 73;
            this.lblCatEventi_E8.Text = "_Tipologia evento";
            //
            // cmbEventi_E8
            //
            this.cmbEventi_E8.DataMember = "Band 0";
            this.cmbEventi_E8.DisplayMember = "";
            this.cmbEventi_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E8.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E8.Name = "cmbEventi_E8";
            this.cmbEventi_E8.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E8.TabIndex = 65;
            this.cmbEventi_E8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E8.ValueMember = "_id";
            //
            // cmbCatEventi_E8
            //
            this.cmbCatEventi_E8.DataMember = "Band 0";
            this.cmbCatEventi_E8.DisplayMember = "";
            this.cmbCatEventi_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCatEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E8.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E8.Name = "cmbCatEventi_E8";
            this.cmbCatEventi_E8.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E8.TabIndex = 64;
            this.cmbCatEventi_E8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E8.ValueMember = "_id";
            this.cmbCatEventi_E8.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            //
            // ucePreTrigger_E8
            //
            this.ucePreTrigger_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E8.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E8.Name = "ucePreTrigger_E8";
            this.ucePreTrigger_E8.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E8.TabIndex = 67;
            this.ucePreTrigger_E8.Tag = "0";
            this.ucePreTrigger_E8.Text = "_Pre-trigger";
            //
            // uceIlluminatore_E8
            //
            this.uceIlluminatore_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E8.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E8.Name = "uceIlluminatore_E8";
            this.uceIlluminatore_E8.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E8.TabIndex = 68;
            this.uceIlluminatore_E8.Tag = "0";
            this.uceIlluminatore_E8.Text = "_Illuminatore";
            //
            // uceBiancoNero_E8
            //
            this.uceBiancoNero_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E8.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E8.Name = "uceBiancoNero_E8";
            this.uceBiancoNero_E8.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E8.TabIndex = 66;
            this.uceBiancoNero_E8.Tag = "0";
            this.uceBiancoNero_E8.Text = "_Bianco/Nero";
            //
            // tpEvento9
            //
            this.tpEvento9.BackColor = System.Drawing.Color.White;
            this.tpEvento9.Controls.Add(this.grpPreTrigger_E9);
            this.tpEvento9.Controls.Add(this.lblEventi_E9);
            this.tpEvento9.Controls.Add(this.lblCatEventi_E9);
            this.tpEvento9.Controls.Add(this.cmbEventi_E9);
            this.tpEvento9.Controls.Add(this.cmbCatEventi_E9);
            this.tpEvento9.Controls.Add(this.ucePreTrigger_E9);
            this.tpEvento9.Controls.Add(this.uceIlluminatore_E9);
            this.tpEvento9.Controls.Add(this.uceBiancoNero_E9);
            this.tpEvento9.Location = new System.Drawing.Point(4, 22);
            this.tpEvento9.Name = "tpEvento9";
            this.tpEvento9.Size = new System.Drawing.Size(683, 189);
            this.tpEvento9.TabIndex = 8;
            this.tpEvento9.Text = "_Evento 9";
            //
            // grpPreTrigger_E9
            //
            appearance13.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E9.Appearance = appearance13;
            this.grpPreTrigger_E9.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E9.Controls.Add(this.tbTRec_E9);
            this.grpPreTrigger_E9.Controls.Add(this.cmbUdmTRec_E9);
            this.grpPreTrigger_E9.Controls.Add(this.cmbQualita_E9);
            this.grpPreTrigger_E9.Controls.Add(this.cmbFrameRate_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblQualita_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblFrameRate_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblTRec_E9);
            this.grpPreTrigger_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E9.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E9.Name = "grpPreTrigger_E9";
            this.grpPreTrigger_E9.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E9.TabIndex = 75;
            this.grpPreTrigger_E9.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            //
            // tbTRec_E9
            //
            this.tbTRec_E9.BackColor = System.Drawing.Color.White;
            this.tbTRec_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E9.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E9.Maximum = new decimal(new int[]{
            126,
            0,
            0,
            0});
            this.tbTRec_E9.Name = "tbTRec_E9";
            this.tbTRec_E9.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E9.TabIndex = 85;
            //
            // cmbUdmTRec_E9
            //
            this.cmbUdmTRec_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTRec_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E9.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E9.Name = "cmbUdmTRec_E9";
            this.cmbUdmTRec_E9.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E9.TabIndex = 86;
            //
            // cmbQualita_E9
            //
            this.cmbQualita_E9.DataMember = "Band 0";
            this.cmbQualita_E9.DisplayMember = "";
            this.cmbQualita_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E9.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E9.Name = "cmbQualita_E9";
            this.cmbQualita_E9.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E9.TabIndex = 84;
            this.cmbQualita_E9.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E9.ValueMember = "_id";
            //
            // cmbFrameRate_E9
            //
            this.cmbFrameRate_E9.DataMember = "Band 0";
            this.cmbFrameRate_E9.DisplayMember = "";
            this.cmbFrameRate_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFrameRate_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E9.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E9.Name = "cmbFrameRate_E9";
            this.cmbFrameRate_E9.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E9.TabIndex = 81;
            this.cmbFrameRate_E9.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E9.ValueMember = "_id";
            //
            // lblQualita_E9
            //
            this.lblQualita_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E9.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E9.Name = "lblQualita_E9";
            this.lblQualita_E9.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E9.TabIndex = 60;
            this.lblQualita_E9.Text = "_Qualità";
            //
            // lblFrameRate_E9
            //
            this.lblFrameRate_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E9.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E9.Name = "lblFrameRate_E9";
            this.lblFrameRate_E9.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E9.TabIndex = 58;
            this.lblFrameRate_E9.Text = "_Frames rate";
            //
            // lblTRec_E9
            //
            this.lblTRec_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E9.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E9.Name = "lblTRec_E9";
            this.lblTRec_E9.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E9.TabIndex = 57;
            this.lblTRec_E9.Text = "_Durata registrazione";
            //
            // lblEventi_E9
            //
            this.lblEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E9.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E9.Name = "lblEventi_E9";
            this.lblEventi_E9.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E9.TabIndex = 74;
            this.lblEventi_E9.Text = "_Evento";
            //
            // lblCatEventi_E9
            //
            this.lblCatEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E9.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E9.Name = "lblCatEventi_E9";
            this.lblCatEventi_E9.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E9.TabIndex = 73;
            this.lblCatEventi_E9.Text = "_Tipologia evento";
            //
            // cmbEventi_E9
            //
            this.cmbEventi_E9.DataMember = "Band 0";
            this.cmbEventi_E9.DisplayMember = "";
            this.cmbEventi_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E9.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E9.Name = "cmbEventi_E9";
            this.cmbEventi_E9.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E9.TabIndex = 65;
            this.cmbEventi_E9.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E9.ValueMember = "_id";
            //
            // cmbCatEventi_E9
            //
            this.cmbCatEventi_E9.DataMember = "Band 0";
            this.cmbCatEventi_E9.DisplayMember = "";
            this.cmbCatEventi_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCatEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E9.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E9.Name = "cmbCatEventi_E9";
            this.cmbCatEventi_E9.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E9.TabIndex = 64;
            this.cmbCatEventi_E9.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E9.ValueMember = "_id";
            this.cmbCatEventi_E9.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            //
            // ucePreTrigger_E9
            //
            this.ucePreTrigger_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E9.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E9.Name = "ucePreTrigger_E9";
            this.ucePreTrigger_E9.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E9.TabIndex = 67;
            this.ucePreTrigger_E9.Tag = "0";
            this.ucePreTrigger_E9.Text = "_Pre-trigger";
            //
            // uceIlluminatore_E9
            //
            this.uceIlluminatore_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E9.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E9.Name = "uceIlluminatore_E9";
            this.uceIlluminatore_E9.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E9.TabIndex = 68;
            this.uceIlluminatore_E9.Tag = "0";
            this.uceIlluminatore_E9.Text = "_Illuminatore";
            //
            // uceBiancoNero_E9
            //
            this.uceBiancoNero_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E9.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E9.Name = "uceBiancoNero_E9";
            this.uceBiancoNero_E9.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E9.TabIndex = 66;
            this.uceBiancoNero_E9.Tag = "0";
            this.uceBiancoNero_E9.Text = "_Bianco/Nero";
            //
            // tpEvento10
            //
            this.tpEvento10.BackColor = System.Drawing.Color.White;
            this.tpEvento10.Controls.Add(this.grpPreTrigger_E10);
            this.tpEvento10.Controls.Add(this.lblEventi_E10);
            this.tpEvento10.Controls.Add(this.lblCatEventi_E10);
            this.tpEvento10.Controls.Add(this.cmbEventi_E10);
            this.tpEvento10.Controls.Add(this.cmbCatEventi_E10);
            this.tpEvento10.Controls.Add(this.ucePreTrigger_E10);
            this.tpEvento10.Controls.Add(this.uceIlluminatore_E10);
            this.tpEvento10.Controls.Add(this.uceBiancoNero_E10);
            this.tpEvento10.Location = new System.Drawing.Point(4, 22);
            this.tpEvento10.Name = "tpEvento10";
            this.tpEvento10.Size = new System.Drawing.Size(683, 189);
            this.tpEvento10.TabIndex = 9;
            this.tpEvento10.Text = "_Evento 10";
            //
            // grpPreTrigger_E10
            //
            appearance14.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E10.Appearance = appearance14;
            this.grpPreTrigger_E10.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E10.Controls.Add(this.tbTRec_E10);
            this.grpPreTrigger_E10.Controls.Add(this.cmbUdmTRec_E10);
            this.grpPreTrigger_E10.Controls.Add(this.cmbQualita_E10);
            this.grpPreTrigger_E10.Controls.Add(this.cmbFrameRate_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblQualita_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblFrameRate_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblTRec_E10);
            this.grpPreTrigger_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E10.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E10.Name = "grpPreTrigger_E10";
            this.grpPreTrigger_E10.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E10.TabIndex = 75;
            this.grpPreTrigger_E10.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            //
            // tbTRec_E10
            //
            this.tbTRec_E10.BackColor = System.Drawing.Color.White;
            this.tbTRec_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E10.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E10.Maximum = new decimal(new int[]{
            126,
            0,
            0,
            0});
            this.tbTRec_E10.Name = "tbTRec_E10";
            this.tbTRec_E10.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E10.TabIndex = 85;
            //
            // cmbUdmTRec_E10
            //
            this.cmbUdmTRec_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTRec_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E10.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E10.Name = "cmbUdmTRec_E10";
            this.cmbUdmTRec_E10.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E10.TabIndex = 86;
            //
            // cmbQualita_E10
            //
            this.cmbQualita_E10.DataMember = "Band 0";
            this.cmbQualita_E10.DisplayMember = "";
            this.cmbQualita_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E10.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E10.Name = "cmbQualita_E10";
            this.cmbQualita_E10.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E10.TabIndex = 84;
            this.cmbQualita_E10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E10.ValueMember = "_id";
            //
            // cmbFrameRate_E10
            //
            this.cmbFrameRate_E10.DataMember = "Band 0";
            this.cmbFrameRate_E10.DisplayMember = "";
            this.cmbFrameRate_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFrameRate_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E10.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E10.Name = "cmbFrameRate_E10";
            this.cmbFrameRate_E10.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E10.TabIndex = 81;
            this.cmbFrameRate_E10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E10.ValueMember = "_id";
            //
            // lblQualita_E10
            //
            this.lblQualita_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E10.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E10.Name = "lblQualita_E10";
            this.lblQualita_E10.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E10.TabIndex = 60;
            this.lblQualita_E10.Text = "_Qualità";
            //
            // lblFrameRate_E10
            //
            this.lblFrameRate_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E10.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E10.Name = "lblFrameRate_E10";
            this.lblFrameRate_E10.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E10.TabIndex = 58;
            this.lblFrameRate_E10.Text = "_Frames rate";
            //
            // lblTRec_E10
            //
            this.lblTRec_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E10.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E10.Name = "lblTRec_E10";
            this.lblTRec_E10.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E10.TabIndex = 57;
            this.lblTRec_E10.Text = "_Durata registrazione";
            //
            // lblEventi_E10
            //
            this.lblEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E10.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E10.Name = "lblEventi_E10";
            this.lblEventi_E10.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E10.TabIndex = 74;
            this.lblEventi_E10.Text = "_Evento";
            //
            // lblCatEventi_E10
            //
            this.lblCatEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E10.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E10.Name = "lblCatEventi_E10";
            this.lblCatEventi_E10.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E10.TabIndex = 73;
            this.lblCatEventi_E10.Text = "_Tipologia evento";
            //
            // cmbEventi_E10
            //
            this.cmbEventi_E10.DataMember = "Band 0";
            this.cmbEventi_E10.DisplayMember = "";
            this.cmbEventi_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E10.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E10.Name = "cmbEventi_E10";
            this.cmbEventi_E10.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E10.TabIndex = 65;
            this.cmbEventi_E10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E10.ValueMember = "_id";
            //
            // cmbCatEventi_E10
            //
            this.cmbCatEventi_E10.DataMember = "Band 0";
            this.cmbCatEventi_E10.DisplayMember = "";
            this.cmbCatEventi_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCatEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E10.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E10.Name = "cmbCatEventi_E10";
            this.cmbCatEventi_E10.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E10.TabIndex = 64;
            this.cmbCatEventi_E10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E10.ValueMember = "_id";
            this.cmbCatEventi_E10.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            //
            // ucePreTrigger_E10
            //
            this.ucePreTrigger_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E10.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E10.Name = "ucePreTrigger_E10";
            this.ucePreTrigger_E10.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E10.TabIndex = 67;
            this.ucePreTrigger_E10.Tag = "0";
            this.ucePreTrigger_E10.Text = "_Pre-trigger";
            //
            // uceIlluminatore_E10
            //
            this.uceIlluminatore_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E10.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E10.Name = "uceIlluminatore_E10";
            this.uceIlluminatore_E10.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E10.TabIndex = 68;
            this.uceIlluminatore_E10.Tag = "0";
            this.uceIlluminatore_E10.Text = "_Illuminatore";
            //
            // uceBiancoNero_E10
            //
            this.uceBiancoNero_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E10.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E10.Name = "uceBiancoNero_E10";
            this.uceBiancoNero_E10.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E10.TabIndex = 66;
            this.uceBiancoNero_E10.Tag = "0";
            this.uceBiancoNero_E10.Text = "_Bianco/Nero";
            //
            // grpPreTrigger
            //
            appearance15.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger.Appearance = appearance15;
            this.grpPreTrigger.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger.Controls.Add(this.cmbQualita);
            this.grpPreTrigger.Controls.Add(this.cmbFrameRate);
            this.grpPreTrigger.Controls.Add(this.lbl_tbZoom_val);
            this.grpPreTrigger.Controls.Add(this.lblQualita);
            this.grpPreTrigger.Controls.Add(this.lblFrameRate);
            this.grpPreTrigger.Location = new System.Drawing.Point(12, 498);
            this.grpPreTrigger.Name = "grpPreTrigger";
            this.grpPreTrigger.Size = new System.Drawing.Size(699, 62);
            this.grpPreTrigger.TabIndex = 4;
            this.grpPreTrigger.Text = "_Impostazioni precedenti l\'evento (Pre-Trigger)";
            //
            // cmbQualita
            //
            this.cmbQualita.DataMember = "Band 0";
            this.cmbQualita.DisplayMember = "";
            this.cmbQualita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita.Location = new System.Drawing.Point(487, 24);
            this.cmbQualita.Name = "cmbQualita";
            this.cmbQualita.Size = new System.Drawing.Size(193, 19);
            this.cmbQualita.TabIndex = 75;
            this.cmbQualita.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita.ValueMember = "_id";
            //
            // cmbFrameRate
            //
            this.cmbFrameRate.DataMember = "Band 0";
            this.cmbFrameRate.DisplayMember = "";
            this.cmbFrameRate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        }
    }
}
