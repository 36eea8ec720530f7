#pragma warning disable 1591

namespace Centrale6
{
    partial class Living_SensoreVideo
    {
        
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

#pragma warning restore 1591
