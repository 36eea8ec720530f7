/*
 * Builds the video sensor form in stages. InitializeComponent creates every control and suspends
 * layout, then calls Part2, Part3 and Part4 in that order. Each part picks up mid-control where
 * the previous one stops. Every category combo shares cmbCatEventi_ValueChanged.
 */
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
using System.Drawing.Text;
using Infragistics.Win.UltraWinGrid;
using System.Xml.Serialization;
using System.Xml.Schema;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using AForge.Controls;
using AForge.Video.DirectShow;
using AForge.Video;
using globaldef;
using System.Collections.Generic;
using System.ComponentModel;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_SensoreVideo that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_SensoreVideo.
    /// </summary>
    public partial class Living_SensoreVideo
    {
        /// <summary>
        /// Resumes partway through grpPreTrigger_E6, where InitializeComponentPart2 stops, and sets
        /// up tabs 7 to 10. It leaves cmbFrameRate half set for InitializeComponentPart4 to finish.
        /// </summary>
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
        /// <summary>
        /// Area checkbox Tags are zero-based: "_Area 1" carries Tag "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SensoreVideo));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GrpAreeD1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceD1_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.btnIdentificaSensore = new System.Windows.Forms.Button();
            this.lblTerminaleAssociato = new System.Windows.Forms.Label();
            this.cmbTerminali = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnIndirizzamento = new System.Windows.Forms.Button();
            this.txtDescrizione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugDispositivo = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceSync_rec = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDisabilita = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUdmDurataImp = new System.Windows.Forms.Label();
            this.lblSensibilita = new System.Windows.Forms.Label();
            this.nudSensibilita = new System.Windows.Forms.NumericUpDown();
            this.lblImpulsi = new System.Windows.Forms.Label();
            this.nudImpulsi = new System.Windows.Forms.NumericUpDown();
            this.lblUdmImpulsi = new System.Windows.Forms.Label();
            this.lblDurata = new System.Windows.Forms.Label();
            this.nudDurata = new System.Windows.Forms.NumericUpDown();
            this.tcEventi = new System.Windows.Forms.TabControl();
            this.tpEvento1 = new System.Windows.Forms.TabPage();
            this.lblEventi_E1 = new System.Windows.Forms.Label();
            this.lblCatEventi_E1 = new System.Windows.Forms.Label();
            this.cmbEventi_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPreTrigger_E1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E1 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E1 = new System.Windows.Forms.Label();
            this.lblFrameRate_E1 = new System.Windows.Forms.Label();
            this.lblTRec_E1 = new System.Windows.Forms.Label();
            this.tpEvento2 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E2 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E2 = new System.Windows.Forms.Label();
            this.lblFrameRate_E2 = new System.Windows.Forms.Label();
            this.lblTRec_E2 = new System.Windows.Forms.Label();
            this.lblEventi_E2 = new System.Windows.Forms.Label();
            this.lblCatEventi_E2 = new System.Windows.Forms.Label();
            this.cmbEventi_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento3 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E3 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E3 = new System.Windows.Forms.Label();
            this.lblFrameRate_E3 = new System.Windows.Forms.Label();
            this.lblTRec_E3 = new System.Windows.Forms.Label();
            this.lblEventi_E3 = new System.Windows.Forms.Label();
            this.lblCatEventi_E3 = new System.Windows.Forms.Label();
            this.cmbEventi_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento4 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E4 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E4 = new System.Windows.Forms.Label();
            this.lblFrameRate_E4 = new System.Windows.Forms.Label();
            this.lblTRec_E4 = new System.Windows.Forms.Label();
            this.lblEventi_E4 = new System.Windows.Forms.Label();
            this.lblCatEventi_E4 = new System.Windows.Forms.Label();
            this.cmbEventi_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento5 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E5 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E5 = new System.Windows.Forms.Label();
            this.lblFrameRate_E5 = new System.Windows.Forms.Label();
            this.lblTRec_E5 = new System.Windows.Forms.Label();
            this.lblEventi_E5 = new System.Windows.Forms.Label();
            this.lblCatEventi_E5 = new System.Windows.Forms.Label();
            this.cmbEventi_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento6 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E6 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E6 = new System.Windows.Forms.Label();
            this.lblFrameRate_E6 = new System.Windows.Forms.Label();
            this.lblTRec_E6 = new System.Windows.Forms.Label();
            this.lblEventi_E6 = new System.Windows.Forms.Label();
            this.lblCatEventi_E6 = new System.Windows.Forms.Label();
            this.cmbEventi_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento7 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E7 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E7 = new System.Windows.Forms.Label();
            this.lblFrameRate_E7 = new System.Windows.Forms.Label();
            this.lblTRec_E7 = new System.Windows.Forms.Label();
            this.lblEventi_E7 = new System.Windows.Forms.Label();
            this.lblCatEventi_E7 = new System.Windows.Forms.Label();
            this.cmbEventi_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento8 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E8 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E8 = new System.Windows.Forms.Label();
            this.lblFrameRate_E8 = new System.Windows.Forms.Label();
            this.lblTRec_E8 = new System.Windows.Forms.Label();
            this.lblEventi_E8 = new System.Windows.Forms.Label();
            this.lblCatEventi_E8 = new System.Windows.Forms.Label();
            this.cmbEventi_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento9 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E9 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E9 = new System.Windows.Forms.Label();
            this.lblFrameRate_E9 = new System.Windows.Forms.Label();
            this.lblTRec_E9 = new System.Windows.Forms.Label();
            this.lblEventi_E9 = new System.Windows.Forms.Label();
            this.lblCatEventi_E9 = new System.Windows.Forms.Label();
            this.cmbEventi_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento10 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbTRec_E10 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTRec_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblQualita_E10 = new System.Windows.Forms.Label();
            this.lblFrameRate_E10 = new System.Windows.Forms.Label();
            this.lblTRec_E10 = new System.Windows.Forms.Label();
            this.lblEventi_E10 = new System.Windows.Forms.Label();
            this.lblCatEventi_E10 = new System.Windows.Forms.Label();
            this.cmbEventi_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePreTrigger_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPreTrigger = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbQualita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFrameRate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbl_tbZoom_val = new System.Windows.Forms.Label();
            this.lblQualita = new System.Windows.Forms.Label();
            this.lblFrameRate = new System.Windows.Forms.Label();
            this.grpVideoGen = new Infragistics.Win.Misc.UltraGroupBox();
            this.uegAvanzati = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uceMirror = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceFlip = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLightFrequency = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnProva = new System.Windows.Forms.Button();
            this.lbl_tbSaturazione_val = new System.Windows.Forms.Label();
            this.lbl_tbContrasto_val = new System.Windows.Forms.Label();
            this.lbl_tbLuminosita_val = new System.Windows.Forms.Label();
            this.tbSaturazione = new System.Windows.Forms.TrackBar();
            this.tbContrasto = new System.Windows.Forms.TrackBar();
            this.tbLuminosita = new System.Windows.Forms.TrackBar();
            this.uceDayNightAuto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblContrast = new System.Windows.Forms.Label();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.ueeventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.uceD1_20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).BeginInit();
            this.GrpAreeD1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_1)).BeginInit();
            this.pnlBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDispositivo)).BeginInit();
            this.ugDispositivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSync_rec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabilita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensibilita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).BeginInit();
            this.tcEventi.SuspendLayout();
            this.tpEvento1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E1)).BeginInit();
            this.grpPreTrigger_E1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E1)).BeginInit();
            this.tpEvento2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E2)).BeginInit();
            this.grpPreTrigger_E2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E2)).BeginInit();
            this.tpEvento3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E3)).BeginInit();
            this.grpPreTrigger_E3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E3)).BeginInit();
            this.tpEvento4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E4)).BeginInit();
            this.grpPreTrigger_E4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E4)).BeginInit();
            this.tpEvento5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E5)).BeginInit();
            this.grpPreTrigger_E5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E5)).BeginInit();
            this.tpEvento6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E6)).BeginInit();
            this.grpPreTrigger_E6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E6)).BeginInit();
            this.tpEvento7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E7)).BeginInit();
            this.grpPreTrigger_E7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E7)).BeginInit();
            this.tpEvento8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E8)).BeginInit();
            this.grpPreTrigger_E8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E8)).BeginInit();
            this.tpEvento9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E9)).BeginInit();
            this.grpPreTrigger_E9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E9)).BeginInit();
            this.tpEvento10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E10)).BeginInit();
            this.grpPreTrigger_E10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger)).BeginInit();
            this.grpPreTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVideoGen)).BeginInit();
            this.grpVideoGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegAvanzati)).BeginInit();
            this.uegAvanzati.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceMirror)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLightFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrasto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLuminosita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDayNightAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_21)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(718, 50);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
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
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // GrpAreeD1
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.GrpAreeD1.Appearance = appearance14;
            this.GrpAreeD1.BackColorInternal = System.Drawing.SystemColors.Control;
            this.GrpAreeD1.Controls.Add(this.uceD1_30);
            this.GrpAreeD1.Controls.Add(this.uceD1_29);
            this.GrpAreeD1.Controls.Add(this.uceD1_28);
            this.GrpAreeD1.Controls.Add(this.uceD1_27);
            this.GrpAreeD1.Controls.Add(this.uceD1_26);
            this.GrpAreeD1.Controls.Add(this.uceD1_25);
            this.GrpAreeD1.Controls.Add(this.uceD1_24);
            this.GrpAreeD1.Controls.Add(this.uceD1_23);
            this.GrpAreeD1.Controls.Add(this.uceD1_22);
            this.GrpAreeD1.Controls.Add(this.uceD1_21);
            this.GrpAreeD1.Controls.Add(this.uceD1_20);
            this.GrpAreeD1.Controls.Add(this.uceD1_19);
            this.GrpAreeD1.Controls.Add(this.uceD1_18);
            this.GrpAreeD1.Controls.Add(this.uceD1_17);
            this.GrpAreeD1.Controls.Add(this.uceD1_16);
            this.GrpAreeD1.Controls.Add(this.uceD1_15);
            this.GrpAreeD1.Controls.Add(this.uceD1_14);
            this.GrpAreeD1.Controls.Add(this.uceD1_13);
            this.GrpAreeD1.Controls.Add(this.uceD1_12);
            this.GrpAreeD1.Controls.Add(this.uceD1_11);
            this.GrpAreeD1.Controls.Add(this.uceD1_10);
            this.GrpAreeD1.Controls.Add(this.uceD1_9);
            this.GrpAreeD1.Controls.Add(this.uceD1_8);
            this.GrpAreeD1.Controls.Add(this.uceD1_7);
            this.GrpAreeD1.Controls.Add(this.uceD1_6);
            this.GrpAreeD1.Controls.Add(this.uceD1_5);
            this.GrpAreeD1.Controls.Add(this.uceD1_4);
            this.GrpAreeD1.Controls.Add(this.uceD1_3);
            this.GrpAreeD1.Controls.Add(this.uceD1_2);
            this.GrpAreeD1.Controls.Add(this.uceD1_1);
            this.GrpAreeD1.Location = new System.Drawing.Point(12, 72);
            this.GrpAreeD1.Name = "GrpAreeD1";
            this.GrpAreeD1.Size = new System.Drawing.Size(423, 254);
            this.GrpAreeD1.TabIndex = 1;
            this.GrpAreeD1.Text = "_Aree";
            // 
            // uceD1_15
            // 
            this.uceD1_15.Location = new System.Drawing.Point(146, 111);
            this.uceD1_15.Name = "uceD1_15";
            this.uceD1_15.Size = new System.Drawing.Size(128, 20);
            this.uceD1_15.TabIndex = 14;
            this.uceD1_15.Tag = "14";
            this.uceD1_15.Text = "_Area 15";
            // 
            // uceD1_14
            // 
            this.uceD1_14.Location = new System.Drawing.Point(146, 88);
            this.uceD1_14.Name = "uceD1_14";
            this.uceD1_14.Size = new System.Drawing.Size(128, 20);
            this.uceD1_14.TabIndex = 13;
            this.uceD1_14.Tag = "13";
            this.uceD1_14.Text = "_Area 14";
            // 
            // uceD1_13
            // 
            this.uceD1_13.Location = new System.Drawing.Point(146, 65);
            this.uceD1_13.Name = "uceD1_13";
            this.uceD1_13.Size = new System.Drawing.Size(128, 20);
            this.uceD1_13.TabIndex = 12;
            this.uceD1_13.Tag = "12";
            this.uceD1_13.Text = "_Area 13";
            // 
            // uceD1_12
            // 
            this.uceD1_12.Location = new System.Drawing.Point(146, 42);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new System.Drawing.Size(128, 20);
            this.uceD1_12.TabIndex = 11;
            this.uceD1_12.Tag = "11";
            this.uceD1_12.Text = "_Area 12";
            // 
            // uceD1_11
            // 
            this.uceD1_11.Location = new System.Drawing.Point(146, 20);
            this.uceD1_11.Name = "uceD1_11";
            this.uceD1_11.Size = new System.Drawing.Size(128, 20);
            this.uceD1_11.TabIndex = 10;
            this.uceD1_11.Tag = "10";
            this.uceD1_11.Text = "_Area 11";
            // 
            // uceD1_10
            // 
            this.uceD1_10.Location = new System.Drawing.Point(9, 226);
            this.uceD1_10.Name = "uceD1_10";
            this.uceD1_10.Size = new System.Drawing.Size(128, 20);
            this.uceD1_10.TabIndex = 9;
            this.uceD1_10.Tag = "9";
            this.uceD1_10.Text = "_Area 10";
            // 
            // uceD1_9
            // 
            this.uceD1_9.Location = new System.Drawing.Point(9, 203);
            this.uceD1_9.Name = "uceD1_9";
            this.uceD1_9.Size = new System.Drawing.Size(128, 20);
            this.uceD1_9.TabIndex = 8;
            this.uceD1_9.Tag = "8";
            this.uceD1_9.Text = "_Area 9";
            // 
            // uceD1_8
            // 
            this.uceD1_8.Location = new System.Drawing.Point(9, 180);
            this.uceD1_8.Name = "uceD1_8";
            this.uceD1_8.Size = new System.Drawing.Size(128, 20);
            this.uceD1_8.TabIndex = 7;
            this.uceD1_8.Tag = "7";
            this.uceD1_8.Text = "_Area 8";
            // 
            // uceD1_7
            // 
            this.uceD1_7.Location = new System.Drawing.Point(9, 157);
            this.uceD1_7.Name = "uceD1_7";
            this.uceD1_7.Size = new System.Drawing.Size(128, 20);
            this.uceD1_7.TabIndex = 6;
            this.uceD1_7.Tag = "6";
            this.uceD1_7.Text = "_Area 7";
            // 
            // uceD1_6
            // 
            this.uceD1_6.Location = new System.Drawing.Point(9, 134);
            this.uceD1_6.Name = "uceD1_6";
            this.uceD1_6.Size = new System.Drawing.Size(128, 20);
            this.uceD1_6.TabIndex = 5;
            this.uceD1_6.Tag = "5";
            this.uceD1_6.Text = "_Area 6";
            // 
            // uceD1_5
            // 
            this.uceD1_5.Location = new System.Drawing.Point(9, 111);
            this.uceD1_5.Name = "uceD1_5";
            this.uceD1_5.Size = new System.Drawing.Size(128, 20);
            this.uceD1_5.TabIndex = 4;
            this.uceD1_5.Tag = "4";
            this.uceD1_5.Text = "_Area 5";
            // 
            // uceD1_4
            // 
            this.uceD1_4.Location = new System.Drawing.Point(9, 88);
            this.uceD1_4.Name = "uceD1_4";
            this.uceD1_4.Size = new System.Drawing.Size(128, 20);
            this.uceD1_4.TabIndex = 3;
            this.uceD1_4.Tag = "3";
            this.uceD1_4.Text = "_Area 4";
            // 
            // uceD1_3
            // 
            this.uceD1_3.Location = new System.Drawing.Point(9, 65);
            this.uceD1_3.Name = "uceD1_3";
            this.uceD1_3.Size = new System.Drawing.Size(128, 20);
            this.uceD1_3.TabIndex = 2;
            this.uceD1_3.Tag = "2";
            this.uceD1_3.Text = "_Area 3";
            // 
            // uceD1_2
            // 
            this.uceD1_2.Location = new System.Drawing.Point(9, 42);
            this.uceD1_2.Name = "uceD1_2";
            this.uceD1_2.Size = new System.Drawing.Size(128, 20);
            this.uceD1_2.TabIndex = 1;
            this.uceD1_2.Tag = "1";
            this.uceD1_2.Text = "_Area 2";
            // 
            // uceD1_1
            // 
            this.uceD1_1.Location = new System.Drawing.Point(9, 20);
            this.uceD1_1.Name = "uceD1_1";
            this.uceD1_1.Size = new System.Drawing.Size(128, 20);
            this.uceD1_1.TabIndex = 0;
            this.uceD1_1.Tag = "0";
            this.uceD1_1.Text = "_Area 1";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Location = new System.Drawing.Point(12, 14);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(95, 18);
            this.lblDescrizione.TabIndex = 47;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // pnlBack
            // 
            this.pnlBack.AutoScroll = true;
            this.pnlBack.Controls.Add(this.btnIdentificaSensore);
            this.pnlBack.Controls.Add(this.lblTerminaleAssociato);
            this.pnlBack.Controls.Add(this.cmbTerminali);
            this.pnlBack.Controls.Add(this.btnIndirizzamento);
            this.pnlBack.Controls.Add(this.txtDescrizione);
            this.pnlBack.Controls.Add(this.ugDispositivo);
            this.pnlBack.Controls.Add(this.tcEventi);
            this.pnlBack.Controls.Add(this.grpPreTrigger);
            this.pnlBack.Controls.Add(this.grpVideoGen);
            this.pnlBack.Controls.Add(this.lblDescrizione);
            this.pnlBack.Controls.Add(this.GrpAreeD1);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 50);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(718, 791);
            this.pnlBack.TabIndex = 48;
            // 
            // btnIdentificaSensore
            // 
            this.btnIdentificaSensore.Location = new System.Drawing.Point(531, 10);
            this.btnIdentificaSensore.Name = "btnIdentificaSensore";
            this.btnIdentificaSensore.Size = new System.Drawing.Size(180, 23);
            this.btnIdentificaSensore.TabIndex = 73;
            this.btnIdentificaSensore.Text = "_Identifica dispositivo";
            this.btnIdentificaSensore.UseVisualStyleBackColor = true;
            this.btnIdentificaSensore.Click += new System.EventHandler(this.btnIdentificaSensore_Click);
            // 
            // lblTerminaleAssociato
            // 
            this.lblTerminaleAssociato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminaleAssociato.Location = new System.Drawing.Point(12, 46);
            this.lblTerminaleAssociato.Name = "lblTerminaleAssociato";
            this.lblTerminaleAssociato.Size = new System.Drawing.Size(319, 18);
            this.lblTerminaleAssociato.TabIndex = 72;
            this.lblTerminaleAssociato.Text = "_Associa il seguente terminale al sensore video";
            // 
            // cmbTerminali
            // 
            this.cmbTerminali.DataMember = "Band 0";
            this.cmbTerminali.DisplayMember = "";
            this.cmbTerminali.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTerminali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbTerminali.Location = new System.Drawing.Point(336, 45);
            this.cmbTerminali.Name = "cmbTerminali";
            this.cmbTerminali.Size = new System.Drawing.Size(375, 19);
            this.cmbTerminali.TabIndex = 71;
            this.cmbTerminali.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTerminali.ValueMember = "_id";
            this.cmbTerminali.ValueChanged += new System.EventHandler(this.cmbTerminali_ValueChanged);
            // 
            // btnIndirizzamento
            // 
            this.btnIndirizzamento.Location = new System.Drawing.Point(340, 10);
            this.btnIndirizzamento.Name = "btnIndirizzamento";
            this.btnIndirizzamento.Size = new System.Drawing.Size(180, 23);
            this.btnIndirizzamento.TabIndex = 51;
            this.btnIndirizzamento.Text = "_Indirizzamento dispositivo";
            this.btnIndirizzamento.UseVisualStyleBackColor = true;
            this.btnIndirizzamento.Click += new System.EventHandler(this.btnIndirizzamento_Click);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(110, 12);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(212, 21);
            this.txtDescrizione.TabIndex = 50;
            this.txtDescrizione.ValueChanged += new System.EventHandler(this.txtDescrizione_ValueChanged);
            // 
            // ugDispositivo
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.ugDispositivo.Appearance = appearance18;
            this.ugDispositivo.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ugDispositivo.Controls.Add(this.uceSync_rec);
            this.ugDispositivo.Controls.Add(this.uceDisabilita);
            this.ugDispositivo.Controls.Add(this.lblUdmDurataImp);
            this.ugDispositivo.Controls.Add(this.lblSensibilita);
            this.ugDispositivo.Controls.Add(this.nudSensibilita);
            this.ugDispositivo.Controls.Add(this.lblImpulsi);
            this.ugDispositivo.Controls.Add(this.nudImpulsi);
            this.ugDispositivo.Controls.Add(this.lblUdmImpulsi);
            this.ugDispositivo.Controls.Add(this.lblDurata);
            this.ugDispositivo.Controls.Add(this.nudDurata);
            this.ugDispositivo.Location = new System.Drawing.Point(437, 72);
            this.ugDispositivo.Name = "ugDispositivo";
            this.ugDispositivo.Size = new System.Drawing.Size(274, 146);
            this.ugDispositivo.TabIndex = 2;
            this.ugDispositivo.Text = "_Dispositivo generico";
            // 
            // uceSync_rec
            // 
            this.uceSync_rec.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceSync_rec.Location = new System.Drawing.Point(6, 104);
            this.uceSync_rec.Name = "uceSync_rec";
            this.uceSync_rec.Size = new System.Drawing.Size(170, 20);
            this.uceSync_rec.TabIndex = 52;
            this.uceSync_rec.Tag = "0";
            this.uceSync_rec.Text = "_Sincronizza registrazione";
            // 
            // uceDisabilita
            // 
            this.uceDisabilita.Location = new System.Drawing.Point(180, 24);
            this.uceDisabilita.Name = "uceDisabilita";
            this.uceDisabilita.Size = new System.Drawing.Size(90, 20);
            this.uceDisabilita.TabIndex = 51;
            this.uceDisabilita.Tag = "1";
            this.uceDisabilita.Text = "_Disabilitato";
            this.uceDisabilita.CheckedChanged += new System.EventHandler(this.uceDisabilita_CheckedChanged);
            // 
            // lblUdmDurataImp
            // 
            this.lblUdmDurataImp.Location = new System.Drawing.Point(178, 79);
            this.lblUdmDurataImp.Name = "lblUdmDurataImp";
            this.lblUdmDurataImp.Size = new System.Drawing.Size(63, 18);
            this.lblUdmDurataImp.TabIndex = 50;
            this.lblUdmDurataImp.Text = "_unità";
            // 
            // lblSensibilita
            // 
            this.lblSensibilita.Location = new System.Drawing.Point(6, 26);
            this.lblSensibilita.Name = "lblSensibilita";
            this.lblSensibilita.Size = new System.Drawing.Size(124, 18);
            this.lblSensibilita.TabIndex = 49;
            this.lblSensibilita.Text = "_Sensibilità";
            // 
            // nudSensibilita
            // 
            this.nudSensibilita.BackColor = System.Drawing.Color.White;
            this.nudSensibilita.Location = new System.Drawing.Point(136, 24);
            this.nudSensibilita.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudSensibilita.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSensibilita.Name = "nudSensibilita";
            this.nudSensibilita.Size = new System.Drawing.Size(40, 20);
            this.nudSensibilita.TabIndex = 0;
            this.nudSensibilita.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblImpulsi
            // 
            this.lblImpulsi.Location = new System.Drawing.Point(6, 53);
            this.lblImpulsi.Name = "lblImpulsi";
            this.lblImpulsi.Size = new System.Drawing.Size(124, 18);
            this.lblImpulsi.TabIndex = 46;
            this.lblImpulsi.Text = "_Impulsi allarme";
            // 
            // nudImpulsi
            // 
            this.nudImpulsi.BackColor = System.Drawing.Color.White;
            this.nudImpulsi.Location = new System.Drawing.Point(136, 51);
            this.nudImpulsi.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudImpulsi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudImpulsi.Name = "nudImpulsi";
            this.nudImpulsi.Size = new System.Drawing.Size(40, 20);
            this.nudImpulsi.TabIndex = 2;
            this.nudImpulsi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblUdmImpulsi
            // 
            this.lblUdmImpulsi.Location = new System.Drawing.Point(178, 52);
            this.lblUdmImpulsi.Name = "lblUdmImpulsi";
            this.lblUdmImpulsi.Size = new System.Drawing.Size(63, 18);
            this.lblUdmImpulsi.TabIndex = 47;
            this.lblUdmImpulsi.Text = "_unità";
            // 
            // lblDurata
            // 
            this.lblDurata.Location = new System.Drawing.Point(6, 78);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(124, 18);
            this.lblDurata.TabIndex = 45;
            this.lblDurata.Text = "_Durata impulsi allarme";
            // 
            // nudDurata
            // 
            this.nudDurata.BackColor = System.Drawing.Color.White;
            this.nudDurata.Location = new System.Drawing.Point(136, 78);
            this.nudDurata.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudDurata.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurata.Name = "nudDurata";
            this.nudDurata.Size = new System.Drawing.Size(40, 20);
            this.nudDurata.TabIndex = 3;
            this.nudDurata.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tcEventi
            // 
            this.tcEventi.Controls.Add(this.tpEvento1);
            this.tcEventi.Controls.Add(this.tpEvento2);
            this.tcEventi.Controls.Add(this.tpEvento3);
            this.tcEventi.Controls.Add(this.tpEvento4);
            this.tcEventi.Controls.Add(this.tpEvento5);
            this.tcEventi.Controls.Add(this.tpEvento6);
            this.tcEventi.Controls.Add(this.tpEvento7);
            this.tcEventi.Controls.Add(this.tpEvento8);
            this.tcEventi.Controls.Add(this.tpEvento9);
            this.tcEventi.Controls.Add(this.tpEvento10);
            this.tcEventi.Location = new System.Drawing.Point(12, 567);
            this.tcEventi.Name = "tcEventi";
            this.tcEventi.SelectedIndex = 0;
            this.tcEventi.Size = new System.Drawing.Size(699, 215);
            this.tcEventi.TabIndex = 5;
            // 
            // tpEvento1
            // 
            this.tpEvento1.BackColor = System.Drawing.Color.White;
            this.tpEvento1.Controls.Add(this.lblEventi_E1);
            this.tpEvento1.Controls.Add(this.lblCatEventi_E1);
            this.tpEvento1.Controls.Add(this.cmbEventi_E1);
            this.tpEvento1.Controls.Add(this.cmbCatEventi_E1);
            this.tpEvento1.Controls.Add(this.ucePreTrigger_E1);
            this.tpEvento1.Controls.Add(this.uceIlluminatore_E1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        /// <summary>
        /// Ends init and resumes layout for every control, so it runs last.
        /// </summary>
        private void InitializeComponentPart4() {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_evento");
            cmbFrameRate.Location = new System.Drawing.Point(166, 24);
            cmbFrameRate.Name = "cmbFrameRate";
            cmbFrameRate.Size = new System.Drawing.Size(205, 19);
            cmbFrameRate.TabIndex = 72;
            cmbFrameRate.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            cmbFrameRate.ValueMember = "_id";
            // 
            // lbl_tbZoom_val
            // 
            this.lbl_tbZoom_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_val.Location = new System.Drawing.Point(265, 75);
            this.lbl_tbZoom_val.Name = "lbl_tbZoom_val";
            this.lbl_tbZoom_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_val.TabIndex = 65;
            // 
            // lblQualita
            // 
            this.lblQualita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita.Location = new System.Drawing.Point(384, 26);
            this.lblQualita.Name = "lblQualita";
            this.lblQualita.Size = new System.Drawing.Size(97, 18);
            this.lblQualita.TabIndex = 60;
            this.lblQualita.Text = "_Qualità";
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate.Location = new System.Drawing.Point(6, 26);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(163, 18);
            this.lblFrameRate.TabIndex = 58;
            this.lblFrameRate.Text = "_Frames rate";
            // 
            // grpVideoGen
            // 
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            appearance20.BackColor = System.Drawing.Color.White;
            this.grpVideoGen.Appearance = appearance20;
            this.grpVideoGen.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpVideoGen.Controls.Add(this.uegAvanzati);
            this.grpVideoGen.Controls.Add(this.btnProva);
            this.grpVideoGen.Controls.Add(this.lbl_tbSaturazione_val);
            this.grpVideoGen.Controls.Add(this.lbl_tbContrasto_val);
            this.grpVideoGen.Controls.Add(this.lbl_tbLuminosita_val);
            this.grpVideoGen.Controls.Add(this.tbSaturazione);
            this.grpVideoGen.Controls.Add(this.tbContrasto);
            this.grpVideoGen.Controls.Add(this.tbLuminosita);
            this.grpVideoGen.Controls.Add(this.uceDayNightAuto);
            this.grpVideoGen.Controls.Add(this.lblContrast);
            this.grpVideoGen.Controls.Add(this.lblBrightness);
            this.grpVideoGen.Controls.Add(this.lblSaturation);
            this.grpVideoGen.Location = new System.Drawing.Point(12, 327);
            this.grpVideoGen.Name = "grpVideoGen";
            this.grpVideoGen.Size = new System.Drawing.Size(699, 169);
            this.grpVideoGen.TabIndex = 3;
            this.grpVideoGen.Text = "_Parametri generali";
            // 
            // uegAvanzati
            // 
            // 
            // uegAvanzati.Container
            // 
            this.uegAvanzati.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegAvanzati.Expanded = false;
            this.uegAvanzati.ExpandedSize = new System.Drawing.Size(257, 103);
            this.uegAvanzati.Location = new System.Drawing.Point(425, 17);
            this.uegAvanzati.Name = "uegAvanzati";
            this.uegAvanzati.Size = new System.Drawing.Size(257, 21);
            this.uegAvanzati.TabIndex = 71;
            this.uegAvanzati.Text = "_Avanzati";
            // 
            // ultraExpandableGroupBoxPanel1.Container
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceMirror);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceFlip);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceLightFrequency);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(251, 81);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // uceMirror
            // 
            this.uceMirror.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceMirror.Location = new System.Drawing.Point(4, 26);
            this.uceMirror.Name = "uceMirror";
            this.uceMirror.Size = new System.Drawing.Size(222, 20);
            this.uceMirror.TabIndex = 9;
            this.uceMirror.Tag = "0";
            this.uceMirror.Text = "_Specchiato (Mirror)";
            // 
            // uceFlip
            // 
            this.uceFlip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceFlip.Location = new System.Drawing.Point(4, 1);
            this.uceFlip.Name = "uceFlip";
            this.uceFlip.Size = new System.Drawing.Size(222, 20);
            this.uceFlip.TabIndex = 8;
            this.uceFlip.Tag = "0";
            this.uceFlip.Text = "_Capovolto (Flip)";
            // 
            // uceLightFrequency
            // 
            this.uceLightFrequency.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceLightFrequency.Location = new System.Drawing.Point(4, 49);
            this.uceLightFrequency.Name = "uceLightFrequency";
            this.uceLightFrequency.Size = new System.Drawing.Size(222, 20);
            this.uceLightFrequency.TabIndex = 10;
            this.uceLightFrequency.Tag = "0";
            this.uceLightFrequency.Text = "_Light Frequency (0=50Hz, 1=60Hz)";
            // 
            // btnProva
            // 
            this.btnProva.Location = new System.Drawing.Point(575, 140);
            this.btnProva.Name = "btnProva";
            this.btnProva.Size = new System.Drawing.Size(107, 23);
            this.btnProva.TabIndex = 70;
            this.btnProva.Text = "_Prova video";
            this.btnProva.UseVisualStyleBackColor = true;
            this.btnProva.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbl_tbSaturazione_val
            // 
            this.lbl_tbSaturazione_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbSaturazione_val.Location = new System.Drawing.Point(372, 79);
            this.lbl_tbSaturazione_val.Name = "lbl_tbSaturazione_val";
            this.lbl_tbSaturazione_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbSaturazione_val.TabIndex = 69;
            // 
            // lbl_tbContrasto_val
            // 
            this.lbl_tbContrasto_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbContrasto_val.Location = new System.Drawing.Point(372, 49);
            this.lbl_tbContrasto_val.Name = "lbl_tbContrasto_val";
            this.lbl_tbContrasto_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbContrasto_val.TabIndex = 68;
            // 
            // lbl_tbLuminosita_val
            // 
            this.lbl_tbLuminosita_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbLuminosita_val.Location = new System.Drawing.Point(372, 21);
            this.lbl_tbLuminosita_val.Name = "lbl_tbLuminosita_val";
            this.lbl_tbLuminosita_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbLuminosita_val.TabIndex = 67;
            // 
            // tbSaturazione
            // 
            this.tbSaturazione.AutoSize = false;
            this.tbSaturazione.Location = new System.Drawing.Point(164, 79);
            this.tbSaturazione.Maximum = 100;
            this.tbSaturazione.Name = "tbSaturazione";
            this.tbSaturazione.Size = new System.Drawing.Size(207, 24);
            this.tbSaturazione.TabIndex = 2;
            this.tbSaturazione.Scroll += new System.EventHandler(this.tbSaturazione_Scroll);
            // 
            // tbContrasto
            // 
            this.tbContrasto.AutoSize = false;
            this.tbContrasto.Location = new System.Drawing.Point(164, 49);
            this.tbContrasto.Maximum = 100;
            this.tbContrasto.Name = "tbContrasto";
            this.tbContrasto.Size = new System.Drawing.Size(207, 24);
            this.tbContrasto.TabIndex = 1;
            this.tbContrasto.Scroll += new System.EventHandler(this.tbContrasto_Scroll);
            // 
            // tbLuminosita
            // 
            this.tbLuminosita.AutoSize = false;
            this.tbLuminosita.Location = new System.Drawing.Point(164, 21);
            this.tbLuminosita.Maximum = 100;
            this.tbLuminosita.Name = "tbLuminosita";
            this.tbLuminosita.Size = new System.Drawing.Size(207, 24);
            this.tbLuminosita.TabIndex = 0;
            this.tbLuminosita.Scroll += new System.EventHandler(this.tbLuminosita_Scroll);
            // 
            // uceDayNightAuto
            // 
            this.uceDayNightAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceDayNightAuto.Location = new System.Drawing.Point(6, 109);
            this.uceDayNightAuto.Name = "uceDayNightAuto";
            this.uceDayNightAuto.Size = new System.Drawing.Size(353, 20);
            this.uceDayNightAuto.TabIndex = 3;
            this.uceDayNightAuto.Tag = "0";
            this.uceDayNightAuto.Text = "_Day/Night auto";
            // 
            // lblContrast
            // 
            this.lblContrast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContrast.Location = new System.Drawing.Point(6, 50);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(163, 18);
            this.lblContrast.TabIndex = 52;
            this.lblContrast.Text = "_Contrasto";
            // 
            // lblBrightness
            // 
            this.lblBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrightness.Location = new System.Drawing.Point(6, 24);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(163, 18);
            this.lblBrightness.TabIndex = 51;
            this.lblBrightness.Text = "_Luminosità";
            // 
            // lblSaturation
            // 
            this.lblSaturation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaturation.Location = new System.Drawing.Point(6, 79);
            this.lblSaturation.Name = "lblSaturation";
            this.lblSaturation.Size = new System.Drawing.Size(163, 18);
            this.lblSaturation.TabIndex = 50;
            this.lblSaturation.Text = "_Saturazione";
            // 
            // ueeventi
            // 
            this.ueeventi.Band.Columns.AddRange(new object[] {
            dataColumn1,
            dataColumn2});
            // 
            // uceD1_20
            // 
            this.uceD1_20.Location = new System.Drawing.Point(146, 226);
            this.uceD1_20.Name = "uceD1_20";
            this.uceD1_20.Size = new System.Drawing.Size(128, 20);
            this.uceD1_20.TabIndex = 19;
            this.uceD1_20.Tag = "19";
            this.uceD1_20.Text = "_Area 20";
            // 
            // uceD1_19
            // 
            this.uceD1_19.Location = new System.Drawing.Point(146, 203);
            this.uceD1_19.Name = "uceD1_19";
            this.uceD1_19.Size = new System.Drawing.Size(128, 20);
            this.uceD1_19.TabIndex = 18;
            this.uceD1_19.Tag = "18";
            this.uceD1_19.Text = "_Area 19";
            // 
            // uceD1_18
            // 
            this.uceD1_18.Location = new System.Drawing.Point(146, 180);
            this.uceD1_18.Name = "uceD1_18";
            this.uceD1_18.Size = new System.Drawing.Size(128, 20);
            this.uceD1_18.TabIndex = 17;
            this.uceD1_18.Tag = "17";
            this.uceD1_18.Text = "_Area 18";
            // 
            // uceD1_17
            // 
            this.uceD1_17.Location = new System.Drawing.Point(146, 157);
            this.uceD1_17.Name = "uceD1_17";
            this.uceD1_17.Size = new System.Drawing.Size(128, 20);
            this.uceD1_17.TabIndex = 16;
            this.uceD1_17.Tag = "16";
            this.uceD1_17.Text = "_Area 17";
            // 
            // uceD1_16
            // 
            this.uceD1_16.Location = new System.Drawing.Point(146, 134);
            this.uceD1_16.Name = "uceD1_16";
            this.uceD1_16.Size = new System.Drawing.Size(128, 20);
            this.uceD1_16.TabIndex = 15;
            this.uceD1_16.Tag = "15";
            this.uceD1_16.Text = "_Area 16";
            // 
            // uceD1_30
            // 
            this.uceD1_30.Location = new System.Drawing.Point(285, 225);
            this.uceD1_30.Name = "uceD1_30";
            this.uceD1_30.Size = new System.Drawing.Size(128, 20);
            this.uceD1_30.TabIndex = 29;
            this.uceD1_30.Tag = "29";
            this.uceD1_30.Text = "_Area 30";
            // 
            // uceD1_29
            // 
            this.uceD1_29.Location = new System.Drawing.Point(285, 202);
            this.uceD1_29.Name = "uceD1_29";
            this.uceD1_29.Size = new System.Drawing.Size(128, 20);
            this.uceD1_29.TabIndex = 28;
            this.uceD1_29.Tag = "28";
            this.uceD1_29.Text = "_Area 29";
            // 
            // uceD1_28
            // 
            this.uceD1_28.Location = new System.Drawing.Point(285, 179);
            this.uceD1_28.Name = "uceD1_28";
            this.uceD1_28.Size = new System.Drawing.Size(128, 20);
            this.uceD1_28.TabIndex = 27;
            this.uceD1_28.Tag = "27";
            this.uceD1_28.Text = "_Area 28";
            // 
            // uceD1_27
            // 
            this.uceD1_27.Location = new System.Drawing.Point(285, 156);
            this.uceD1_27.Name = "uceD1_27";
            this.uceD1_27.Size = new System.Drawing.Size(128, 20);
            this.uceD1_27.TabIndex = 26;
            this.uceD1_27.Tag = "26";
            this.uceD1_27.Text = "_Area 27";
            // 
            // uceD1_26
            // 
            this.uceD1_26.Location = new System.Drawing.Point(285, 133);
            this.uceD1_26.Name = "uceD1_26";
            this.uceD1_26.Size = new System.Drawing.Size(128, 20);
            this.uceD1_26.TabIndex = 25;
            this.uceD1_26.Tag = "25";
            this.uceD1_26.Text = "_Area 26";
            // 
            // uceD1_25
            // 
            this.uceD1_25.Location = new System.Drawing.Point(285, 110);
            this.uceD1_25.Name = "uceD1_25";
            this.uceD1_25.Size = new System.Drawing.Size(128, 20);
            this.uceD1_25.TabIndex = 24;
            this.uceD1_25.Tag = "24";
            this.uceD1_25.Text = "_Area 25";
            // 
            // uceD1_24
            // 
            this.uceD1_24.Location = new System.Drawing.Point(285, 87);
            this.uceD1_24.Name = "uceD1_24";
            this.uceD1_24.Size = new System.Drawing.Size(128, 20);
            this.uceD1_24.TabIndex = 23;
            this.uceD1_24.Tag = "23";
            this.uceD1_24.Text = "_Area 24";
            // 
            // uceD1_23
            // 
            this.uceD1_23.Location = new System.Drawing.Point(285, 64);
            this.uceD1_23.Name = "uceD1_23";
            this.uceD1_23.Size = new System.Drawing.Size(128, 20);
            this.uceD1_23.TabIndex = 22;
            this.uceD1_23.Tag = "22";
            this.uceD1_23.Text = "_Area 23";
            // 
            // uceD1_22
            // 
            this.uceD1_22.Location = new System.Drawing.Point(285, 41);
            this.uceD1_22.Name = "uceD1_22";
            this.uceD1_22.Size = new System.Drawing.Size(128, 20);
            this.uceD1_22.TabIndex = 21;
            this.uceD1_22.Tag = "21";
            this.uceD1_22.Text = "_Area 22";
            // 
            // uceD1_21
            // 
            this.uceD1_21.Location = new System.Drawing.Point(285, 19);
            this.uceD1_21.Name = "uceD1_21";
            this.uceD1_21.Size = new System.Drawing.Size(128, 20);
            this.uceD1_21.TabIndex = 20;
            this.uceD1_21.Tag = "20";
            this.uceD1_21.Text = "_Area 21";
            // 
            // Living_SensoreVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(718, 841);
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_SensoreVideo";
            this.Text = "_Sensori video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_SensoriVideo_FormClosing);
            this.Load += new System.EventHandler(this.Living_SensoriVideo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).EndInit();
            this.GrpAreeD1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_1)).EndInit();
            this.pnlBack.ResumeLayout(false);
            this.pnlBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDispositivo)).EndInit();
            this.ugDispositivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceSync_rec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabilita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensibilita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).EndInit();
            this.tcEventi.ResumeLayout(false);
            this.tpEvento1.ResumeLayout(false);
            this.tpEvento1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E1)).EndInit();
            this.grpPreTrigger_E1.ResumeLayout(false);
            this.grpPreTrigger_E1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E1)).EndInit();
            this.tpEvento2.ResumeLayout(false);
            this.tpEvento2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E2)).EndInit();
            this.grpPreTrigger_E2.ResumeLayout(false);
            this.grpPreTrigger_E2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E2)).EndInit();
            this.tpEvento3.ResumeLayout(false);
            this.tpEvento3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E3)).EndInit();
            this.grpPreTrigger_E3.ResumeLayout(false);
            this.grpPreTrigger_E3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E3)).EndInit();
            this.tpEvento4.ResumeLayout(false);
            this.tpEvento4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E4)).EndInit();
            this.grpPreTrigger_E4.ResumeLayout(false);
            this.grpPreTrigger_E4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E4)).EndInit();
            this.tpEvento5.ResumeLayout(false);
            this.tpEvento5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E5)).EndInit();
            this.grpPreTrigger_E5.ResumeLayout(false);
            this.grpPreTrigger_E5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E5)).EndInit();
            this.tpEvento6.ResumeLayout(false);
            this.tpEvento6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E6)).EndInit();
            this.grpPreTrigger_E6.ResumeLayout(false);
            this.grpPreTrigger_E6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E6)).EndInit();
            this.tpEvento7.ResumeLayout(false);
            this.tpEvento7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E7)).EndInit();
            this.grpPreTrigger_E7.ResumeLayout(false);
            this.grpPreTrigger_E7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E7)).EndInit();
            this.tpEvento8.ResumeLayout(false);
            this.tpEvento8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E8)).EndInit();
            this.grpPreTrigger_E8.ResumeLayout(false);
            this.grpPreTrigger_E8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E8)).EndInit();
            this.tpEvento9.ResumeLayout(false);
            this.tpEvento9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E9)).EndInit();
            this.grpPreTrigger_E9.ResumeLayout(false);
            this.grpPreTrigger_E9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E9)).EndInit();
            this.tpEvento10.ResumeLayout(false);
            this.tpEvento10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E10)).EndInit();
            this.grpPreTrigger_E10.ResumeLayout(false);
            this.grpPreTrigger_E10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger)).EndInit();
            this.grpPreTrigger.ResumeLayout(false);
            this.grpPreTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVideoGen)).EndInit();
            this.grpVideoGen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegAvanzati)).EndInit();
            this.uegAvanzati.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceMirror)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLightFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrasto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLuminosita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDayNightAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_21)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Completes tpEvento1's control list begun in InitializeComponent, then lays out tabs 1 to
        /// 5 and the start of tab 6.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.tpEvento1.Controls.Add(this.uceBiancoNero_E1);
            this.tpEvento1.Controls.Add(this.grpPreTrigger_E1);
            this.tpEvento1.Location = new System.Drawing.Point(4, 22);
            this.tpEvento1.Name = "tpEvento1";
            this.tpEvento1.Padding = new System.Windows.Forms.Padding(3);
            this.tpEvento1.Size = new System.Drawing.Size(691, 189);
            this.tpEvento1.TabIndex = 0;
            this.tpEvento1.Text = "_Evento 1";
            // 
            // lblEventi_E1
            // 
            this.lblEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E1.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E1.Name = "lblEventi_E1";
            this.lblEventi_E1.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E1.TabIndex = 63;
            this.lblEventi_E1.Text = "_Evento";
            // 
            // lblCatEventi_E1
            // 
            this.lblCatEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E1.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E1.Name = "lblCatEventi_E1";
            this.lblCatEventi_E1.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E1.TabIndex = 62;
            this.lblCatEventi_E1.Text = "_Tipologia evento";
            // 
            // cmbEventi_E1
            // 
            this.cmbEventi_E1.DataMember = "Band 0";
            this.cmbEventi_E1.DisplayMember = "";
            this.cmbEventi_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E1.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E1.Name = "cmbEventi_E1";
            this.cmbEventi_E1.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E1.TabIndex = 1;
            this.cmbEventi_E1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E1.ValueMember = "_id";
            // 
            // cmbCatEventi_E1
            // 
            this.cmbCatEventi_E1.DataMember = "Band 0";
            this.cmbCatEventi_E1.DisplayMember = "";
            this.cmbCatEventi_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E1.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E1.Name = "cmbCatEventi_E1";
            this.cmbCatEventi_E1.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E1.TabIndex = 0;
            this.cmbCatEventi_E1.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            this.cmbCatEventi_E1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E1.ValueMember = "_id";
            // 
            // ucePreTrigger_E1
            // 
            this.ucePreTrigger_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E1.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E1.Name = "ucePreTrigger_E1";
            this.ucePreTrigger_E1.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E1.TabIndex = 3;
            this.ucePreTrigger_E1.Tag = "0";
            this.ucePreTrigger_E1.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E1
            // 
            this.uceIlluminatore_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E1.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E1.Name = "uceIlluminatore_E1";
            this.uceIlluminatore_E1.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E1.TabIndex = 4;
            this.uceIlluminatore_E1.Tag = "0";
            this.uceIlluminatore_E1.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E1
            // 
            this.uceBiancoNero_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E1.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E1.Name = "uceBiancoNero_E1";
            this.uceBiancoNero_E1.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E1.TabIndex = 2;
            this.uceBiancoNero_E1.Tag = "0";
            this.uceBiancoNero_E1.Text = "_Bianco/Nero";
            // 
            // grpPreTrigger_E1
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E1.Appearance = appearance30;
            this.grpPreTrigger_E1.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E1.Controls.Add(this.tbTRec_E1);
            this.grpPreTrigger_E1.Controls.Add(this.cmbUdmTRec_E1);
            this.grpPreTrigger_E1.Controls.Add(this.cmbQualita_E1);
            this.grpPreTrigger_E1.Controls.Add(this.cmbFrameRate_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblQualita_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblFrameRate_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblTRec_E1);
            this.grpPreTrigger_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E1.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E1.Name = "grpPreTrigger_E1";
            this.grpPreTrigger_E1.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E1.TabIndex = 7;
            this.grpPreTrigger_E1.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // tbTRec_E1
            // 
            this.tbTRec_E1.BackColor = System.Drawing.Color.White;
            this.tbTRec_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E1.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E1.Maximum = new decimal(new int[] {126, 0, 0, 0});
            this.tbTRec_E1.Name = "tbTRec_E1";
            this.tbTRec_E1.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E1.TabIndex = 79;
            // 
            // cmbUdmTRec_E1
            // 
            this.cmbUdmTRec_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTRec_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E1.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E1.Name = "cmbUdmTRec_E1";
            this.cmbUdmTRec_E1.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E1.TabIndex = 80;
            // 
            // cmbQualita_E1
            // 
            this.cmbQualita_E1.DataMember = "Band 0";
            this.cmbQualita_E1.DisplayMember = "";
            this.cmbQualita_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbQualita_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E1.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E1.Name = "cmbQualita_E1";
            this.cmbQualita_E1.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E1.TabIndex = 78;
            this.cmbQualita_E1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E1.ValueMember = "_id";
            // 
            // cmbFrameRate_E1
            // 
            this.cmbFrameRate_E1.DataMember = "Band 0";
            this.cmbFrameRate_E1.DisplayMember = "";
            this.cmbFrameRate_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFrameRate_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E1.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E1.Name = "cmbFrameRate_E1";
            this.cmbFrameRate_E1.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E1.TabIndex = 73;
            this.cmbFrameRate_E1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E1.ValueMember = "_id";
            // 
            // lblQualita_E1
            // 
            this.lblQualita_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E1.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E1.Name = "lblQualita_E1";
            this.lblQualita_E1.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E1.TabIndex = 60;
            this.lblQualita_E1.Text = "_Qualità";
            // 
            // lblFrameRate_E1
            // 
            this.lblFrameRate_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E1.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E1.Name = "lblFrameRate_E1";
            this.lblFrameRate_E1.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E1.TabIndex = 58;
            this.lblFrameRate_E1.Text = "_Frames rate";
            // 
            // lblTRec_E1
            // 
            this.lblTRec_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E1.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E1.Name = "lblTRec_E1";
            this.lblTRec_E1.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E1.TabIndex = 57;
            this.lblTRec_E1.Text = "_Durata registrazione";
            // 
            // tpEvento2
            // 
            this.tpEvento2.BackColor = System.Drawing.Color.White;
            this.tpEvento2.Controls.Add(this.grpPreTrigger_E2);
            this.tpEvento2.Controls.Add(this.lblEventi_E2);
            this.tpEvento2.Controls.Add(this.lblCatEventi_E2);
            this.tpEvento2.Controls.Add(this.cmbEventi_E2);
            this.tpEvento2.Controls.Add(this.cmbCatEventi_E2);
            this.tpEvento2.Controls.Add(this.ucePreTrigger_E2);
            this.tpEvento2.Controls.Add(this.uceIlluminatore_E2);
            this.tpEvento2.Controls.Add(this.uceBiancoNero_E2);
            this.tpEvento2.Location = new System.Drawing.Point(4, 22);
            this.tpEvento2.Name = "tpEvento2";
            this.tpEvento2.Padding = new System.Windows.Forms.Padding(3);
            this.tpEvento2.Size = new System.Drawing.Size(683, 189);
            this.tpEvento2.TabIndex = 1;
            this.tpEvento2.Text = "_Evento 2";
            // 
            // grpPreTrigger_E2
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E2.Appearance = appearance31;
            this.grpPreTrigger_E2.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E2.Controls.Add(this.tbTRec_E2);
            this.grpPreTrigger_E2.Controls.Add(this.cmbUdmTRec_E2);
            this.grpPreTrigger_E2.Controls.Add(this.cmbQualita_E2);
            this.grpPreTrigger_E2.Controls.Add(this.cmbFrameRate_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblQualita_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblFrameRate_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblTRec_E2);
            this.grpPreTrigger_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E2.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E2.Name = "grpPreTrigger_E2";
            this.grpPreTrigger_E2.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E2.TabIndex = 75;
            this.grpPreTrigger_E2.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // tbTRec_E2
            // 
            this.tbTRec_E2.BackColor = System.Drawing.Color.White;
            this.tbTRec_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E2.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E2.Maximum = new decimal(new int[] {126, 0, 0, 0});
            this.tbTRec_E2.Name = "tbTRec_E2";
            this.tbTRec_E2.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E2.TabIndex = 84;
            // 
            // cmbUdmTRec_E2
            // 
            this.cmbUdmTRec_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTRec_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E2.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E2.Name = "cmbUdmTRec_E2";
            this.cmbUdmTRec_E2.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E2.TabIndex = 85;
            // 
            // cmbQualita_E2
            // 
            this.cmbQualita_E2.DataMember = "Band 0";
            this.cmbQualita_E2.DisplayMember = "";
            this.cmbQualita_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbQualita_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E2.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E2.Name = "cmbQualita_E2";
            this.cmbQualita_E2.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E2.TabIndex = 83;
            this.cmbQualita_E2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E2.ValueMember = "_id";
            // 
            // cmbFrameRate_E2
            // 
            this.cmbFrameRate_E2.DataMember = "Band 0";
            this.cmbFrameRate_E2.DisplayMember = "";
            this.cmbFrameRate_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFrameRate_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E2.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E2.Name = "cmbFrameRate_E2";
            this.cmbFrameRate_E2.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E2.TabIndex = 80;
            this.cmbFrameRate_E2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E2.ValueMember = "_id";
            // 
            // lblQualita_E2
            // 
            this.lblQualita_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E2.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E2.Name = "lblQualita_E2";
            this.lblQualita_E2.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E2.TabIndex = 60;
            this.lblQualita_E2.Text = "_Qualità";
            // 
            // lblFrameRate_E2
            // 
            this.lblFrameRate_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E2.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E2.Name = "lblFrameRate_E2";
            this.lblFrameRate_E2.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E2.TabIndex = 58;
            this.lblFrameRate_E2.Text = "_Frames rate";
            // 
            // lblTRec_E2
            // 
            this.lblTRec_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E2.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E2.Name = "lblTRec_E2";
            this.lblTRec_E2.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E2.TabIndex = 57;
            this.lblTRec_E2.Text = "_Durata registrazione";
            // 
            // lblEventi_E2
            // 
            this.lblEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E2.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E2.Name = "lblEventi_E2";
            this.lblEventi_E2.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E2.TabIndex = 74;
            this.lblEventi_E2.Text = "_Evento";
            // 
            // lblCatEventi_E2
            // 
            this.lblCatEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E2.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E2.Name = "lblCatEventi_E2";
            this.lblCatEventi_E2.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E2.TabIndex = 73;
            this.lblCatEventi_E2.Text = "_Tipologia evento";
            // 
            // cmbEventi_E2
            // 
            this.cmbEventi_E2.DataMember = "Band 0";
            this.cmbEventi_E2.DisplayMember = "";
            this.cmbEventi_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E2.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E2.Name = "cmbEventi_E2";
            this.cmbEventi_E2.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E2.TabIndex = 65;
            this.cmbEventi_E2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E2.ValueMember = "_id";
            // 
            // cmbCatEventi_E2
            // 
            this.cmbCatEventi_E2.DataMember = "Band 0";
            this.cmbCatEventi_E2.DisplayMember = "";
            this.cmbCatEventi_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E2.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E2.Name = "cmbCatEventi_E2";
            this.cmbCatEventi_E2.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E2.TabIndex = 64;
            this.cmbCatEventi_E2.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            this.cmbCatEventi_E2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E2.ValueMember = "_id";
            // 
            // ucePreTrigger_E2
            // 
            this.ucePreTrigger_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E2.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E2.Name = "ucePreTrigger_E2";
            this.ucePreTrigger_E2.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E2.TabIndex = 67;
            this.ucePreTrigger_E2.Tag = "0";
            this.ucePreTrigger_E2.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E2
            // 
            this.uceIlluminatore_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E2.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E2.Name = "uceIlluminatore_E2";
            this.uceIlluminatore_E2.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E2.TabIndex = 68;
            this.uceIlluminatore_E2.Tag = "0";
            this.uceIlluminatore_E2.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E2
            // 
            this.uceBiancoNero_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E2.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E2.Name = "uceBiancoNero_E2";
            this.uceBiancoNero_E2.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E2.TabIndex = 66;
            this.uceBiancoNero_E2.Tag = "0";
            this.uceBiancoNero_E2.Text = "_Bianco/Nero";
            // 
            // tpEvento3
            // 
            this.tpEvento3.BackColor = System.Drawing.Color.White;
            this.tpEvento3.Controls.Add(this.grpPreTrigger_E3);
            this.tpEvento3.Controls.Add(this.lblEventi_E3);
            this.tpEvento3.Controls.Add(this.lblCatEventi_E3);
            this.tpEvento3.Controls.Add(this.cmbEventi_E3);
            this.tpEvento3.Controls.Add(this.cmbCatEventi_E3);
            this.tpEvento3.Controls.Add(this.ucePreTrigger_E3);
            this.tpEvento3.Controls.Add(this.uceIlluminatore_E3);
            this.tpEvento3.Controls.Add(this.uceBiancoNero_E3);
            this.tpEvento3.Location = new System.Drawing.Point(4, 22);
            this.tpEvento3.Name = "tpEvento3";
            this.tpEvento3.Size = new System.Drawing.Size(683, 189);
            this.tpEvento3.TabIndex = 2;
            this.tpEvento3.Text = "_Evento 3";
            // 
            // grpPreTrigger_E3
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E3.Appearance = appearance32;
            this.grpPreTrigger_E3.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E3.Controls.Add(this.tbTRec_E3);
            this.grpPreTrigger_E3.Controls.Add(this.cmbUdmTRec_E3);
            this.grpPreTrigger_E3.Controls.Add(this.cmbQualita_E3);
            this.grpPreTrigger_E3.Controls.Add(this.cmbFrameRate_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblQualita_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblFrameRate_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblTRec_E3);
            this.grpPreTrigger_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E3.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E3.Name = "grpPreTrigger_E3";
            this.grpPreTrigger_E3.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E3.TabIndex = 75;
            this.grpPreTrigger_E3.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // tbTRec_E3
            // 
            this.tbTRec_E3.BackColor = System.Drawing.Color.White;
            this.tbTRec_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E3.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E3.Maximum = new decimal(new int[] {126, 0, 0, 0});
            this.tbTRec_E3.Name = "tbTRec_E3";
            this.tbTRec_E3.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E3.TabIndex = 85;
            // 
            // cmbUdmTRec_E3
            // 
            this.cmbUdmTRec_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTRec_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E3.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E3.Name = "cmbUdmTRec_E3";
            this.cmbUdmTRec_E3.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E3.TabIndex = 86;
            // 
            // cmbQualita_E3
            // 
            this.cmbQualita_E3.DataMember = "Band 0";
            this.cmbQualita_E3.DisplayMember = "";
            this.cmbQualita_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbQualita_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E3.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E3.Name = "cmbQualita_E3";
            this.cmbQualita_E3.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E3.TabIndex = 84;
            this.cmbQualita_E3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E3.ValueMember = "_id";
            // 
            // cmbFrameRate_E3
            // 
            this.cmbFrameRate_E3.DataMember = "Band 0";
            this.cmbFrameRate_E3.DisplayMember = "";
            this.cmbFrameRate_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFrameRate_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E3.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E3.Name = "cmbFrameRate_E3";
            this.cmbFrameRate_E3.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E3.TabIndex = 81;
            this.cmbFrameRate_E3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E3.ValueMember = "_id";
            // 
            // lblQualita_E3
            // 
            this.lblQualita_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E3.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E3.Name = "lblQualita_E3";
            this.lblQualita_E3.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E3.TabIndex = 60;
            this.lblQualita_E3.Text = "_Qualità";
            // 
            // lblFrameRate_E3
            // 
            this.lblFrameRate_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E3.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E3.Name = "lblFrameRate_E3";
            this.lblFrameRate_E3.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E3.TabIndex = 58;
            this.lblFrameRate_E3.Text = "_Frames rate";
            // 
            // lblTRec_E3
            // 
            this.lblTRec_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E3.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E3.Name = "lblTRec_E3";
            this.lblTRec_E3.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E3.TabIndex = 57;
            this.lblTRec_E3.Text = "_Durata registrazione";
            // 
            // lblEventi_E3
            // 
            this.lblEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E3.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E3.Name = "lblEventi_E3";
            this.lblEventi_E3.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E3.TabIndex = 74;
            this.lblEventi_E3.Text = "_Evento";
            // 
            // lblCatEventi_E3
            // 
            this.lblCatEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E3.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E3.Name = "lblCatEventi_E3";
            this.lblCatEventi_E3.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E3.TabIndex = 73;
            this.lblCatEventi_E3.Text = "_Tipologia evento";
            // 
            // cmbEventi_E3
            // 
            this.cmbEventi_E3.DataMember = "Band 0";
            this.cmbEventi_E3.DisplayMember = "";
            this.cmbEventi_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E3.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E3.Name = "cmbEventi_E3";
            this.cmbEventi_E3.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E3.TabIndex = 65;
            this.cmbEventi_E3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E3.ValueMember = "_id";
            // 
            // cmbCatEventi_E3
            // 
            this.cmbCatEventi_E3.DataMember = "Band 0";
            this.cmbCatEventi_E3.DisplayMember = "";
            this.cmbCatEventi_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E3.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E3.Name = "cmbCatEventi_E3";
            this.cmbCatEventi_E3.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E3.TabIndex = 64;
            this.cmbCatEventi_E3.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            this.cmbCatEventi_E3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E3.ValueMember = "_id";
            // 
            // ucePreTrigger_E3
            // 
            this.ucePreTrigger_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E3.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E3.Name = "ucePreTrigger_E3";
            this.ucePreTrigger_E3.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E3.TabIndex = 67;
            this.ucePreTrigger_E3.Tag = "0";
            this.ucePreTrigger_E3.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E3
            // 
            this.uceIlluminatore_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E3.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E3.Name = "uceIlluminatore_E3";
            this.uceIlluminatore_E3.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E3.TabIndex = 68;
            this.uceIlluminatore_E3.Tag = "0";
            this.uceIlluminatore_E3.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E3
            // 
            this.uceBiancoNero_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E3.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E3.Name = "uceBiancoNero_E3";
            this.uceBiancoNero_E3.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E3.TabIndex = 66;
            this.uceBiancoNero_E3.Tag = "0";
            this.uceBiancoNero_E3.Text = "_Bianco/Nero";
            // 
            // tpEvento4
            // 
            this.tpEvento4.BackColor = System.Drawing.Color.White;
            this.tpEvento4.Controls.Add(this.grpPreTrigger_E4);
            this.tpEvento4.Controls.Add(this.lblEventi_E4);
            this.tpEvento4.Controls.Add(this.lblCatEventi_E4);
            this.tpEvento4.Controls.Add(this.cmbEventi_E4);
            this.tpEvento4.Controls.Add(this.cmbCatEventi_E4);
            this.tpEvento4.Controls.Add(this.ucePreTrigger_E4);
            this.tpEvento4.Controls.Add(this.uceIlluminatore_E4);
            this.tpEvento4.Controls.Add(this.uceBiancoNero_E4);
            this.tpEvento4.Location = new System.Drawing.Point(4, 22);
            this.tpEvento4.Name = "tpEvento4";
            this.tpEvento4.Size = new System.Drawing.Size(683, 189);
            this.tpEvento4.TabIndex = 3;
            this.tpEvento4.Text = "_Evento 4";
            // 
            // grpPreTrigger_E4
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E4.Appearance = appearance33;
            this.grpPreTrigger_E4.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E4.Controls.Add(this.tbTRec_E4);
            this.grpPreTrigger_E4.Controls.Add(this.cmbUdmTRec_E4);
            this.grpPreTrigger_E4.Controls.Add(this.cmbQualita_E4);
            this.grpPreTrigger_E4.Controls.Add(this.cmbFrameRate_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblQualita_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblFrameRate_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblTRec_E4);
            this.grpPreTrigger_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E4.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E4.Name = "grpPreTrigger_E4";
            this.grpPreTrigger_E4.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E4.TabIndex = 75;
            this.grpPreTrigger_E4.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // tbTRec_E4
            // 
            this.tbTRec_E4.BackColor = System.Drawing.Color.White;
            this.tbTRec_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E4.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E4.Maximum = new decimal(new int[] {126, 0, 0, 0});
            this.tbTRec_E4.Name = "tbTRec_E4";
            this.tbTRec_E4.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E4.TabIndex = 85;
            // 
            // cmbUdmTRec_E4
            // 
            this.cmbUdmTRec_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTRec_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E4.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E4.Name = "cmbUdmTRec_E4";
            this.cmbUdmTRec_E4.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E4.TabIndex = 86;
            // 
            // cmbQualita_E4
            // 
            this.cmbQualita_E4.DataMember = "Band 0";
            this.cmbQualita_E4.DisplayMember = "";
            this.cmbQualita_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbQualita_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E4.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E4.Name = "cmbQualita_E4";
            this.cmbQualita_E4.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E4.TabIndex = 84;
            this.cmbQualita_E4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E4.ValueMember = "_id";
            // 
            // cmbFrameRate_E4
            // 
            this.cmbFrameRate_E4.DataMember = "Band 0";
            this.cmbFrameRate_E4.DisplayMember = "";
            this.cmbFrameRate_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFrameRate_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E4.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E4.Name = "cmbFrameRate_E4";
            this.cmbFrameRate_E4.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E4.TabIndex = 81;
            this.cmbFrameRate_E4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E4.ValueMember = "_id";
            // 
            // lblQualita_E4
            // 
            this.lblQualita_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E4.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E4.Name = "lblQualita_E4";
            this.lblQualita_E4.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E4.TabIndex = 60;
            this.lblQualita_E4.Text = "_Qualità";
            // 
            // lblFrameRate_E4
            // 
            this.lblFrameRate_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E4.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E4.Name = "lblFrameRate_E4";
            this.lblFrameRate_E4.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E4.TabIndex = 58;
            this.lblFrameRate_E4.Text = "_Frames rate";
            // 
            // lblTRec_E4
            // 
            this.lblTRec_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E4.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E4.Name = "lblTRec_E4";
            this.lblTRec_E4.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E4.TabIndex = 57;
            this.lblTRec_E4.Text = "_Durata registrazione";
            // 
            // lblEventi_E4
            // 
            this.lblEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E4.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E4.Name = "lblEventi_E4";
            this.lblEventi_E4.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E4.TabIndex = 74;
            this.lblEventi_E4.Text = "_Evento";
            // 
            // lblCatEventi_E4
            // 
            this.lblCatEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E4.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E4.Name = "lblCatEventi_E4";
            this.lblCatEventi_E4.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E4.TabIndex = 73;
            this.lblCatEventi_E4.Text = "_Tipologia evento";
            // 
            // cmbEventi_E4
            // 
            this.cmbEventi_E4.DataMember = "Band 0";
            this.cmbEventi_E4.DisplayMember = "";
            this.cmbEventi_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E4.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E4.Name = "cmbEventi_E4";
            this.cmbEventi_E4.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E4.TabIndex = 65;
            this.cmbEventi_E4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E4.ValueMember = "_id";
            // 
            // cmbCatEventi_E4
            // 
            this.cmbCatEventi_E4.DataMember = "Band 0";
            this.cmbCatEventi_E4.DisplayMember = "";
            this.cmbCatEventi_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E4.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E4.Name = "cmbCatEventi_E4";
            this.cmbCatEventi_E4.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E4.TabIndex = 64;
            this.cmbCatEventi_E4.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            this.cmbCatEventi_E4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E4.ValueMember = "_id";
            // 
            // ucePreTrigger_E4
            // 
            this.ucePreTrigger_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E4.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E4.Name = "ucePreTrigger_E4";
            this.ucePreTrigger_E4.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E4.TabIndex = 67;
            this.ucePreTrigger_E4.Tag = "0";
            this.ucePreTrigger_E4.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E4
            // 
            this.uceIlluminatore_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E4.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E4.Name = "uceIlluminatore_E4";
            this.uceIlluminatore_E4.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E4.TabIndex = 68;
            this.uceIlluminatore_E4.Tag = "0";
            this.uceIlluminatore_E4.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E4
            // 
            this.uceBiancoNero_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E4.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E4.Name = "uceBiancoNero_E4";
            this.uceBiancoNero_E4.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E4.TabIndex = 66;
            this.uceBiancoNero_E4.Tag = "0";
            this.uceBiancoNero_E4.Text = "_Bianco/Nero";
            // 
            // tpEvento5
            // 
            this.tpEvento5.BackColor = System.Drawing.Color.White;
            this.tpEvento5.Controls.Add(this.grpPreTrigger_E5);
            this.tpEvento5.Controls.Add(this.lblEventi_E5);
            this.tpEvento5.Controls.Add(this.lblCatEventi_E5);
            this.tpEvento5.Controls.Add(this.cmbEventi_E5);
            this.tpEvento5.Controls.Add(this.cmbCatEventi_E5);
            this.tpEvento5.Controls.Add(this.ucePreTrigger_E5);
            this.tpEvento5.Controls.Add(this.uceIlluminatore_E5);
            this.tpEvento5.Controls.Add(this.uceBiancoNero_E5);
            this.tpEvento5.Location = new System.Drawing.Point(4, 22);
            this.tpEvento5.Name = "tpEvento5";
            this.tpEvento5.Size = new System.Drawing.Size(683, 189);
            this.tpEvento5.TabIndex = 4;
            this.tpEvento5.Text = "_Evento 5";
            // 
            // grpPreTrigger_E5
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E5.Appearance = appearance34;
            this.grpPreTrigger_E5.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E5.Controls.Add(this.tbTRec_E5);
            this.grpPreTrigger_E5.Controls.Add(this.cmbUdmTRec_E5);
            this.grpPreTrigger_E5.Controls.Add(this.cmbQualita_E5);
            this.grpPreTrigger_E5.Controls.Add(this.cmbFrameRate_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblQualita_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblFrameRate_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblTRec_E5);
            this.grpPreTrigger_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreTrigger_E5.Location = new System.Drawing.Point(15, 96);
            this.grpPreTrigger_E5.Name = "grpPreTrigger_E5";
            this.grpPreTrigger_E5.Size = new System.Drawing.Size(554, 89);
            this.grpPreTrigger_E5.TabIndex = 75;
            this.grpPreTrigger_E5.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // tbTRec_E5
            // 
            this.tbTRec_E5.BackColor = System.Drawing.Color.White;
            this.tbTRec_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTRec_E5.Location = new System.Drawing.Point(125, 27);
            this.tbTRec_E5.Maximum = new decimal(new int[] {126, 0, 0, 0});
            this.tbTRec_E5.Name = "tbTRec_E5";
            this.tbTRec_E5.Size = new System.Drawing.Size(46, 20);
            this.tbTRec_E5.TabIndex = 85;
            // 
            // cmbUdmTRec_E5
            // 
            this.cmbUdmTRec_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTRec_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTRec_E5.Location = new System.Drawing.Point(177, 26);
            this.cmbUdmTRec_E5.Name = "cmbUdmTRec_E5";
            this.cmbUdmTRec_E5.Size = new System.Drawing.Size(78, 21);
            this.cmbUdmTRec_E5.TabIndex = 86;
            // 
            // cmbQualita_E5
            // 
            this.cmbQualita_E5.DataMember = "Band 0";
            this.cmbQualita_E5.DisplayMember = "";
            this.cmbQualita_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbQualita_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbQualita_E5.Location = new System.Drawing.Point(368, 26);
            this.cmbQualita_E5.Name = "cmbQualita_E5";
            this.cmbQualita_E5.Size = new System.Drawing.Size(173, 19);
            this.cmbQualita_E5.TabIndex = 84;
            this.cmbQualita_E5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbQualita_E5.ValueMember = "_id";
            // 
            // cmbFrameRate_E5
            // 
            this.cmbFrameRate_E5.DataMember = "Band 0";
            this.cmbFrameRate_E5.DisplayMember = "";
            this.cmbFrameRate_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFrameRate_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbFrameRate_E5.Location = new System.Drawing.Point(125, 53);
            this.cmbFrameRate_E5.Name = "cmbFrameRate_E5";
            this.cmbFrameRate_E5.Size = new System.Drawing.Size(131, 19);
            this.cmbFrameRate_E5.TabIndex = 81;
            this.cmbFrameRate_E5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbFrameRate_E5.ValueMember = "_id";
            // 
            // lblQualita_E5
            // 
            this.lblQualita_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E5.Location = new System.Drawing.Point(282, 30);
            this.lblQualita_E5.Name = "lblQualita_E5";
            this.lblQualita_E5.Size = new System.Drawing.Size(95, 18);
            this.lblQualita_E5.TabIndex = 60;
            this.lblQualita_E5.Text = "_Qualità";
            // 
            // lblFrameRate_E5
            // 
            this.lblFrameRate_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E5.Location = new System.Drawing.Point(3, 52);
            this.lblFrameRate_E5.Name = "lblFrameRate_E5";
            this.lblFrameRate_E5.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E5.TabIndex = 58;
            this.lblFrameRate_E5.Text = "_Frames rate";
            // 
            // lblTRec_E5
            // 
            this.lblTRec_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTRec_E5.Location = new System.Drawing.Point(3, 30);
            this.lblTRec_E5.Name = "lblTRec_E5";
            this.lblTRec_E5.Size = new System.Drawing.Size(125, 18);
            this.lblTRec_E5.TabIndex = 57;
            this.lblTRec_E5.Text = "_Durata registrazione";
            // 
            // lblEventi_E5
            // 
            this.lblEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E5.Location = new System.Drawing.Point(297, 8);
            this.lblEventi_E5.Name = "lblEventi_E5";
            this.lblEventi_E5.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E5.TabIndex = 74;
            this.lblEventi_E5.Text = "_Evento";
            // 
            // lblCatEventi_E5
            // 
            this.lblCatEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E5.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E5.Name = "lblCatEventi_E5";
            this.lblCatEventi_E5.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E5.TabIndex = 73;
            this.lblCatEventi_E5.Text = "_Tipologia evento";
            // 
            // cmbEventi_E5
            // 
            this.cmbEventi_E5.DataMember = "Band 0";
            this.cmbEventi_E5.DisplayMember = "";
            this.cmbEventi_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E5.Location = new System.Drawing.Point(297, 29);
            this.cmbEventi_E5.Name = "cmbEventi_E5";
            this.cmbEventi_E5.Size = new System.Drawing.Size(256, 19);
            this.cmbEventi_E5.TabIndex = 65;
            this.cmbEventi_E5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbEventi_E5.ValueMember = "_id";
            // 
            // cmbCatEventi_E5
            // 
            this.cmbCatEventi_E5.DataMember = "Band 0";
            this.cmbCatEventi_E5.DisplayMember = "";
            this.cmbCatEventi_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E5.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E5.Name = "cmbCatEventi_E5";
            this.cmbCatEventi_E5.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E5.TabIndex = 64;
            this.cmbCatEventi_E5.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            this.cmbCatEventi_E5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbCatEventi_E5.ValueMember = "_id";
            // 
            // ucePreTrigger_E5
            // 
            this.ucePreTrigger_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E5.Location = new System.Drawing.Point(297, 54);
            this.ucePreTrigger_E5.Name = "ucePreTrigger_E5";
            this.ucePreTrigger_E5.Size = new System.Drawing.Size(256, 20);
            this.ucePreTrigger_E5.TabIndex = 67;
            this.ucePreTrigger_E5.Tag = "0";
            this.ucePreTrigger_E5.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E5
            // 
            this.uceIlluminatore_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E5.Location = new System.Drawing.Point(15, 74);
            this.uceIlluminatore_E5.Name = "uceIlluminatore_E5";
            this.uceIlluminatore_E5.Size = new System.Drawing.Size(256, 20);
            this.uceIlluminatore_E5.TabIndex = 68;
            this.uceIlluminatore_E5.Tag = "0";
            this.uceIlluminatore_E5.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E5
            // 
            this.uceBiancoNero_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E5.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E5.Name = "uceBiancoNero_E5";
            this.uceBiancoNero_E5.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E5.TabIndex = 66;
            this.uceBiancoNero_E5.Tag = "0";
            this.uceBiancoNero_E5.Text = "_Bianco/Nero";
            // 
            // tpEvento6
            // 
            this.tpEvento6.BackColor = System.Drawing.Color.White;
            this.tpEvento6.Controls.Add(this.grpPreTrigger_E6);
            this.tpEvento6.Controls.Add(this.lblEventi_E6);
            this.tpEvento6.Controls.Add(this.lblCatEventi_E6);
            this.tpEvento6.Controls.Add(this.cmbEventi_E6);
            this.tpEvento6.Controls.Add(this.cmbCatEventi_E6);
            this.tpEvento6.Controls.Add(this.ucePreTrigger_E6);
            this.tpEvento6.Controls.Add(this.uceIlluminatore_E6);
            this.tpEvento6.Controls.Add(this.uceBiancoNero_E6);
            this.tpEvento6.Location = new System.Drawing.Point(4, 22);
            this.tpEvento6.Name = "tpEvento6";
            this.tpEvento6.Size = new System.Drawing.Size(683, 189);
            this.tpEvento6.TabIndex = 5;
            this.tpEvento6.Text = "_Evento 6";
            // 
            // grpPreTrigger_E6
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.grpPreTrigger_E6.Appearance = appearance35;
            this.grpPreTrigger_E6.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E6.Controls.Add(this.tbTRec_E6);
            this.grpPreTrigger_E6.Controls.Add(this.cmbUdmTRec_E6);
        }
    }
}
