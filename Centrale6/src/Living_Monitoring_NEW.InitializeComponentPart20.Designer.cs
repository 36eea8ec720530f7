using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        private void InitializeComponentPart20()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));
            // 
            // btnResetLiquidoNB10
            // 
            this.btnResetLiquidoNB10.Click += new System.EventHandler(this.btnResetLiquido_Click);
            this.btnSpruzzoNB10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB10.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB10.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB10.Location = new System.Drawing.Point(821, 734);
            this.btnSpruzzoNB10.Name = "btnSpruzzoNB10";
            this.btnSpruzzoNB10.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB10.TabIndex = 533;
            this.btnSpruzzoNB10.Tag = "9";
            this.btnSpruzzoNB10.Text = "_Spruzzo";
            this.btnSpruzzoNB10.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB10.Visible = false;
            this.btnSpruzzoNB10.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB5
            // 
            this.btnResetLiquidoNB5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB5.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB5.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB5.Location = new System.Drawing.Point(370, 760);
            this.btnResetLiquidoNB5.Name = "btnResetLiquidoNB5";
            this.btnResetLiquidoNB5.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB5.TabIndex = 532;
            this.btnResetLiquidoNB5.Tag = "4";
            this.btnResetLiquidoNB5.Text = "_Reset liquido";
            this.btnResetLiquidoNB5.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB5.Visible = false;
            this.btnResetLiquidoNB5.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB5
            // 
            this.btnSpruzzoNB5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB5.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB5.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB5.Location = new System.Drawing.Point(370, 734);
            this.btnSpruzzoNB5.Name = "btnSpruzzoNB5";
            this.btnSpruzzoNB5.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB5.TabIndex = 531;
            this.btnSpruzzoNB5.Tag = "4";
            this.btnSpruzzoNB5.Text = "_Spruzzo";
            this.btnSpruzzoNB5.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB5.Visible = false;
            this.btnSpruzzoNB5.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB9
            // 
            this.btnResetLiquidoNB9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB9.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB9.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB9.Location = new System.Drawing.Point(821, 575);
            this.btnResetLiquidoNB9.Name = "btnResetLiquidoNB9";
            this.btnResetLiquidoNB9.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB9.TabIndex = 530;
            this.btnResetLiquidoNB9.Tag = "8";
            this.btnResetLiquidoNB9.Text = "_Reset liquido";
            this.btnResetLiquidoNB9.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB9.Visible = false;
            this.btnResetLiquidoNB9.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB9
            // 
            this.btnSpruzzoNB9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB9.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB9.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB9.Location = new System.Drawing.Point(821, 549);
            this.btnSpruzzoNB9.Name = "btnSpruzzoNB9";
            this.btnSpruzzoNB9.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB9.TabIndex = 529;
            this.btnSpruzzoNB9.Tag = "8";
            this.btnSpruzzoNB9.Text = "_Spruzzo";
            this.btnSpruzzoNB9.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB9.Visible = false;
            this.btnSpruzzoNB9.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB4
            // 
            this.btnResetLiquidoNB4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB4.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB4.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB4.Location = new System.Drawing.Point(370, 575);
            this.btnResetLiquidoNB4.Name = "btnResetLiquidoNB4";
            this.btnResetLiquidoNB4.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB4.TabIndex = 528;
            this.btnResetLiquidoNB4.Tag = "3";
            this.btnResetLiquidoNB4.Text = "_Reset liquido";
            this.btnResetLiquidoNB4.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB4.Visible = false;
            this.btnResetLiquidoNB4.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB4
            // 
            this.btnSpruzzoNB4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB4.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB4.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB4.Location = new System.Drawing.Point(370, 549);
            this.btnSpruzzoNB4.Name = "btnSpruzzoNB4";
            this.btnSpruzzoNB4.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB4.TabIndex = 527;
            this.btnSpruzzoNB4.Tag = "3";
            this.btnSpruzzoNB4.Text = "_Spruzzo";
            this.btnSpruzzoNB4.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB4.Visible = false;
            this.btnSpruzzoNB4.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB8
            // 
            this.btnResetLiquidoNB8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB8.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB8.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB8.Location = new System.Drawing.Point(821, 403);
            this.btnResetLiquidoNB8.Name = "btnResetLiquidoNB8";
            this.btnResetLiquidoNB8.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB8.TabIndex = 526;
            this.btnResetLiquidoNB8.Tag = "7";
            this.btnResetLiquidoNB8.Text = "_Reset liquido";
            this.btnResetLiquidoNB8.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB8.Visible = false;
            this.btnResetLiquidoNB8.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB8
            // 
            this.btnSpruzzoNB8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB8.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB8.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB8.Location = new System.Drawing.Point(821, 377);
            this.btnSpruzzoNB8.Name = "btnSpruzzoNB8";
            this.btnSpruzzoNB8.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB8.TabIndex = 525;
            this.btnSpruzzoNB8.Tag = "7";
            this.btnSpruzzoNB8.Text = "_Spruzzo";
            this.btnSpruzzoNB8.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB8.Visible = false;
            this.btnSpruzzoNB8.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB3
            // 
            this.btnResetLiquidoNB3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB3.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB3.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB3.Location = new System.Drawing.Point(370, 403);
            this.btnResetLiquidoNB3.Name = "btnResetLiquidoNB3";
            this.btnResetLiquidoNB3.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB3.TabIndex = 524;
            this.btnResetLiquidoNB3.Tag = "2";
            this.btnResetLiquidoNB3.Text = "_Reset liquido";
            this.btnResetLiquidoNB3.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB3.Visible = false;
            this.btnResetLiquidoNB3.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB3
            // 
            this.btnSpruzzoNB3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB3.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB3.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB3.Location = new System.Drawing.Point(370, 377);
            this.btnSpruzzoNB3.Name = "btnSpruzzoNB3";
            this.btnSpruzzoNB3.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB3.TabIndex = 523;
            this.btnSpruzzoNB3.Tag = "2";
            this.btnSpruzzoNB3.Text = "_Spruzzo";
            this.btnSpruzzoNB3.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB3.Visible = false;
            this.btnSpruzzoNB3.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB7
            // 
            this.btnResetLiquidoNB7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB7.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB7.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB7.Location = new System.Drawing.Point(821, 225);
            this.btnResetLiquidoNB7.Name = "btnResetLiquidoNB7";
            this.btnResetLiquidoNB7.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB7.TabIndex = 522;
            this.btnResetLiquidoNB7.Tag = "6";
            this.btnResetLiquidoNB7.Text = "_Reset liquido";
            this.btnResetLiquidoNB7.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB7.Visible = false;
            this.btnResetLiquidoNB7.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB7
            // 
            this.btnSpruzzoNB7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB7.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB7.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB7.Location = new System.Drawing.Point(821, 199);
            this.btnSpruzzoNB7.Name = "btnSpruzzoNB7";
            this.btnSpruzzoNB7.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB7.TabIndex = 521;
            this.btnSpruzzoNB7.Tag = "6";
            this.btnSpruzzoNB7.Text = "_Spruzzo";
            this.btnSpruzzoNB7.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB7.Visible = false;
            this.btnSpruzzoNB7.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB2
            // 
            this.btnResetLiquidoNB2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB2.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB2.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB2.Location = new System.Drawing.Point(370, 225);
            this.btnResetLiquidoNB2.Name = "btnResetLiquidoNB2";
            this.btnResetLiquidoNB2.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB2.TabIndex = 520;
            this.btnResetLiquidoNB2.Tag = "1";
            this.btnResetLiquidoNB2.Text = "_Reset liquido";
            this.btnResetLiquidoNB2.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB2.Visible = false;
            this.btnResetLiquidoNB2.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB2
            // 
            this.btnSpruzzoNB2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB2.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB2.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB2.Location = new System.Drawing.Point(370, 199);
            this.btnSpruzzoNB2.Name = "btnSpruzzoNB2";
            this.btnSpruzzoNB2.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB2.TabIndex = 519;
            this.btnSpruzzoNB2.Tag = "1";
            this.btnSpruzzoNB2.Text = "_Spruzzo";
            this.btnSpruzzoNB2.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB2.Visible = false;
            this.btnSpruzzoNB2.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB6
            // 
            this.btnResetLiquidoNB6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB6.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB6.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB6.Location = new System.Drawing.Point(821, 48);
            this.btnResetLiquidoNB6.Name = "btnResetLiquidoNB6";
            this.btnResetLiquidoNB6.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB6.TabIndex = 518;
            this.btnResetLiquidoNB6.Tag = "5";
            this.btnResetLiquidoNB6.Text = "_Reset liquido";
            this.btnResetLiquidoNB6.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB6.Visible = false;
            this.btnResetLiquidoNB6.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB6
            // 
            this.btnSpruzzoNB6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB6.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB6.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB6.Location = new System.Drawing.Point(821, 23);
            this.btnSpruzzoNB6.Name = "btnSpruzzoNB6";
            this.btnSpruzzoNB6.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB6.TabIndex = 517;
            this.btnSpruzzoNB6.Tag = "5";
            this.btnSpruzzoNB6.Text = "_Spruzzo";
            this.btnSpruzzoNB6.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB6.Visible = false;
            this.btnSpruzzoNB6.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // btnResetLiquidoNB1
            // 
            this.btnResetLiquidoNB1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnResetLiquidoNB1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetLiquidoNB1.FlatAppearance.BorderSize = 0;
            this.btnResetLiquidoNB1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetLiquidoNB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetLiquidoNB1.ForeColor = System.Drawing.Color.White;
            this.btnResetLiquidoNB1.Location = new System.Drawing.Point(370, 48);
            this.btnResetLiquidoNB1.Name = "btnResetLiquidoNB1";
            this.btnResetLiquidoNB1.Size = new System.Drawing.Size(97, 23);
            this.btnResetLiquidoNB1.TabIndex = 511;
            this.btnResetLiquidoNB1.Tag = "0";
            this.btnResetLiquidoNB1.Text = "_Reset liquido";
            this.btnResetLiquidoNB1.UseVisualStyleBackColor = false;
            this.btnResetLiquidoNB1.Visible = false;
            this.btnResetLiquidoNB1.Click += new System.EventHandler(this.btnResetLiquido_Click);
            // 
            // btnSpruzzoNB1
            // 
            this.btnSpruzzoNB1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(198)))), ((int)(((byte)(47)))));
            this.btnSpruzzoNB1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpruzzoNB1.FlatAppearance.BorderSize = 0;
            this.btnSpruzzoNB1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpruzzoNB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpruzzoNB1.ForeColor = System.Drawing.Color.White;
            this.btnSpruzzoNB1.Location = new System.Drawing.Point(370, 22);
            this.btnSpruzzoNB1.Name = "btnSpruzzoNB1";
            this.btnSpruzzoNB1.Size = new System.Drawing.Size(97, 23);
            this.btnSpruzzoNB1.TabIndex = 510;
            this.btnSpruzzoNB1.Tag = "0";
            this.btnSpruzzoNB1.Text = "_Spruzzo";
            this.btnSpruzzoNB1.UseVisualStyleBackColor = false;
            this.btnSpruzzoNB1.Visible = false;
            this.btnSpruzzoNB1.Click += new System.EventHandler(this.btnSpruzzo_Click);
            // 
            // pnlLineHNB4
            // 
            this.pnlLineHNB4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHNB4.Location = new System.Drawing.Point(15, 718);
            this.pnlLineHNB4.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHNB4.Name = "pnlLineHNB4";
            this.pnlLineHNB4.Size = new System.Drawing.Size(903, 1);
            this.pnlLineHNB4.TabIndex = 509;
            this.pnlLineHNB4.Visible = false;
            // 
            // pnlLineHNB3
            // 
            this.pnlLineHNB3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHNB3.Location = new System.Drawing.Point(15, 545);
            this.pnlLineHNB3.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHNB3.Name = "pnlLineHNB3";
            this.pnlLineHNB3.Size = new System.Drawing.Size(903, 1);
            this.pnlLineHNB3.TabIndex = 508;
            this.pnlLineHNB3.Visible = false;
            // 
            // pnlLineHNB2
            // 
            this.pnlLineHNB2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHNB2.Location = new System.Drawing.Point(15, 373);
            this.pnlLineHNB2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHNB2.Name = "pnlLineHNB2";
            this.pnlLineHNB2.Size = new System.Drawing.Size(903, 1);
            this.pnlLineHNB2.TabIndex = 507;
            this.pnlLineHNB2.Visible = false;
            // 
            // pnlLineHNB1
            // 
            this.pnlLineHNB1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHNB1.Location = new System.Drawing.Point(15, 195);
            this.pnlLineHNB1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHNB1.Name = "pnlLineHNB1";
            this.pnlLineHNB1.Size = new System.Drawing.Size(903, 1);
            this.pnlLineHNB1.TabIndex = 506;
            this.pnlLineHNB1.Visible = false;
            // 
            // pnlLineVNB1
            // 
            this.pnlLineVNB1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVNB1.Location = new System.Drawing.Point(472, 16);
            this.pnlLineVNB1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVNB1.Name = "pnlLineVNB1";
            this.pnlLineVNB1.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVNB1.TabIndex = 505;
            this.pnlLineVNB1.Visible = false;
            // 
            // lblSparoNB10
            // 
            this.lblSparoNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB10.Location = new System.Drawing.Point(706, 787);
            this.lblSparoNB10.Name = "lblSparoNB10";
            this.lblSparoNB10.Size = new System.Drawing.Size(101, 14);
            this.lblSparoNB10.TabIndex = 504;
            this.lblSparoNB10.Text = "_Sparo";
            this.lblSparoNB10.Visible = false;
            // 
            // lblSparoNB5
            // 
            this.lblSparoNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB5.Location = new System.Drawing.Point(243, 787);
            this.lblSparoNB5.Name = "lblSparoNB5";
            this.lblSparoNB5.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB5.TabIndex = 503;
            this.lblSparoNB5.Text = "_Sparo";
            this.lblSparoNB5.Visible = false;
            // 
            // lblSparoNB9
            // 
            this.lblSparoNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB9.Location = new System.Drawing.Point(706, 612);
            this.lblSparoNB9.Name = "lblSparoNB9";
            this.lblSparoNB9.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB9.TabIndex = 502;
            this.lblSparoNB9.Text = "_Sparo";
            this.lblSparoNB9.Visible = false;
            // 
            // lblSparoNB8
            // 
            this.lblSparoNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB8.Location = new System.Drawing.Point(706, 440);
            this.lblSparoNB8.Name = "lblSparoNB8";
            this.lblSparoNB8.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB8.TabIndex = 501;
            this.lblSparoNB8.Text = "_Sparo";
            this.lblSparoNB8.Visible = false;
            // 
            // lblSparoNB7
            // 
            this.lblSparoNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB7.Location = new System.Drawing.Point(706, 267);
            this.lblSparoNB7.Name = "lblSparoNB7";
            this.lblSparoNB7.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB7.TabIndex = 500;
            this.lblSparoNB7.Text = "_Sparo";
            this.lblSparoNB7.Visible = false;
            // 
            // lblSparoNB6
            // 
            this.lblSparoNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB6.Location = new System.Drawing.Point(706, 85);
            this.lblSparoNB6.Name = "lblSparoNB6";
            this.lblSparoNB6.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB6.TabIndex = 499;
            this.lblSparoNB6.Text = "_Sparo";
            this.lblSparoNB6.Visible = false;
            // 
            // lblSparoNB4
            // 
            this.lblSparoNB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB4.Location = new System.Drawing.Point(243, 613);
            this.lblSparoNB4.Name = "lblSparoNB4";
            this.lblSparoNB4.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB4.TabIndex = 498;
            this.lblSparoNB4.Text = "_Sparo";
            this.lblSparoNB4.Visible = false;
            // 
            // lblSparoNB3
            // 
            this.lblSparoNB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB3.Location = new System.Drawing.Point(243, 440);
            this.lblSparoNB3.Name = "lblSparoNB3";
            this.lblSparoNB3.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB3.TabIndex = 497;
            this.lblSparoNB3.Text = "_Sparo";
            this.lblSparoNB3.Visible = false;
            // 
            // lblSparoNB2
            // 
            this.lblSparoNB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB2.Location = new System.Drawing.Point(243, 267);
            this.lblSparoNB2.Name = "lblSparoNB2";
            this.lblSparoNB2.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB2.TabIndex = 496;
            this.lblSparoNB2.Text = "_Sparo";
            this.lblSparoNB2.Visible = false;
            // 
            // lblSparoNB1
            // 
            this.lblSparoNB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSparoNB1.Location = new System.Drawing.Point(243, 85);
            this.lblSparoNB1.Name = "lblSparoNB1";
            this.lblSparoNB1.Size = new System.Drawing.Size(112, 14);
            this.lblSparoNB1.TabIndex = 495;
            this.lblSparoNB1.Text = "_Sparo";
            this.lblSparoNB1.Visible = false;
            // 
            // lblCablatoNB10
            // 
            this.lblCablatoNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB10.Location = new System.Drawing.Point(538, 787);
            this.lblCablatoNB10.Name = "lblCablatoNB10";
            this.lblCablatoNB10.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB10.TabIndex = 494;
            this.lblCablatoNB10.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB10.Visible = false;
            // 
            // lblCablatoNB5
            // 
            this.lblCablatoNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB5.Location = new System.Drawing.Point(80, 787);
            this.lblCablatoNB5.Name = "lblCablatoNB5";
            this.lblCablatoNB5.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB5.TabIndex = 493;
            this.lblCablatoNB5.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB5.Visible = false;
            // 
            // lblCablatoNB9
            // 
            this.lblCablatoNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB9.Location = new System.Drawing.Point(538, 612);
            this.lblCablatoNB9.Name = "lblCablatoNB9";
            this.lblCablatoNB9.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB9.TabIndex = 492;
            this.lblCablatoNB9.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB9.Visible = false;
            // 
            // lblCablatoNB4
            // 
            this.lblCablatoNB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB4.Location = new System.Drawing.Point(80, 613);
            this.lblCablatoNB4.Name = "lblCablatoNB4";
            this.lblCablatoNB4.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB4.TabIndex = 491;
            this.lblCablatoNB4.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB4.Visible = false;
            // 
            // lblCablatoNB8
            // 
            this.lblCablatoNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB8.Location = new System.Drawing.Point(538, 440);
            this.lblCablatoNB8.Name = "lblCablatoNB8";
            this.lblCablatoNB8.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB8.TabIndex = 490;
            this.lblCablatoNB8.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB8.Visible = false;
            // 
            // lblCablatoNB3
            // 
            this.lblCablatoNB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB3.Location = new System.Drawing.Point(80, 440);
            this.lblCablatoNB3.Name = "lblCablatoNB3";
            this.lblCablatoNB3.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB3.TabIndex = 489;
            this.lblCablatoNB3.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB3.Visible = false;
            // 
            // lblCablatoNB7
            // 
            this.lblCablatoNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB7.Location = new System.Drawing.Point(538, 267);
            this.lblCablatoNB7.Name = "lblCablatoNB7";
            this.lblCablatoNB7.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB7.TabIndex = 488;
            this.lblCablatoNB7.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB7.Visible = false;
            // 
            // lblCablatoNB2
            // 
            this.lblCablatoNB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB2.Location = new System.Drawing.Point(80, 267);
            this.lblCablatoNB2.Name = "lblCablatoNB2";
            this.lblCablatoNB2.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB2.TabIndex = 487;
            this.lblCablatoNB2.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB2.Visible = false;
            // 
            // lblCablatoNB6
            // 
            this.lblCablatoNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB6.Location = new System.Drawing.Point(538, 85);
            this.lblCablatoNB6.Name = "lblCablatoNB6";
            this.lblCablatoNB6.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB6.TabIndex = 486;
            this.lblCablatoNB6.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB6.Visible = false;
            // 
            // lblCablatoNB1
            // 
            this.lblCablatoNB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblCablatoNB1.Location = new System.Drawing.Point(80, 85);
            this.lblCablatoNB1.Name = "lblCablatoNB1";
            this.lblCablatoNB1.Size = new System.Drawing.Size(150, 14);
            this.lblCablatoNB1.TabIndex = 485;
            this.lblCablatoNB1.Text = "_Nebbiogeno cablato";
            this.lblCablatoNB1.Visible = false;
            // 
            // lblModelloNB6
            // 
            this.lblModelloNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB6.Location = new System.Drawing.Point(538, 65);
            this.lblModelloNB6.Name = "lblModelloNB6";
            this.lblModelloNB6.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB6.TabIndex = 474;
            this.lblModelloNB6.Text = "_Modello";
            this.lblModelloNB6.Visible = false;
            // 
            // lblModelloNB7
            // 
            this.lblModelloNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB7.Location = new System.Drawing.Point(538, 246);
            this.lblModelloNB7.Name = "lblModelloNB7";
            this.lblModelloNB7.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB7.TabIndex = 473;
            this.lblModelloNB7.Text = "_Modello";
            this.lblModelloNB7.Visible = false;
            // 
            // lblModelloNB8
            // 
            this.lblModelloNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB8.Location = new System.Drawing.Point(538, 419);
            this.lblModelloNB8.Name = "lblModelloNB8";
            this.lblModelloNB8.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB8.TabIndex = 472;
            this.lblModelloNB8.Text = "_Modello";
            this.lblModelloNB8.Visible = false;
            // 
            // lblModelloNB9
            // 
            this.lblModelloNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB9.Location = new System.Drawing.Point(538, 591);
            this.lblModelloNB9.Name = "lblModelloNB9";
            this.lblModelloNB9.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB9.TabIndex = 471;
            this.lblModelloNB9.Text = "_Modello";
            this.lblModelloNB9.Visible = false;
            // 
            // lblModelloNB10
            // 
            this.lblModelloNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB10.Location = new System.Drawing.Point(538, 766);
            this.lblModelloNB10.Name = "lblModelloNB10";
            this.lblModelloNB10.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB10.TabIndex = 470;
            this.lblModelloNB10.Text = "_Modello";
            this.lblModelloNB10.Visible = false;
            // 
            // lblModelloNB5
            // 
            this.lblModelloNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB5.Location = new System.Drawing.Point(80, 766);
            this.lblModelloNB5.Name = "lblModelloNB5";
            this.lblModelloNB5.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB5.TabIndex = 469;
            this.lblModelloNB5.Text = "_Modello";
            this.lblModelloNB5.Visible = false;
            // 
            // lblModelloNB4
            // 
            this.lblModelloNB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB4.Location = new System.Drawing.Point(80, 591);
            this.lblModelloNB4.Name = "lblModelloNB4";
            this.lblModelloNB4.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB4.TabIndex = 468;
            this.lblModelloNB4.Text = "_Modello";
            this.lblModelloNB4.Visible = false;
            // 
            // lblModelloNB3
            // 
            this.lblModelloNB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB3.Location = new System.Drawing.Point(80, 419);
            this.lblModelloNB3.Name = "lblModelloNB3";
            this.lblModelloNB3.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB3.TabIndex = 467;
            this.lblModelloNB3.Text = "_Modello";
            this.lblModelloNB3.Visible = false;
            // 
            // lblModelloNB2
            // 
            this.lblModelloNB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB2.Location = new System.Drawing.Point(80, 246);
            this.lblModelloNB2.Name = "lblModelloNB2";
            this.lblModelloNB2.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB2.TabIndex = 466;
            this.lblModelloNB2.Text = "_Modello";
            this.lblModelloNB2.Visible = false;
            // 
            // lblModelloNB1
            // 
            this.lblModelloNB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelloNB1.Location = new System.Drawing.Point(80, 65);
            this.lblModelloNB1.Name = "lblModelloNB1";
            this.lblModelloNB1.Size = new System.Drawing.Size(101, 14);
            this.lblModelloNB1.TabIndex = 465;
            this.lblModelloNB1.Text = "_Modello";
            this.lblModelloNB1.Visible = false;
            // 
            // pbGuastiNB10
            // 
            this.pbGuastiNB10.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB10.Image")));
            this.pbGuastiNB10.InitialImage = null;
            this.pbGuastiNB10.Location = new System.Drawing.Point(476, 844);
            this.pbGuastiNB10.Name = "pbGuastiNB10";
            this.pbGuastiNB10.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB10.TabIndex = 464;
            this.pbGuastiNB10.TabStop = false;
            this.pbGuastiNB10.Visible = false;
            // 
            // lblGuastiNB10
            // 
            this.lblGuastiNB10.AutoEllipsis = true;
            this.lblGuastiNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB10.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB10.Location = new System.Drawing.Point(497, 844);
            this.lblGuastiNB10.Name = "lblGuastiNB10";
            this.lblGuastiNB10.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB10.TabIndex = 463;
            this.lblGuastiNB10.Text = "_Guasti";
            this.lblGuastiNB10.Visible = false;
            this.lblGuastiNB10.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB9
            // 
            this.pbGuastiNB9.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB9.Image")));
            this.pbGuastiNB9.InitialImage = null;
            this.pbGuastiNB9.Location = new System.Drawing.Point(476, 666);
            this.pbGuastiNB9.Name = "pbGuastiNB9";
            this.pbGuastiNB9.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB9.TabIndex = 462;
            this.pbGuastiNB9.TabStop = false;
            this.pbGuastiNB9.Visible = false;
            // 
            // lblGuastiNB9
            // 
            this.lblGuastiNB9.AutoEllipsis = true;
            this.lblGuastiNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB9.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB9.Location = new System.Drawing.Point(497, 666);
            this.lblGuastiNB9.Name = "lblGuastiNB9";
            this.lblGuastiNB9.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB9.TabIndex = 461;
            this.lblGuastiNB9.Text = "_Guasti";
            this.lblGuastiNB9.Visible = false;
            this.lblGuastiNB9.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB8
            // 
            this.pbGuastiNB8.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB8.Image")));
            this.pbGuastiNB8.InitialImage = null;
            this.pbGuastiNB8.Location = new System.Drawing.Point(476, 494);
            this.pbGuastiNB8.Name = "pbGuastiNB8";
            this.pbGuastiNB8.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB8.TabIndex = 460;
            this.pbGuastiNB8.TabStop = false;
            this.pbGuastiNB8.Visible = false;
            // 
            // lblGuastiNB8
            // 
            this.lblGuastiNB8.AutoEllipsis = true;
            this.lblGuastiNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB8.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB8.Location = new System.Drawing.Point(497, 494);
            this.lblGuastiNB8.Name = "lblGuastiNB8";
            this.lblGuastiNB8.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB8.TabIndex = 459;
            this.lblGuastiNB8.Text = "_Guasti";
            this.lblGuastiNB8.Visible = false;
            this.lblGuastiNB8.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB7
            // 
            this.pbGuastiNB7.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB7.Image")));
            this.pbGuastiNB7.InitialImage = null;
            this.pbGuastiNB7.Location = new System.Drawing.Point(476, 321);
            this.pbGuastiNB7.Name = "pbGuastiNB7";
            this.pbGuastiNB7.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB7.TabIndex = 458;
            this.pbGuastiNB7.TabStop = false;
            this.pbGuastiNB7.Visible = false;
            // 
            // lblGuastiNB7
            // 
            this.lblGuastiNB7.AutoEllipsis = true;
            this.lblGuastiNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB7.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB7.Location = new System.Drawing.Point(497, 321);
            this.lblGuastiNB7.Name = "lblGuastiNB7";
            this.lblGuastiNB7.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB7.TabIndex = 457;
            this.lblGuastiNB7.Text = "_Guasti";
            this.lblGuastiNB7.Visible = false;
            this.lblGuastiNB7.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB6
            // 
            this.pbGuastiNB6.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB6.Image")));
            this.pbGuastiNB6.InitialImage = null;
            this.pbGuastiNB6.Location = new System.Drawing.Point(476, 139);
            this.pbGuastiNB6.Name = "pbGuastiNB6";
            this.pbGuastiNB6.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB6.TabIndex = 456;
            this.pbGuastiNB6.TabStop = false;
            this.pbGuastiNB6.Visible = false;
            // 
            // lblGuastiNB6
            // 
            this.lblGuastiNB6.AutoEllipsis = true;
            this.lblGuastiNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB6.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB6.Location = new System.Drawing.Point(497, 139);
            this.lblGuastiNB6.Name = "lblGuastiNB6";
            this.lblGuastiNB6.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB6.TabIndex = 455;
            this.lblGuastiNB6.Text = "_Guasti";
            this.lblGuastiNB6.Visible = false;
            this.lblGuastiNB6.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB5
            // 
            this.pbGuastiNB5.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB5.Image")));
            this.pbGuastiNB5.InitialImage = null;
            this.pbGuastiNB5.Location = new System.Drawing.Point(20, 844);
            this.pbGuastiNB5.Name = "pbGuastiNB5";
            this.pbGuastiNB5.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB5.TabIndex = 454;
            this.pbGuastiNB5.TabStop = false;
            this.pbGuastiNB5.Visible = false;
            // 
            // lblGuastiNB5
            // 
            this.lblGuastiNB5.AutoEllipsis = true;
            this.lblGuastiNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB5.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB5.Location = new System.Drawing.Point(41, 844);
            this.lblGuastiNB5.Name = "lblGuastiNB5";
            this.lblGuastiNB5.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB5.TabIndex = 453;
            this.lblGuastiNB5.Text = "_Guasti";
            this.lblGuastiNB5.Visible = false;
            this.lblGuastiNB5.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB4
            // 
            this.pbGuastiNB4.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB4.Image")));
            this.pbGuastiNB4.InitialImage = null;
            this.pbGuastiNB4.Location = new System.Drawing.Point(20, 666);
            this.pbGuastiNB4.Name = "pbGuastiNB4";
            this.pbGuastiNB4.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB4.TabIndex = 452;
            this.pbGuastiNB4.TabStop = false;
            this.pbGuastiNB4.Visible = false;
            // 
            // lblGuastiNB4
            // 
            this.lblGuastiNB4.AutoEllipsis = true;
            this.lblGuastiNB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB4.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB4.Location = new System.Drawing.Point(41, 666);
            this.lblGuastiNB4.Name = "lblGuastiNB4";
            this.lblGuastiNB4.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB4.TabIndex = 451;
            this.lblGuastiNB4.Text = "_Guasti";
            this.lblGuastiNB4.Visible = false;
            this.lblGuastiNB4.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB3
            // 
            this.pbGuastiNB3.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB3.Image")));
            this.pbGuastiNB3.InitialImage = null;
            this.pbGuastiNB3.Location = new System.Drawing.Point(20, 494);
            this.pbGuastiNB3.Name = "pbGuastiNB3";
            this.pbGuastiNB3.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB3.TabIndex = 450;
            this.pbGuastiNB3.TabStop = false;
            this.pbGuastiNB3.Visible = false;
            // 
            // lblGuastiNB3
            // 
            this.lblGuastiNB3.AutoEllipsis = true;
            this.lblGuastiNB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB3.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB3.Location = new System.Drawing.Point(41, 494);
            this.lblGuastiNB3.Name = "lblGuastiNB3";
            this.lblGuastiNB3.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB3.TabIndex = 449;
            this.lblGuastiNB3.Text = "_Guasti";
            this.lblGuastiNB3.Visible = false;
            this.lblGuastiNB3.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB2
            // 
            this.pbGuastiNB2.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB2.Image")));
            this.pbGuastiNB2.InitialImage = null;
            this.pbGuastiNB2.Location = new System.Drawing.Point(20, 321);
            this.pbGuastiNB2.Name = "pbGuastiNB2";
            this.pbGuastiNB2.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB2.TabIndex = 448;
            this.pbGuastiNB2.TabStop = false;
            this.pbGuastiNB2.Visible = false;
            // 
            // lblGuastiNB2
            // 
            this.lblGuastiNB2.AutoEllipsis = true;
            this.lblGuastiNB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB2.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB2.Location = new System.Drawing.Point(41, 321);
            this.lblGuastiNB2.Name = "lblGuastiNB2";
            this.lblGuastiNB2.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB2.TabIndex = 447;
            this.lblGuastiNB2.Text = "_Guasti";
            this.lblGuastiNB2.Visible = false;
            this.lblGuastiNB2.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbGuastiNB1
            // 
            this.pbGuastiNB1.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastiNB1.Image")));
            this.pbGuastiNB1.InitialImage = null;
            this.pbGuastiNB1.Location = new System.Drawing.Point(20, 139);
            this.pbGuastiNB1.Name = "pbGuastiNB1";
            this.pbGuastiNB1.Size = new System.Drawing.Size(16, 16);
            this.pbGuastiNB1.TabIndex = 446;
            this.pbGuastiNB1.TabStop = false;
            this.pbGuastiNB1.Visible = false;
            // 
            // lblGuastiNB1
            // 
            this.lblGuastiNB1.AutoEllipsis = true;
            this.lblGuastiNB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuastiNB1.ForeColor = System.Drawing.Color.Maroon;
            this.lblGuastiNB1.Location = new System.Drawing.Point(41, 139);
            this.lblGuastiNB1.Name = "lblGuastiNB1";
            this.lblGuastiNB1.Size = new System.Drawing.Size(427, 50);
            this.lblGuastiNB1.TabIndex = 445;
            this.lblGuastiNB1.Text = "_Guasti";
            this.lblGuastiNB1.Visible = false;
            this.lblGuastiNB1.MouseEnter += new System.EventHandler(this.MouseEnterGuastiNebbiogeno);
            // 
            // pbFieldNB4
            // 
            this.pbFieldNB4.Image = ((System.Drawing.Image)(resources.GetObject("pbFieldNB4.Image")));
            this.pbFieldNB4.Location = new System.Drawing.Point(301, 549);
            this.pbFieldNB4.Name = "pbFieldNB4";
            this.pbFieldNB4.Size = new System.Drawing.Size(41, 29);
            this.pbFieldNB4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFieldNB4.TabIndex = 444;
            this.pbFieldNB4.TabStop = false;
            this.pbFieldNB4.Tag = "0";
            this.pbFieldNB4.Visible = false;
            // 
            // lblTempNB10
            // 
            this.lblTempNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblTempNB10.Location = new System.Drawing.Point(642, 760);
            this.lblTempNB10.Name = "lblTempNB10";
            this.lblTempNB10.Size = new System.Drawing.Size(49, 14);
            this.lblTempNB10.TabIndex = 443;
            this.lblTempNB10.Text = "_Temperatura";
            this.lblTempNB10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTempNB10.Visible = false;
            // 
            // lblFluidLevelNB10
            // 
            this.lblFluidLevelNB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblFluidLevelNB10.Location = new System.Drawing.Point(702, 760);
            this.lblFluidLevelNB10.Name = "lblFluidLevelNB10";
            this.lblFluidLevelNB10.Size = new System.Drawing.Size(49, 14);
            this.lblFluidLevelNB10.TabIndex = 442;
            this.lblFluidLevelNB10.Text = "_Livello Liquido";
            this.lblFluidLevelNB10.Visible = false;
            // 
            // pbTempNB10
            // 
            this.pbTempNB10.Image = ((System.Drawing.Image)(resources.GetObject("pbTempNB10.Image")));
            this.pbTempNB10.Location = new System.Drawing.Point(646, 727);
            this.pbTempNB10.Name = "pbTempNB10";
            this.pbTempNB10.Size = new System.Drawing.Size(41, 29);
            this.pbTempNB10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTempNB10.TabIndex = 441;
            this.pbTempNB10.TabStop = false;
            this.pbTempNB10.Tag = "0";
            this.pbTempNB10.Visible = false;
            // 
            // pbFluidNB10
            // 
            this.pbFluidNB10.Image = ((System.Drawing.Image)(resources.GetObject("pbFluidNB10.Image")));
            this.pbFluidNB10.Location = new System.Drawing.Point(706, 727);
            this.pbFluidNB10.Name = "pbFluidNB10";
            this.pbFluidNB10.Size = new System.Drawing.Size(41, 29);
            this.pbFluidNB10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFluidNB10.TabIndex = 440;
            this.pbFluidNB10.TabStop = false;
            this.pbFluidNB10.Tag = "0";
            this.pbFluidNB10.Visible = false;
            // 
            // lblTempNB9
            // 
            this.lblTempNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblTempNB9.Location = new System.Drawing.Point(642, 583);
            this.lblTempNB9.Name = "lblTempNB9";
            this.lblTempNB9.Size = new System.Drawing.Size(49, 14);
            this.lblTempNB9.TabIndex = 439;
            this.lblTempNB9.Text = "_Temperatura";
            this.lblTempNB9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTempNB9.Visible = false;
            // 
            // lblFluidLevelNB9
            // 
            this.lblFluidLevelNB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblFluidLevelNB9.Location = new System.Drawing.Point(702, 582);
            this.lblFluidLevelNB9.Name = "lblFluidLevelNB9";
            this.lblFluidLevelNB9.Size = new System.Drawing.Size(49, 14);
            this.lblFluidLevelNB9.TabIndex = 438;
            this.lblFluidLevelNB9.Text = "_Livello Liquido";
            this.lblFluidLevelNB9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFluidLevelNB9.Visible = false;
            // 
            // pbTempNB9
            // 
            this.pbTempNB9.Image = ((System.Drawing.Image)(resources.GetObject("pbTempNB9.Image")));
            this.pbTempNB9.Location = new System.Drawing.Point(646, 549);
            this.pbTempNB9.Name = "pbTempNB9";
            this.pbTempNB9.Size = new System.Drawing.Size(41, 29);
            this.pbTempNB9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTempNB9.TabIndex = 437;
            this.pbTempNB9.TabStop = false;
            this.pbTempNB9.Tag = "0";
            this.pbTempNB9.Visible = false;
            // 
            // pbFluidNB9
            // 
            this.pbFluidNB9.Image = ((System.Drawing.Image)(resources.GetObject("pbFluidNB9.Image")));
            this.pbFluidNB9.Location = new System.Drawing.Point(706, 548);
            this.pbFluidNB9.Name = "pbFluidNB9";
            this.pbFluidNB9.Size = new System.Drawing.Size(41, 29);
            this.pbFluidNB9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFluidNB9.TabIndex = 436;
            this.pbFluidNB9.TabStop = false;
            this.pbFluidNB9.Tag = "0";
            this.pbFluidNB9.Visible = false;
            // 
            // lblTempNB8
            // 
            this.lblTempNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblTempNB8.Location = new System.Drawing.Point(642, 410);
            this.lblTempNB8.Name = "lblTempNB8";
            this.lblTempNB8.Size = new System.Drawing.Size(49, 14);
            this.lblTempNB8.TabIndex = 435;
            this.lblTempNB8.Text = "_Temperatura";
            this.lblTempNB8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTempNB8.Visible = false;
            // 
            // lblFluidLevelNB8
            // 
            this.lblFluidLevelNB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblFluidLevelNB8.Location = new System.Drawing.Point(702, 410);
            this.lblFluidLevelNB8.Name = "lblFluidLevelNB8";
            this.lblFluidLevelNB8.Size = new System.Drawing.Size(49, 14);
            this.lblFluidLevelNB8.TabIndex = 434;
            this.lblFluidLevelNB8.Text = "_Livello Liquido";
            this.lblFluidLevelNB8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFluidLevelNB8.Visible = false;
            // 
            // pbTempNB8
            // 
            this.pbTempNB8.Image = ((System.Drawing.Image)(resources.GetObject("pbTempNB8.Image")));
            this.pbTempNB8.Location = new System.Drawing.Point(646, 377);
            this.pbTempNB8.Name = "pbTempNB8";
            this.pbTempNB8.Size = new System.Drawing.Size(41, 29);
            this.pbTempNB8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTempNB8.TabIndex = 433;
            this.pbTempNB8.TabStop = false;
            this.pbTempNB8.Tag = "0";
            this.pbTempNB8.Visible = false;
            // 
            // pbFluidNB8
            // 
            this.pbFluidNB8.Image = ((System.Drawing.Image)(resources.GetObject("pbFluidNB8.Image")));
            this.pbFluidNB8.Location = new System.Drawing.Point(706, 377);
            this.pbFluidNB8.Name = "pbFluidNB8";
            this.pbFluidNB8.Size = new System.Drawing.Size(41, 29);
            this.pbFluidNB8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFluidNB8.TabIndex = 432;
            this.pbFluidNB8.TabStop = false;
            this.pbFluidNB8.Tag = "0";
            this.pbFluidNB8.Visible = false;
            // 
            // lblTempNB7
            // 
            this.lblTempNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblTempNB7.Location = new System.Drawing.Point(642, 232);
            this.lblTempNB7.Name = "lblTempNB7";
            this.lblTempNB7.Size = new System.Drawing.Size(49, 14);
            this.lblTempNB7.TabIndex = 431;
            this.lblTempNB7.Text = "_Temperatura";
            this.lblTempNB7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTempNB7.Visible = false;
            // 
            // lblFluidLevelNB7
            // 
            this.lblFluidLevelNB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblFluidLevelNB7.Location = new System.Drawing.Point(702, 232);
            this.lblFluidLevelNB7.Name = "lblFluidLevelNB7";
            this.lblFluidLevelNB7.Size = new System.Drawing.Size(49, 14);
            this.lblFluidLevelNB7.TabIndex = 430;
            this.lblFluidLevelNB7.Text = "_Livello Liquido";
            this.lblFluidLevelNB7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFluidLevelNB7.Visible = false;
            // 
            // pbTempNB7
            // 
            this.pbTempNB7.Image = ((System.Drawing.Image)(resources.GetObject("pbTempNB7.Image")));
            this.pbTempNB7.Location = new System.Drawing.Point(646, 199);
            this.pbTempNB7.Name = "pbTempNB7";
            this.pbTempNB7.Size = new System.Drawing.Size(41, 29);
            this.pbTempNB7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTempNB7.TabIndex = 429;
            this.pbTempNB7.TabStop = false;
            this.pbTempNB7.Tag = "0";
            this.pbTempNB7.Visible = false;
            // 
            // pbFluidNB7
            // 
            this.pbFluidNB7.Image = ((System.Drawing.Image)(resources.GetObject("pbFluidNB7.Image")));
            this.pbFluidNB7.Location = new System.Drawing.Point(706, 199);
            this.pbFluidNB7.Name = "pbFluidNB7";
            this.pbFluidNB7.Size = new System.Drawing.Size(41, 29);
            this.pbFluidNB7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFluidNB7.TabIndex = 428;
            this.pbFluidNB7.TabStop = false;
            this.pbFluidNB7.Tag = "0";
            this.pbFluidNB7.Visible = false;
            // 
            // lblTempNB6
            // 
            this.lblTempNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblTempNB6.Location = new System.Drawing.Point(642, 54);
            this.lblTempNB6.Name = "lblTempNB6";
            this.lblTempNB6.Size = new System.Drawing.Size(49, 14);
            this.lblTempNB6.TabIndex = 427;
            this.lblTempNB6.Text = "_Temperatura";
            this.lblTempNB6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTempNB6.Visible = false;
            // 
            // lblFluidLevelNB6
            // 
            this.lblFluidLevelNB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblFluidLevelNB6.Location = new System.Drawing.Point(702, 54);
            this.lblFluidLevelNB6.Name = "lblFluidLevelNB6";
            this.lblFluidLevelNB6.Size = new System.Drawing.Size(49, 14);
            this.lblFluidLevelNB6.TabIndex = 426;
            this.lblFluidLevelNB6.Text = "_Livello Liquido";
            this.lblFluidLevelNB6.Visible = false;
            // 
            // pbTempNB6
            // 
            this.pbTempNB6.Image = ((System.Drawing.Image)(resources.GetObject("pbTempNB6.Image")));
            this.pbTempNB6.Location = new System.Drawing.Point(646, 22);
            this.pbTempNB6.Name = "pbTempNB6";
            this.pbTempNB6.Size = new System.Drawing.Size(41, 29);
            this.pbTempNB6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTempNB6.TabIndex = 425;
            this.pbTempNB6.TabStop = false;
            this.pbTempNB6.Tag = "0";
            this.pbTempNB6.Visible = false;
            // 
            // pbFluidNB6
            // 
            this.pbFluidNB6.Image = ((System.Drawing.Image)(resources.GetObject("pbFluidNB6.Image")));
            this.pbFluidNB6.Location = new System.Drawing.Point(706, 22);
            this.pbFluidNB6.Name = "pbFluidNB6";
            this.pbFluidNB6.Size = new System.Drawing.Size(41, 29);
            this.pbFluidNB6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFluidNB6.TabIndex = 424;
            this.pbFluidNB6.TabStop = false;
            this.pbFluidNB6.Tag = "0";
            this.pbFluidNB6.Visible = false;
            // 
            // lblTempNB5
            // 
            this.lblTempNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblTempNB5.Location = new System.Drawing.Point(184, 760);
            this.lblTempNB5.Name = "lblTempNB5";
            this.lblTempNB5.Size = new System.Drawing.Size(49, 14);
            this.lblTempNB5.TabIndex = 423;
            this.lblTempNB5.Text = "_Temperatura";
            this.lblTempNB5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTempNB5.Visible = false;
            // 
            // lblFluidLevelNB5
            // 
            this.lblFluidLevelNB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F);
            this.lblFluidLevelNB5.Location = new System.Drawing.Point(239, 760);
            this.lblFluidLevelNB5.Name = "lblFluidLevelNB5";
            this.lblFluidLevelNB5.Size = new System.Drawing.Size(49, 14);
            this.lblFluidLevelNB5.TabIndex = 422;
            this.lblFluidLevelNB5.Text = "_Livello Liquido";
            this.lblFluidLevelNB5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFluidLevelNB5.Visible = false;
            // 
            // pbTempNB5
            // 
            this.pbTempNB5.Image = ((System.Drawing.Image)(resources.GetObject("pbTempNB5.Image")));
            this.pbTempNB5.Location = new System.Drawing.Point(188, 727);
            this.pbTempNB5.Name = "pbTempNB5";
            this.pbTempNB5.Size = new System.Drawing.Size(41, 29);
        }
    }
}
