/*
 * Lays out status labels, pictures, DAC and Nexus panels, wiring handlers.
 */
namespace Centrale6
{
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_SIC));
            // 
            // pbIB200_FW_11
            // 
            this.pbIB200_FW_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_11.Location = new System.Drawing.Point(691, 204);
            this.pbIB200_FW_11.Name = "pbIB200_FW_11";
            this.pbIB200_FW_11.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_11.TabIndex = 436;
            this.pbIB200_FW_11.Text = "_Release Firmware";
            this.pbIB200_FW_11.Visible = false;
            // 
            // pbIB200_FW_10
            // 
            this.pbIB200_FW_10.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_10.Location = new System.Drawing.Point(691, 130);
            this.pbIB200_FW_10.Name = "pbIB200_FW_10";
            this.pbIB200_FW_10.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_10.TabIndex = 435;
            this.pbIB200_FW_10.Text = "_Release Firmware";
            this.pbIB200_FW_10.Visible = false;
            // 
            // pbIB200_FW_9
            // 
            this.pbIB200_FW_9.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_9.Location = new System.Drawing.Point(691, 56);
            this.pbIB200_FW_9.Name = "pbIB200_FW_9";
            this.pbIB200_FW_9.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_9.TabIndex = 434;
            this.pbIB200_FW_9.Text = "_Release Firmware";
            this.pbIB200_FW_9.Visible = false;
            // 
            // pbIB200_FW_8
            // 
            this.pbIB200_FW_8.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_8.Location = new System.Drawing.Point(255, 574);
            this.pbIB200_FW_8.Name = "pbIB200_FW_8";
            this.pbIB200_FW_8.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_8.TabIndex = 433;
            this.pbIB200_FW_8.Text = "_Release Firmware";
            this.pbIB200_FW_8.Visible = false;
            // 
            // pbIB200_FW_7
            // 
            this.pbIB200_FW_7.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_7.Location = new System.Drawing.Point(255, 500);
            this.pbIB200_FW_7.Name = "pbIB200_FW_7";
            this.pbIB200_FW_7.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_7.TabIndex = 432;
            this.pbIB200_FW_7.Text = "_Release Firmware";
            this.pbIB200_FW_7.Visible = false;
            // 
            // pbIB200_FW_6
            // 
            this.pbIB200_FW_6.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_6.Location = new System.Drawing.Point(255, 426);
            this.pbIB200_FW_6.Name = "pbIB200_FW_6";
            this.pbIB200_FW_6.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_6.TabIndex = 431;
            this.pbIB200_FW_6.Text = "_Release Firmware";
            this.pbIB200_FW_6.Visible = false;
            // 
            // pbIB200_FW_5
            // 
            this.pbIB200_FW_5.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_5.Location = new System.Drawing.Point(255, 352);
            this.pbIB200_FW_5.Name = "pbIB200_FW_5";
            this.pbIB200_FW_5.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_5.TabIndex = 430;
            this.pbIB200_FW_5.Text = "_Release Firmware";
            this.pbIB200_FW_5.Visible = false;
            // 
            // pbIB200_FW_4
            // 
            this.pbIB200_FW_4.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_4.Location = new System.Drawing.Point(255, 278);
            this.pbIB200_FW_4.Name = "pbIB200_FW_4";
            this.pbIB200_FW_4.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_4.TabIndex = 429;
            this.pbIB200_FW_4.Text = "_Release Firmware";
            this.pbIB200_FW_4.Visible = false;
            // 
            // pbIB200_FW_3
            // 
            this.pbIB200_FW_3.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_3.Location = new System.Drawing.Point(255, 204);
            this.pbIB200_FW_3.Name = "pbIB200_FW_3";
            this.pbIB200_FW_3.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_3.TabIndex = 428;
            this.pbIB200_FW_3.Text = "_Release Firmware";
            this.pbIB200_FW_3.Visible = false;
            // 
            // pbIB200_FW_2
            // 
            this.pbIB200_FW_2.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_2.Location = new System.Drawing.Point(255, 130);
            this.pbIB200_FW_2.Name = "pbIB200_FW_2";
            this.pbIB200_FW_2.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_2.TabIndex = 427;
            this.pbIB200_FW_2.Text = "_Release Firmware";
            this.pbIB200_FW_2.Visible = false;
            // 
            // pbIB200_FW_1
            // 
            this.pbIB200_FW_1.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_1.Location = new System.Drawing.Point(255, 56);
            this.pbIB200_FW_1.Name = "pbIB200_FW_1";
            this.pbIB200_FW_1.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_1.TabIndex = 426;
            this.pbIB200_FW_1.Text = "_Release Firmware";
            this.pbIB200_FW_1.Visible = false;
            // 
            // lblB200_Isol_16
            // 
            this.lblB200_Isol_16.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_16.Location = new System.Drawing.Point(691, 554);
            this.lblB200_Isol_16.Name = "lblB200_Isol_16";
            this.lblB200_Isol_16.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_16.TabIndex = 425;
            this.lblB200_Isol_16.Text = "_Isolamento";
            this.lblB200_Isol_16.Visible = false;
            // 
            // lblB200_Isol_15
            // 
            this.lblB200_Isol_15.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_15.Location = new System.Drawing.Point(691, 480);
            this.lblB200_Isol_15.Name = "lblB200_Isol_15";
            this.lblB200_Isol_15.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_15.TabIndex = 424;
            this.lblB200_Isol_15.Text = "_Isolamento";
            this.lblB200_Isol_15.Visible = false;
            // 
            // lblB200_Isol_14
            // 
            this.lblB200_Isol_14.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_14.Location = new System.Drawing.Point(691, 406);
            this.lblB200_Isol_14.Name = "lblB200_Isol_14";
            this.lblB200_Isol_14.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_14.TabIndex = 423;
            this.lblB200_Isol_14.Text = "_Isolamento";
            this.lblB200_Isol_14.Visible = false;
            // 
            // lblB200_Isol_13
            // 
            this.lblB200_Isol_13.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_13.Location = new System.Drawing.Point(691, 332);
            this.lblB200_Isol_13.Name = "lblB200_Isol_13";
            this.lblB200_Isol_13.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_13.TabIndex = 422;
            this.lblB200_Isol_13.Text = "_Isolamento";
            this.lblB200_Isol_13.Visible = false;
            // 
            // lblB200_Isol_12
            // 
            this.lblB200_Isol_12.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_12.Location = new System.Drawing.Point(691, 258);
            this.lblB200_Isol_12.Name = "lblB200_Isol_12";
            this.lblB200_Isol_12.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_12.TabIndex = 421;
            this.lblB200_Isol_12.Text = "_Isolamento";
            this.lblB200_Isol_12.Visible = false;
            // 
            // lblB200_Isol_11
            // 
            this.lblB200_Isol_11.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_11.Location = new System.Drawing.Point(691, 184);
            this.lblB200_Isol_11.Name = "lblB200_Isol_11";
            this.lblB200_Isol_11.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_11.TabIndex = 420;
            this.lblB200_Isol_11.Text = "_Isolamento";
            this.lblB200_Isol_11.Visible = false;
            // 
            // lblB200_Isol_10
            // 
            this.lblB200_Isol_10.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_10.Location = new System.Drawing.Point(691, 110);
            this.lblB200_Isol_10.Name = "lblB200_Isol_10";
            this.lblB200_Isol_10.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_10.TabIndex = 419;
            this.lblB200_Isol_10.Text = "_Isolamento";
            this.lblB200_Isol_10.Visible = false;
            // 
            // lblB200_Isol_9
            // 
            this.lblB200_Isol_9.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_9.Location = new System.Drawing.Point(691, 36);
            this.lblB200_Isol_9.Name = "lblB200_Isol_9";
            this.lblB200_Isol_9.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_9.TabIndex = 418;
            this.lblB200_Isol_9.Text = "_Isolamento";
            this.lblB200_Isol_9.Visible = false;
            // 
            // lblB200_Isol_8
            // 
            this.lblB200_Isol_8.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_8.Location = new System.Drawing.Point(255, 554);
            this.lblB200_Isol_8.Name = "lblB200_Isol_8";
            this.lblB200_Isol_8.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_8.TabIndex = 417;
            this.lblB200_Isol_8.Text = "_Isolamento";
            this.lblB200_Isol_8.Visible = false;
            // 
            // lblB200_Isol_7
            // 
            this.lblB200_Isol_7.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_7.Location = new System.Drawing.Point(255, 480);
            this.lblB200_Isol_7.Name = "lblB200_Isol_7";
            this.lblB200_Isol_7.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_7.TabIndex = 416;
            this.lblB200_Isol_7.Text = "_Isolamento";
            this.lblB200_Isol_7.Visible = false;
            // 
            // lblB200_Isol_6
            // 
            this.lblB200_Isol_6.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_6.Location = new System.Drawing.Point(255, 406);
            this.lblB200_Isol_6.Name = "lblB200_Isol_6";
            this.lblB200_Isol_6.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_6.TabIndex = 415;
            this.lblB200_Isol_6.Text = "_Isolamento";
            this.lblB200_Isol_6.Visible = false;
            // 
            // lblB200_Isol_5
            // 
            this.lblB200_Isol_5.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_5.Location = new System.Drawing.Point(255, 332);
            this.lblB200_Isol_5.Name = "lblB200_Isol_5";
            this.lblB200_Isol_5.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_5.TabIndex = 414;
            this.lblB200_Isol_5.Text = "_Isolamento";
            this.lblB200_Isol_5.Visible = false;
            // 
            // lblB200_Isol_4
            // 
            this.lblB200_Isol_4.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_4.Location = new System.Drawing.Point(255, 258);
            this.lblB200_Isol_4.Name = "lblB200_Isol_4";
            this.lblB200_Isol_4.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_4.TabIndex = 413;
            this.lblB200_Isol_4.Text = "_Isolamento";
            this.lblB200_Isol_4.Visible = false;
            // 
            // lblB200_Isol_3
            // 
            this.lblB200_Isol_3.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_3.Location = new System.Drawing.Point(255, 184);
            this.lblB200_Isol_3.Name = "lblB200_Isol_3";
            this.lblB200_Isol_3.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_3.TabIndex = 412;
            this.lblB200_Isol_3.Text = "_Isolamento";
            this.lblB200_Isol_3.Visible = false;
            // 
            // lblB200_Isol_2
            // 
            this.lblB200_Isol_2.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_2.Location = new System.Drawing.Point(255, 110);
            this.lblB200_Isol_2.Name = "lblB200_Isol_2";
            this.lblB200_Isol_2.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_2.TabIndex = 411;
            this.lblB200_Isol_2.Text = "_Isolamento";
            this.lblB200_Isol_2.Visible = false;
            // 
            // lblB200_Isol_1
            // 
            this.lblB200_Isol_1.BackColor = System.Drawing.Color.White;
            this.lblB200_Isol_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_Isol_1.Location = new System.Drawing.Point(255, 36);
            this.lblB200_Isol_1.Name = "lblB200_Isol_1";
            this.lblB200_Isol_1.Size = new System.Drawing.Size(74, 17);
            this.lblB200_Isol_1.TabIndex = 410;
            this.lblB200_Isol_1.Text = "_Isolamento";
            this.lblB200_Isol_1.Visible = false;
            // 
            // pbIB200_16
            // 
            this.pbIB200_16.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_16.Image")));
            this.pbIB200_16.Location = new System.Drawing.Point(458, 554);
            this.pbIB200_16.Name = "pbIB200_16";
            this.pbIB200_16.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_16.TabIndex = 409;
            this.pbIB200_16.TabStop = false;
            this.pbIB200_16.Tag = "0";
            // 
            // pbIB200_15
            // 
            this.pbIB200_15.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_15.Image")));
            this.pbIB200_15.Location = new System.Drawing.Point(458, 480);
            this.pbIB200_15.Name = "pbIB200_15";
            this.pbIB200_15.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_15.TabIndex = 408;
            this.pbIB200_15.TabStop = false;
            this.pbIB200_15.Tag = "0";
            // 
            // pbIB200_14
            // 
            this.pbIB200_14.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_14.Image")));
            this.pbIB200_14.Location = new System.Drawing.Point(458, 406);
            this.pbIB200_14.Name = "pbIB200_14";
            this.pbIB200_14.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_14.TabIndex = 407;
            this.pbIB200_14.TabStop = false;
            this.pbIB200_14.Tag = "0";
            // 
            // pbIB200_13
            // 
            this.pbIB200_13.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_13.Image")));
            this.pbIB200_13.Location = new System.Drawing.Point(458, 332);
            this.pbIB200_13.Name = "pbIB200_13";
            this.pbIB200_13.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_13.TabIndex = 406;
            this.pbIB200_13.TabStop = false;
            this.pbIB200_13.Tag = "0";
            // 
            // pbIB200_12
            // 
            this.pbIB200_12.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_12.Image")));
            this.pbIB200_12.Location = new System.Drawing.Point(458, 258);
            this.pbIB200_12.Name = "pbIB200_12";
            this.pbIB200_12.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_12.TabIndex = 405;
            this.pbIB200_12.TabStop = false;
            this.pbIB200_12.Tag = "0";
            // 
            // pbIB200_11
            // 
            this.pbIB200_11.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_11.Image")));
            this.pbIB200_11.Location = new System.Drawing.Point(458, 184);
            this.pbIB200_11.Name = "pbIB200_11";
            this.pbIB200_11.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_11.TabIndex = 404;
            this.pbIB200_11.TabStop = false;
            this.pbIB200_11.Tag = "0";
            // 
            // pbIB200_10
            // 
            this.pbIB200_10.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_10.Image")));
            this.pbIB200_10.Location = new System.Drawing.Point(458, 110);
            this.pbIB200_10.Name = "pbIB200_10";
            this.pbIB200_10.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_10.TabIndex = 403;
            this.pbIB200_10.TabStop = false;
            this.pbIB200_10.Tag = "0";
            // 
            // pbIB200_9
            // 
            this.pbIB200_9.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_9.Image")));
            this.pbIB200_9.Location = new System.Drawing.Point(458, 36);
            this.pbIB200_9.Name = "pbIB200_9";
            this.pbIB200_9.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_9.TabIndex = 402;
            this.pbIB200_9.TabStop = false;
            this.pbIB200_9.Tag = "0";
            // 
            // pbIB200_8
            // 
            this.pbIB200_8.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_8.Image")));
            this.pbIB200_8.Location = new System.Drawing.Point(27, 554);
            this.pbIB200_8.Name = "pbIB200_8";
            this.pbIB200_8.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_8.TabIndex = 401;
            this.pbIB200_8.TabStop = false;
            this.pbIB200_8.Tag = "0";
            // 
            // pbIB200_7
            // 
            this.pbIB200_7.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_7.Image")));
            this.pbIB200_7.Location = new System.Drawing.Point(27, 480);
            this.pbIB200_7.Name = "pbIB200_7";
            this.pbIB200_7.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_7.TabIndex = 400;
            this.pbIB200_7.TabStop = false;
            this.pbIB200_7.Tag = "0";
            // 
            // pbIB200_6
            // 
            this.pbIB200_6.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_6.Image")));
            this.pbIB200_6.Location = new System.Drawing.Point(27, 406);
            this.pbIB200_6.Name = "pbIB200_6";
            this.pbIB200_6.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_6.TabIndex = 399;
            this.pbIB200_6.TabStop = false;
            this.pbIB200_6.Tag = "0";
            // 
            // pbIB200_5
            // 
            this.pbIB200_5.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_5.Image")));
            this.pbIB200_5.Location = new System.Drawing.Point(27, 332);
            this.pbIB200_5.Name = "pbIB200_5";
            this.pbIB200_5.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_5.TabIndex = 398;
            this.pbIB200_5.TabStop = false;
            this.pbIB200_5.Tag = "0";
            // 
            // pbIB200_4
            // 
            this.pbIB200_4.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_4.Image")));
            this.pbIB200_4.Location = new System.Drawing.Point(27, 258);
            this.pbIB200_4.Name = "pbIB200_4";
            this.pbIB200_4.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_4.TabIndex = 397;
            this.pbIB200_4.TabStop = false;
            this.pbIB200_4.Tag = "0";
            // 
            // pbIB200_3
            // 
            this.pbIB200_3.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_3.Image")));
            this.pbIB200_3.Location = new System.Drawing.Point(27, 184);
            this.pbIB200_3.Name = "pbIB200_3";
            this.pbIB200_3.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_3.TabIndex = 396;
            this.pbIB200_3.TabStop = false;
            this.pbIB200_3.Tag = "0";
            // 
            // pbIB200_2
            // 
            this.pbIB200_2.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_2.Image")));
            this.pbIB200_2.Location = new System.Drawing.Point(27, 110);
            this.pbIB200_2.Name = "pbIB200_2";
            this.pbIB200_2.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_2.TabIndex = 395;
            this.pbIB200_2.TabStop = false;
            this.pbIB200_2.Tag = "0";
            // 
            // pbIB200_1
            // 
            this.pbIB200_1.Image = ((System.Drawing.Image)(resources.GetObject("pbIB200_1.Image")));
            this.pbIB200_1.Location = new System.Drawing.Point(27, 36);
            this.pbIB200_1.Name = "pbIB200_1";
            this.pbIB200_1.Size = new System.Drawing.Size(100, 68);
            this.pbIB200_1.TabIndex = 394;
            this.pbIB200_1.TabStop = false;
            this.pbIB200_1.Tag = "0";
            // 
            // UP_Dac
            // 
            this.UP_Dac.AutoScroll = true;
            this.UP_Dac.Controls.Add(this.dspTensione_DAC);
            this.UP_Dac.Controls.Add(this.btnStartMonitoring_DAC);
            this.UP_Dac.Controls.Add(this.btnStopMonitoring_DAC);
            this.UP_Dac.Controls.Add(this.textBox2);
            this.UP_Dac.Controls.Add(this.lblTensione_DAC);
            this.UP_Dac.Controls.Add(this.grpDACOut5);
            this.UP_Dac.Controls.Add(this.grpDACOut4);
            this.UP_Dac.Controls.Add(this.grpDACOut3);
            this.UP_Dac.Controls.Add(this.grpDACOut2);
            this.UP_Dac.Controls.Add(this.grpDACOut1);
            this.UP_Dac.Controls.Add(this.lblIndirizzoPeriferica);
            this.UP_Dac.Controls.Add(this.cmbIndirizzoPeriferica);
            this.UP_Dac.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Dac.Name = "UP_Dac";
            this.UP_Dac.Size = new System.Drawing.Size(1050, 988);
            // 
            // dspTensione_DAC
            // 
            this.dspTensione_DAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensione_DAC.Location = new System.Drawing.Point(169, 391);
            this.dspTensione_DAC.Name = "dspTensione_DAC";
            this.dspTensione_DAC.Size = new System.Drawing.Size(126, 24);
            this.dspTensione_DAC.TabIndex = 298;
            this.dspTensione_DAC.Text = "0000.00";
            this.dspTensione_DAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStartMonitoring_DAC
            // 
            this.btnStartMonitoring_DAC.Location = new System.Drawing.Point(798, 9);
            this.btnStartMonitoring_DAC.Name = "btnStartMonitoring_DAC";
            this.btnStartMonitoring_DAC.Size = new System.Drawing.Size(126, 23);
            this.btnStartMonitoring_DAC.TabIndex = 286;
            this.btnStartMonitoring_DAC.Text = "_Start monitoraggio";
            this.btnStartMonitoring_DAC.UseVisualStyleBackColor = true;
            this.btnStartMonitoring_DAC.Click += new System.EventHandler(this.btnStartMonitoring_DAC_Click);
            // 
            // btnStopMonitoring_DAC
            // 
            this.btnStopMonitoring_DAC.Location = new System.Drawing.Point(798, 38);
            this.btnStopMonitoring_DAC.Name = "btnStopMonitoring_DAC";
            this.btnStopMonitoring_DAC.Size = new System.Drawing.Size(126, 23);
            this.btnStopMonitoring_DAC.TabIndex = 294;
            this.btnStopMonitoring_DAC.Text = "_Stop monitoraggio";
            this.btnStopMonitoring_DAC.UseVisualStyleBackColor = true;
            this.btnStopMonitoring_DAC.Click += new System.EventHandler(this.button14_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(7, 424);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(639, 245);
            this.textBox2.TabIndex = 297;
            this.textBox2.Visible = false;
            // 
            // lblTensione_DAC
            // 
            this.lblTensione_DAC.Location = new System.Drawing.Point(10, 394);
            this.lblTensione_DAC.Name = "lblTensione_DAC";
            this.lblTensione_DAC.Size = new System.Drawing.Size(143, 19);
            this.lblTensione_DAC.TabIndex = 296;
            this.lblTensione_DAC.Text = "_Tensione";
            this.lblTensione_DAC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpDACOut5
            // 
            this.grpDACOut5.Controls.Add(this.dspPowerFactor_DAC_OUT5);
            this.grpDACOut5.Controls.Add(this.dspValore_DAC_OUT5);
            this.grpDACOut5.Controls.Add(this.dspPotenza_DAC_OUT5);
            this.grpDACOut5.Controls.Add(this.txtCodiceUscite_DAC5);
            this.grpDACOut5.Controls.Add(this.btnOFF_DAC_Out5);
            this.grpDACOut5.Controls.Add(this.btnON_DAC_Out5);
            this.grpDACOut5.Controls.Add(this.trackBar5);
            this.grpDACOut5.Controls.Add(this.lblValore_DAC_OUT5);
            this.grpDACOut5.Controls.Add(this.lblPowerFactor_DAC_OUT5);
            this.grpDACOut5.Controls.Add(this.lblPotenza_DAC_OUT5);
            this.grpDACOut5.Location = new System.Drawing.Point(637, 67);
            this.grpDACOut5.Name = "grpDACOut5";
            this.grpDACOut5.Size = new System.Drawing.Size(153, 311);
            this.grpDACOut5.TabIndex = 293;
            this.grpDACOut5.TabStop = false;
            this.grpDACOut5.Text = "_Uscita 5";
            // 
            // dspPowerFactor_DAC_OUT5
            // 
            this.dspPowerFactor_DAC_OUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPowerFactor_DAC_OUT5.Location = new System.Drawing.Point(9, 106);
            this.dspPowerFactor_DAC_OUT5.Name = "dspPowerFactor_DAC_OUT5";
            this.dspPowerFactor_DAC_OUT5.Size = new System.Drawing.Size(126, 24);
            this.dspPowerFactor_DAC_OUT5.TabIndex = 127;
            this.dspPowerFactor_DAC_OUT5.Text = "0000.00";
            this.dspPowerFactor_DAC_OUT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspValore_DAC_OUT5
            // 
            this.dspValore_DAC_OUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValore_DAC_OUT5.Location = new System.Drawing.Point(9, 167);
            this.dspValore_DAC_OUT5.Name = "dspValore_DAC_OUT5";
            this.dspValore_DAC_OUT5.Size = new System.Drawing.Size(126, 24);
            this.dspValore_DAC_OUT5.TabIndex = 126;
            this.dspValore_DAC_OUT5.Text = "0000.00";
            this.dspValore_DAC_OUT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPotenza_DAC_OUT5
            // 
            this.dspPotenza_DAC_OUT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPotenza_DAC_OUT5.Location = new System.Drawing.Point(9, 49);
            this.dspPotenza_DAC_OUT5.Name = "dspPotenza_DAC_OUT5";
            this.dspPotenza_DAC_OUT5.Size = new System.Drawing.Size(126, 24);
            this.dspPotenza_DAC_OUT5.TabIndex = 125;
            this.dspPotenza_DAC_OUT5.Text = "0000.00";
            this.dspPotenza_DAC_OUT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodiceUscite_DAC5
            // 
            this.txtCodiceUscite_DAC5.Location = new System.Drawing.Point(9, 230);
            this.txtCodiceUscite_DAC5.MaxLength = 6;
            this.txtCodiceUscite_DAC5.Name = "txtCodiceUscite_DAC5";
            this.txtCodiceUscite_DAC5.PasswordChar = '*';
            this.txtCodiceUscite_DAC5.Size = new System.Drawing.Size(70, 20);
            this.txtCodiceUscite_DAC5.TabIndex = 115;
            this.txtCodiceUscite_DAC5.Visible = false;
            // 
            // btnOFF_DAC_Out5
            // 
            this.btnOFF_DAC_Out5.BackColor = System.Drawing.Color.Transparent;
            this.btnOFF_DAC_Out5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOFF_DAC_Out5.ForeColor = System.Drawing.Color.Black;
            this.btnOFF_DAC_Out5.Location = new System.Drawing.Point(9, 277);
            this.btnOFF_DAC_Out5.Name = "btnOFF_DAC_Out5";
            this.btnOFF_DAC_Out5.Size = new System.Drawing.Size(122, 21);
            this.btnOFF_DAC_Out5.TabIndex = 117;
            this.btnOFF_DAC_Out5.Tag = "4";
            this.btnOFF_DAC_Out5.Text = "_Disattivazione";
            this.btnOFF_DAC_Out5.UseVisualStyleBackColor = false;
            this.btnOFF_DAC_Out5.Visible = false;
            this.btnOFF_DAC_Out5.Click += new System.EventHandler(this.btnOFF_DAC_Out_Click);
            // 
            // btnON_DAC_Out5
            // 
            this.btnON_DAC_Out5.BackColor = System.Drawing.Color.Transparent;
            this.btnON_DAC_Out5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnON_DAC_Out5.ForeColor = System.Drawing.Color.Black;
            this.btnON_DAC_Out5.Location = new System.Drawing.Point(9, 253);
            this.btnON_DAC_Out5.Name = "btnON_DAC_Out5";
            this.btnON_DAC_Out5.Size = new System.Drawing.Size(122, 21);
            this.btnON_DAC_Out5.TabIndex = 116;
            this.btnON_DAC_Out5.Tag = "4";
            this.btnON_DAC_Out5.Text = "_Attivazione";
            this.btnON_DAC_Out5.UseVisualStyleBackColor = false;
            this.btnON_DAC_Out5.Visible = false;
            this.btnON_DAC_Out5.Click += new System.EventHandler(this.btnON_DAC_Out_Click);
            // 
            // trackBar5
            // 
            this.trackBar5.BackColor = System.Drawing.Color.White;
            this.trackBar5.Location = new System.Drawing.Point(9, 253);
            this.trackBar5.Maximum = 100;
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(138, 45);
            this.trackBar5.TabIndex = 88;
            this.trackBar5.Tag = "4";
            this.trackBar5.TickFrequency = 10;
            this.trackBar5.Value = 1;
            this.trackBar5.Visible = false;
            this.trackBar5.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // lblValore_DAC_OUT5
            // 
            this.lblValore_DAC_OUT5.Location = new System.Drawing.Point(4, 151);
            this.lblValore_DAC_OUT5.Name = "lblValore_DAC_OUT5";
            this.lblValore_DAC_OUT5.Size = new System.Drawing.Size(143, 13);
            this.lblValore_DAC_OUT5.TabIndex = 77;
            this.lblValore_DAC_OUT5.Text = "_Corrente";
            // 
            // lblPowerFactor_DAC_OUT5
            // 
            this.lblPowerFactor_DAC_OUT5.Location = new System.Drawing.Point(6, 90);
            this.lblPowerFactor_DAC_OUT5.Name = "lblPowerFactor_DAC_OUT5";
            this.lblPowerFactor_DAC_OUT5.Size = new System.Drawing.Size(143, 13);
            this.lblPowerFactor_DAC_OUT5.TabIndex = 75;
            this.lblPowerFactor_DAC_OUT5.Text = "_Cos φ";
            this.lblPowerFactor_DAC_OUT5.Visible = false;
            // 
            // lblPotenza_DAC_OUT5
            // 
            this.lblPotenza_DAC_OUT5.Location = new System.Drawing.Point(4, 30);
            this.lblPotenza_DAC_OUT5.Name = "lblPotenza_DAC_OUT5";
            this.lblPotenza_DAC_OUT5.Size = new System.Drawing.Size(143, 13);
            this.lblPotenza_DAC_OUT5.TabIndex = 73;
            this.lblPotenza_DAC_OUT5.Text = "_Potenza";
            // 
            // grpDACOut4
            // 
            this.grpDACOut4.Controls.Add(this.dspValore_DAC_OUT4);
            this.grpDACOut4.Controls.Add(this.dspPowerFactor_DAC_OUT4);
            this.grpDACOut4.Controls.Add(this.dspPotenza_DAC_OUT4);
            this.grpDACOut4.Controls.Add(this.txtCodiceUscite_DAC4);
            this.grpDACOut4.Controls.Add(this.btnOFF_DAC_Out4);
            this.grpDACOut4.Controls.Add(this.btnON_DAC_Out4);
            this.grpDACOut4.Controls.Add(this.trackBar4);
            this.grpDACOut4.Controls.Add(this.lblValore_DAC_OUT4);
            this.grpDACOut4.Controls.Add(this.lblPowerFactor_DAC_OUT4);
            this.grpDACOut4.Controls.Add(this.lblPotenza_DAC_OUT4);
            this.grpDACOut4.Location = new System.Drawing.Point(478, 67);
            this.grpDACOut4.Name = "grpDACOut4";
            this.grpDACOut4.Size = new System.Drawing.Size(153, 311);
            this.grpDACOut4.TabIndex = 292;
            this.grpDACOut4.TabStop = false;
            this.grpDACOut4.Text = "_Uscita 4";
            // 
            // dspValore_DAC_OUT4
            // 
            this.dspValore_DAC_OUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValore_DAC_OUT4.Location = new System.Drawing.Point(9, 167);
            this.dspValore_DAC_OUT4.Name = "dspValore_DAC_OUT4";
            this.dspValore_DAC_OUT4.Size = new System.Drawing.Size(126, 24);
            this.dspValore_DAC_OUT4.TabIndex = 124;
            this.dspValore_DAC_OUT4.Text = "0000.00";
            this.dspValore_DAC_OUT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPowerFactor_DAC_OUT4
            // 
            this.dspPowerFactor_DAC_OUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPowerFactor_DAC_OUT4.Location = new System.Drawing.Point(9, 106);
            this.dspPowerFactor_DAC_OUT4.Name = "dspPowerFactor_DAC_OUT4";
            this.dspPowerFactor_DAC_OUT4.Size = new System.Drawing.Size(126, 24);
            this.dspPowerFactor_DAC_OUT4.TabIndex = 123;
            this.dspPowerFactor_DAC_OUT4.Text = "0000.00";
            this.dspPowerFactor_DAC_OUT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPotenza_DAC_OUT4
            // 
            this.dspPotenza_DAC_OUT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPotenza_DAC_OUT4.Location = new System.Drawing.Point(9, 49);
            this.dspPotenza_DAC_OUT4.Name = "dspPotenza_DAC_OUT4";
            this.dspPotenza_DAC_OUT4.Size = new System.Drawing.Size(126, 24);
            this.dspPotenza_DAC_OUT4.TabIndex = 122;
            this.dspPotenza_DAC_OUT4.Text = "0000.00";
            this.dspPotenza_DAC_OUT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodiceUscite_DAC4
            // 
            this.txtCodiceUscite_DAC4.Location = new System.Drawing.Point(6, 230);
            this.txtCodiceUscite_DAC4.MaxLength = 6;
            this.txtCodiceUscite_DAC4.Name = "txtCodiceUscite_DAC4";
            this.txtCodiceUscite_DAC4.PasswordChar = '*';
            this.txtCodiceUscite_DAC4.Size = new System.Drawing.Size(70, 20);
            this.txtCodiceUscite_DAC4.TabIndex = 115;
            this.txtCodiceUscite_DAC4.Visible = false;
            // 
            // btnOFF_DAC_Out4
            // 
            this.btnOFF_DAC_Out4.BackColor = System.Drawing.Color.Transparent;
            this.btnOFF_DAC_Out4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOFF_DAC_Out4.ForeColor = System.Drawing.Color.Black;
            this.btnOFF_DAC_Out4.Location = new System.Drawing.Point(6, 277);
            this.btnOFF_DAC_Out4.Name = "btnOFF_DAC_Out4";
            this.btnOFF_DAC_Out4.Size = new System.Drawing.Size(122, 21);
            this.btnOFF_DAC_Out4.TabIndex = 117;
            this.btnOFF_DAC_Out4.Tag = "3";
            this.btnOFF_DAC_Out4.Text = "_Disattivazione";
            this.btnOFF_DAC_Out4.UseVisualStyleBackColor = false;
            this.btnOFF_DAC_Out4.Visible = false;
            this.btnOFF_DAC_Out4.Click += new System.EventHandler(this.btnOFF_DAC_Out_Click);
            // 
            // btnON_DAC_Out4
            // 
            this.btnON_DAC_Out4.BackColor = System.Drawing.Color.Transparent;
            this.btnON_DAC_Out4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnON_DAC_Out4.ForeColor = System.Drawing.Color.Black;
            this.btnON_DAC_Out4.Location = new System.Drawing.Point(6, 253);
            this.btnON_DAC_Out4.Name = "btnON_DAC_Out4";
            this.btnON_DAC_Out4.Size = new System.Drawing.Size(122, 21);
            this.btnON_DAC_Out4.TabIndex = 116;
            this.btnON_DAC_Out4.Tag = "3";
            this.btnON_DAC_Out4.Text = "_Attivazione";
            this.btnON_DAC_Out4.UseVisualStyleBackColor = false;
            this.btnON_DAC_Out4.Visible = false;
            this.btnON_DAC_Out4.Click += new System.EventHandler(this.btnON_DAC_Out_Click);
            // 
            // trackBar4
            // 
            this.trackBar4.BackColor = System.Drawing.Color.White;
            this.trackBar4.Location = new System.Drawing.Point(7, 253);
            this.trackBar4.Maximum = 100;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(138, 45);
            this.trackBar4.TabIndex = 88;
            this.trackBar4.Tag = "3";
            this.trackBar4.TickFrequency = 10;
            this.trackBar4.Value = 1;
            this.trackBar4.Visible = false;
            this.trackBar4.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // lblValore_DAC_OUT4
            // 
            this.lblValore_DAC_OUT4.Location = new System.Drawing.Point(4, 151);
            this.lblValore_DAC_OUT4.Name = "lblValore_DAC_OUT4";
            this.lblValore_DAC_OUT4.Size = new System.Drawing.Size(143, 13);
            this.lblValore_DAC_OUT4.TabIndex = 77;
            this.lblValore_DAC_OUT4.Text = "_Corrente";
            // 
            // lblPowerFactor_DAC_OUT4
            // 
            this.lblPowerFactor_DAC_OUT4.Location = new System.Drawing.Point(6, 90);
            this.lblPowerFactor_DAC_OUT4.Name = "lblPowerFactor_DAC_OUT4";
            this.lblPowerFactor_DAC_OUT4.Size = new System.Drawing.Size(143, 13);
            this.lblPowerFactor_DAC_OUT4.TabIndex = 75;
            this.lblPowerFactor_DAC_OUT4.Text = "_Cos φ";
            this.lblPowerFactor_DAC_OUT4.Visible = false;
            // 
            // lblPotenza_DAC_OUT4
            // 
            this.lblPotenza_DAC_OUT4.Location = new System.Drawing.Point(4, 30);
            this.lblPotenza_DAC_OUT4.Name = "lblPotenza_DAC_OUT4";
            this.lblPotenza_DAC_OUT4.Size = new System.Drawing.Size(143, 13);
            this.lblPotenza_DAC_OUT4.TabIndex = 73;
            this.lblPotenza_DAC_OUT4.Text = "_Potenza";
            // 
            // grpDACOut3
            // 
            this.grpDACOut3.Controls.Add(this.dspValore_DAC_OUT3);
            this.grpDACOut3.Controls.Add(this.dspPowerFactor_DAC_OUT3);
            this.grpDACOut3.Controls.Add(this.dspPotenza_DAC_OUT3);
            this.grpDACOut3.Controls.Add(this.txtCodiceUscite_DAC3);
            this.grpDACOut3.Controls.Add(this.btnOFF_DAC_Out3);
            this.grpDACOut3.Controls.Add(this.btnON_DAC_Out3);
            this.grpDACOut3.Controls.Add(this.trackBar3);
            this.grpDACOut3.Controls.Add(this.lblValore_DAC_OUT3);
            this.grpDACOut3.Controls.Add(this.lblPowerFactor_DAC_OUT3);
            this.grpDACOut3.Controls.Add(this.lblPotenza_DAC_OUT3);
            this.grpDACOut3.Location = new System.Drawing.Point(319, 67);
            this.grpDACOut3.Name = "grpDACOut3";
            this.grpDACOut3.Size = new System.Drawing.Size(153, 311);
            this.grpDACOut3.TabIndex = 291;
            this.grpDACOut3.TabStop = false;
            this.grpDACOut3.Text = "_Uscita 3";
            // 
            // dspValore_DAC_OUT3
            // 
            this.dspValore_DAC_OUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValore_DAC_OUT3.Location = new System.Drawing.Point(9, 167);
            this.dspValore_DAC_OUT3.Name = "dspValore_DAC_OUT3";
            this.dspValore_DAC_OUT3.Size = new System.Drawing.Size(126, 24);
            this.dspValore_DAC_OUT3.TabIndex = 121;
            this.dspValore_DAC_OUT3.Text = "0000.00";
            this.dspValore_DAC_OUT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPowerFactor_DAC_OUT3
            // 
            this.dspPowerFactor_DAC_OUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPowerFactor_DAC_OUT3.Location = new System.Drawing.Point(9, 106);
            this.dspPowerFactor_DAC_OUT3.Name = "dspPowerFactor_DAC_OUT3";
            this.dspPowerFactor_DAC_OUT3.Size = new System.Drawing.Size(126, 24);
            this.dspPowerFactor_DAC_OUT3.TabIndex = 120;
            this.dspPowerFactor_DAC_OUT3.Text = "0000.00";
            this.dspPowerFactor_DAC_OUT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPotenza_DAC_OUT3
            // 
            this.dspPotenza_DAC_OUT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPotenza_DAC_OUT3.Location = new System.Drawing.Point(9, 49);
            this.dspPotenza_DAC_OUT3.Name = "dspPotenza_DAC_OUT3";
            this.dspPotenza_DAC_OUT3.Size = new System.Drawing.Size(126, 24);
            this.dspPotenza_DAC_OUT3.TabIndex = 119;
            this.dspPotenza_DAC_OUT3.Text = "0000.00";
            this.dspPotenza_DAC_OUT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodiceUscite_DAC3
            // 
            this.txtCodiceUscite_DAC3.Location = new System.Drawing.Point(6, 230);
            this.txtCodiceUscite_DAC3.MaxLength = 6;
            this.txtCodiceUscite_DAC3.Name = "txtCodiceUscite_DAC3";
            this.txtCodiceUscite_DAC3.PasswordChar = '*';
            this.txtCodiceUscite_DAC3.Size = new System.Drawing.Size(70, 20);
            this.txtCodiceUscite_DAC3.TabIndex = 115;
            this.txtCodiceUscite_DAC3.Visible = false;
            // 
            // btnOFF_DAC_Out3
            // 
            this.btnOFF_DAC_Out3.BackColor = System.Drawing.Color.Transparent;
            this.btnOFF_DAC_Out3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOFF_DAC_Out3.ForeColor = System.Drawing.Color.Black;
            this.btnOFF_DAC_Out3.Location = new System.Drawing.Point(6, 277);
            this.btnOFF_DAC_Out3.Name = "btnOFF_DAC_Out3";
            this.btnOFF_DAC_Out3.Size = new System.Drawing.Size(122, 21);
            this.btnOFF_DAC_Out3.TabIndex = 117;
            this.btnOFF_DAC_Out3.Tag = "2";
            this.btnOFF_DAC_Out3.Text = "_Disattivazione";
            this.btnOFF_DAC_Out3.UseVisualStyleBackColor = false;
            this.btnOFF_DAC_Out3.Visible = false;
            this.btnOFF_DAC_Out3.Click += new System.EventHandler(this.btnOFF_DAC_Out_Click);
            // 
            // btnON_DAC_Out3
            // 
            this.btnON_DAC_Out3.BackColor = System.Drawing.Color.Transparent;
            this.btnON_DAC_Out3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnON_DAC_Out3.ForeColor = System.Drawing.Color.Black;
            this.btnON_DAC_Out3.Location = new System.Drawing.Point(6, 253);
            this.btnON_DAC_Out3.Name = "btnON_DAC_Out3";
            this.btnON_DAC_Out3.Size = new System.Drawing.Size(122, 21);
            this.btnON_DAC_Out3.TabIndex = 116;
            this.btnON_DAC_Out3.Tag = "2";
            this.btnON_DAC_Out3.Text = "_Attivazione";
            this.btnON_DAC_Out3.UseVisualStyleBackColor = false;
            this.btnON_DAC_Out3.Visible = false;
            this.btnON_DAC_Out3.Click += new System.EventHandler(this.btnON_DAC_Out_Click);
            // 
            // trackBar3
            // 
            this.trackBar3.BackColor = System.Drawing.Color.White;
            this.trackBar3.Location = new System.Drawing.Point(7, 253);
            this.trackBar3.Maximum = 100;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(138, 45);
            this.trackBar3.TabIndex = 87;
            this.trackBar3.Tag = "2";
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.Value = 1;
            this.trackBar3.Visible = false;
            this.trackBar3.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // lblValore_DAC_OUT3
            // 
            this.lblValore_DAC_OUT3.Location = new System.Drawing.Point(4, 151);
            this.lblValore_DAC_OUT3.Name = "lblValore_DAC_OUT3";
            this.lblValore_DAC_OUT3.Size = new System.Drawing.Size(143, 13);
            this.lblValore_DAC_OUT3.TabIndex = 77;
            this.lblValore_DAC_OUT3.Text = "_Corrente";
            // 
            // lblPowerFactor_DAC_OUT3
            // 
            this.lblPowerFactor_DAC_OUT3.Location = new System.Drawing.Point(6, 90);
            this.lblPowerFactor_DAC_OUT3.Name = "lblPowerFactor_DAC_OUT3";
            this.lblPowerFactor_DAC_OUT3.Size = new System.Drawing.Size(143, 13);
            this.lblPowerFactor_DAC_OUT3.TabIndex = 75;
            this.lblPowerFactor_DAC_OUT3.Text = "_Cos φ";
            this.lblPowerFactor_DAC_OUT3.Visible = false;
            // 
            // lblPotenza_DAC_OUT3
            // 
            this.lblPotenza_DAC_OUT3.Location = new System.Drawing.Point(4, 30);
            this.lblPotenza_DAC_OUT3.Name = "lblPotenza_DAC_OUT3";
            this.lblPotenza_DAC_OUT3.Size = new System.Drawing.Size(143, 13);
            this.lblPotenza_DAC_OUT3.TabIndex = 73;
            this.lblPotenza_DAC_OUT3.Text = "_Potenza";
            // 
            // grpDACOut2
            // 
            this.grpDACOut2.Controls.Add(this.dspValore_DAC_OUT2);
            this.grpDACOut2.Controls.Add(this.dspPowerFactor_DAC_OUT2);
            this.grpDACOut2.Controls.Add(this.dspPotenza_DAC_OUT2);
            this.grpDACOut2.Controls.Add(this.txtCodiceUscite_DAC2);
            this.grpDACOut2.Controls.Add(this.btnOFF_DAC_Out2);
            this.grpDACOut2.Controls.Add(this.btnON_DAC_Out2);
            this.grpDACOut2.Controls.Add(this.trackBar2);
            this.grpDACOut2.Controls.Add(this.lblValore_DAC_OUT2);
            this.grpDACOut2.Controls.Add(this.lblPowerFactor_DAC_OUT2);
            this.grpDACOut2.Controls.Add(this.lblPotenza_DAC_OUT2);
            this.grpDACOut2.Location = new System.Drawing.Point(160, 67);
            this.grpDACOut2.Name = "grpDACOut2";
            this.grpDACOut2.Size = new System.Drawing.Size(153, 311);
            this.grpDACOut2.TabIndex = 290;
            this.grpDACOut2.TabStop = false;
            this.grpDACOut2.Text = "_Uscita 2";
            // 
            // dspValore_DAC_OUT2
            // 
            this.dspValore_DAC_OUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValore_DAC_OUT2.Location = new System.Drawing.Point(9, 167);
            this.dspValore_DAC_OUT2.Name = "dspValore_DAC_OUT2";
            this.dspValore_DAC_OUT2.Size = new System.Drawing.Size(126, 24);
            this.dspValore_DAC_OUT2.TabIndex = 120;
            this.dspValore_DAC_OUT2.Text = "0000.00";
            this.dspValore_DAC_OUT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPowerFactor_DAC_OUT2
            // 
            this.dspPowerFactor_DAC_OUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPowerFactor_DAC_OUT2.Location = new System.Drawing.Point(9, 106);
            this.dspPowerFactor_DAC_OUT2.Name = "dspPowerFactor_DAC_OUT2";
            this.dspPowerFactor_DAC_OUT2.Size = new System.Drawing.Size(126, 24);
            this.dspPowerFactor_DAC_OUT2.TabIndex = 119;
            this.dspPowerFactor_DAC_OUT2.Text = "0000.00";
            this.dspPowerFactor_DAC_OUT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPotenza_DAC_OUT2
            // 
            this.dspPotenza_DAC_OUT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPotenza_DAC_OUT2.Location = new System.Drawing.Point(9, 49);
            this.dspPotenza_DAC_OUT2.Name = "dspPotenza_DAC_OUT2";
            this.dspPotenza_DAC_OUT2.Size = new System.Drawing.Size(126, 24);
            this.dspPotenza_DAC_OUT2.TabIndex = 118;
            this.dspPotenza_DAC_OUT2.Text = "0000.00";
            this.dspPotenza_DAC_OUT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodiceUscite_DAC2
            // 
            this.txtCodiceUscite_DAC2.Location = new System.Drawing.Point(7, 230);
            this.txtCodiceUscite_DAC2.MaxLength = 6;
            this.txtCodiceUscite_DAC2.Name = "txtCodiceUscite_DAC2";
            this.txtCodiceUscite_DAC2.PasswordChar = '*';
            this.txtCodiceUscite_DAC2.Size = new System.Drawing.Size(70, 20);
            this.txtCodiceUscite_DAC2.TabIndex = 115;
            this.txtCodiceUscite_DAC2.Visible = false;
            // 
            // btnOFF_DAC_Out2
            // 
            this.btnOFF_DAC_Out2.BackColor = System.Drawing.Color.Transparent;
            this.btnOFF_DAC_Out2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOFF_DAC_Out2.ForeColor = System.Drawing.Color.Black;
            this.btnOFF_DAC_Out2.Location = new System.Drawing.Point(7, 277);
            this.btnOFF_DAC_Out2.Name = "btnOFF_DAC_Out2";
            this.btnOFF_DAC_Out2.Size = new System.Drawing.Size(122, 21);
            this.btnOFF_DAC_Out2.TabIndex = 117;
            this.btnOFF_DAC_Out2.Tag = "1";
            this.btnOFF_DAC_Out2.Text = "_Disattivazione";
            this.btnOFF_DAC_Out2.UseVisualStyleBackColor = false;
            this.btnOFF_DAC_Out2.Visible = false;
            this.btnOFF_DAC_Out2.Click += new System.EventHandler(this.btnOFF_DAC_Out_Click);
            // 
            // btnON_DAC_Out2
            // 
            this.btnON_DAC_Out2.BackColor = System.Drawing.Color.Transparent;
            this.btnON_DAC_Out2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnON_DAC_Out2.ForeColor = System.Drawing.Color.Black;
            this.btnON_DAC_Out2.Location = new System.Drawing.Point(7, 253);
            this.btnON_DAC_Out2.Name = "btnON_DAC_Out2";
            this.btnON_DAC_Out2.Size = new System.Drawing.Size(122, 21);
            this.btnON_DAC_Out2.TabIndex = 116;
            this.btnON_DAC_Out2.Tag = "1";
            this.btnON_DAC_Out2.Text = "_Attivazione";
            this.btnON_DAC_Out2.UseVisualStyleBackColor = false;
            this.btnON_DAC_Out2.Visible = false;
            this.btnON_DAC_Out2.Click += new System.EventHandler(this.btnON_DAC_Out_Click);
            // 
            // trackBar2
            // 
            this.trackBar2.BackColor = System.Drawing.Color.White;
            this.trackBar2.Location = new System.Drawing.Point(7, 253);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(138, 45);
            this.trackBar2.TabIndex = 87;
            this.trackBar2.Tag = "1";
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.Value = 1;
            this.trackBar2.Visible = false;
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // lblValore_DAC_OUT2
            // 
            this.lblValore_DAC_OUT2.Location = new System.Drawing.Point(4, 151);
            this.lblValore_DAC_OUT2.Name = "lblValore_DAC_OUT2";
            this.lblValore_DAC_OUT2.Size = new System.Drawing.Size(143, 13);
            this.lblValore_DAC_OUT2.TabIndex = 77;
            this.lblValore_DAC_OUT2.Text = "_Corrente";
            // 
            // lblPowerFactor_DAC_OUT2
            // 
            this.lblPowerFactor_DAC_OUT2.Location = new System.Drawing.Point(6, 90);
            this.lblPowerFactor_DAC_OUT2.Name = "lblPowerFactor_DAC_OUT2";
            this.lblPowerFactor_DAC_OUT2.Size = new System.Drawing.Size(143, 13);
            this.lblPowerFactor_DAC_OUT2.TabIndex = 75;
            this.lblPowerFactor_DAC_OUT2.Text = "_Cos φ";
            this.lblPowerFactor_DAC_OUT2.Visible = false;
            // 
            // lblPotenza_DAC_OUT2
            // 
            this.lblPotenza_DAC_OUT2.Location = new System.Drawing.Point(4, 30);
            this.lblPotenza_DAC_OUT2.Name = "lblPotenza_DAC_OUT2";
            this.lblPotenza_DAC_OUT2.Size = new System.Drawing.Size(143, 13);
            this.lblPotenza_DAC_OUT2.TabIndex = 73;
            this.lblPotenza_DAC_OUT2.Text = "_Potenza";
            // 
            // grpDACOut1
            // 
            this.grpDACOut1.Controls.Add(this.dspValore_DAC_OUT1);
            this.grpDACOut1.Controls.Add(this.dspPowerFactor_DAC_OUT1);
            this.grpDACOut1.Controls.Add(this.dspPotenza_DAC_OUT1);
            this.grpDACOut1.Controls.Add(this.txtCodiceUscite_DAC1);
            this.grpDACOut1.Controls.Add(this.btnOFF_DAC_Out1);
            this.grpDACOut1.Controls.Add(this.btnON_DAC_Out1);
            this.grpDACOut1.Controls.Add(this.trackBar1);
            this.grpDACOut1.Controls.Add(this.lblValore_DAC_OUT1);
            this.grpDACOut1.Controls.Add(this.lblPowerFactor_DAC_OUT1);
            this.grpDACOut1.Controls.Add(this.lblPotenza_DAC_OUT1);
            this.grpDACOut1.Location = new System.Drawing.Point(0, 68);
            this.grpDACOut1.Name = "grpDACOut1";
            this.grpDACOut1.Size = new System.Drawing.Size(153, 311);
            this.grpDACOut1.TabIndex = 289;
            this.grpDACOut1.TabStop = false;
            this.grpDACOut1.Text = "_Uscita 1";
            // 
            // dspValore_DAC_OUT1
            // 
            this.dspValore_DAC_OUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspValore_DAC_OUT1.Location = new System.Drawing.Point(6, 167);
            this.dspValore_DAC_OUT1.Name = "dspValore_DAC_OUT1";
            this.dspValore_DAC_OUT1.Size = new System.Drawing.Size(126, 24);
            this.dspValore_DAC_OUT1.TabIndex = 117;
            this.dspValore_DAC_OUT1.Text = "0000.00";
            this.dspValore_DAC_OUT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPowerFactor_DAC_OUT1
            // 
            this.dspPowerFactor_DAC_OUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPowerFactor_DAC_OUT1.Location = new System.Drawing.Point(6, 106);
            this.dspPowerFactor_DAC_OUT1.Name = "dspPowerFactor_DAC_OUT1";
            this.dspPowerFactor_DAC_OUT1.Size = new System.Drawing.Size(126, 24);
            this.dspPowerFactor_DAC_OUT1.TabIndex = 116;
            this.dspPowerFactor_DAC_OUT1.Text = "0000.00";
            this.dspPowerFactor_DAC_OUT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspPotenza_DAC_OUT1
            // 
            this.dspPotenza_DAC_OUT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspPotenza_DAC_OUT1.Location = new System.Drawing.Point(6, 49);
            this.dspPotenza_DAC_OUT1.Name = "dspPotenza_DAC_OUT1";
            this.dspPotenza_DAC_OUT1.Size = new System.Drawing.Size(126, 24);
            this.dspPotenza_DAC_OUT1.TabIndex = 115;
            this.dspPotenza_DAC_OUT1.Text = "0000.00";
            this.dspPotenza_DAC_OUT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodiceUscite_DAC1
            // 
            this.txtCodiceUscite_DAC1.Location = new System.Drawing.Point(7, 230);
            this.txtCodiceUscite_DAC1.MaxLength = 6;
            this.txtCodiceUscite_DAC1.Name = "txtCodiceUscite_DAC1";
            this.txtCodiceUscite_DAC1.PasswordChar = '*';
            this.txtCodiceUscite_DAC1.Size = new System.Drawing.Size(70, 20);
            this.txtCodiceUscite_DAC1.TabIndex = 112;
            this.txtCodiceUscite_DAC1.Visible = false;
            // 
            // btnOFF_DAC_Out1
            // 
            this.btnOFF_DAC_Out1.BackColor = System.Drawing.Color.Transparent;
            this.btnOFF_DAC_Out1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOFF_DAC_Out1.ForeColor = System.Drawing.Color.Black;
            this.btnOFF_DAC_Out1.Location = new System.Drawing.Point(7, 277);
            this.btnOFF_DAC_Out1.Name = "btnOFF_DAC_Out1";
            this.btnOFF_DAC_Out1.Size = new System.Drawing.Size(122, 21);
            this.btnOFF_DAC_Out1.TabIndex = 114;
            this.btnOFF_DAC_Out1.Tag = "0";
            this.btnOFF_DAC_Out1.Text = "_Disattivazione";
            this.btnOFF_DAC_Out1.UseVisualStyleBackColor = false;
            this.btnOFF_DAC_Out1.Visible = false;
            this.btnOFF_DAC_Out1.Click += new System.EventHandler(this.btnOFF_DAC_Out_Click);
            // 
            // btnON_DAC_Out1
            // 
            this.btnON_DAC_Out1.BackColor = System.Drawing.Color.Transparent;
            this.btnON_DAC_Out1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnON_DAC_Out1.ForeColor = System.Drawing.Color.Black;
            this.btnON_DAC_Out1.Location = new System.Drawing.Point(7, 253);
            this.btnON_DAC_Out1.Name = "btnON_DAC_Out1";
            this.btnON_DAC_Out1.Size = new System.Drawing.Size(122, 21);
            this.btnON_DAC_Out1.TabIndex = 113;
            this.btnON_DAC_Out1.Tag = "0";
            this.btnON_DAC_Out1.Text = "_Attivazione";
            this.btnON_DAC_Out1.UseVisualStyleBackColor = false;
            this.btnON_DAC_Out1.Visible = false;
            this.btnON_DAC_Out1.Click += new System.EventHandler(this.btnON_DAC_Out_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.Location = new System.Drawing.Point(7, 253);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(138, 45);
            this.trackBar1.TabIndex = 86;
            this.trackBar1.Tag = "0";
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Value = 1;
            this.trackBar1.Visible = false;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // lblValore_DAC_OUT1
            // 
            this.lblValore_DAC_OUT1.Location = new System.Drawing.Point(1, 151);
            this.lblValore_DAC_OUT1.Name = "lblValore_DAC_OUT1";
            this.lblValore_DAC_OUT1.Size = new System.Drawing.Size(143, 13);
            this.lblValore_DAC_OUT1.TabIndex = 83;
            this.lblValore_DAC_OUT1.Text = "_Corrente";
            // 
            // lblPowerFactor_DAC_OUT1
            // 
            this.lblPowerFactor_DAC_OUT1.Location = new System.Drawing.Point(3, 90);
            this.lblPowerFactor_DAC_OUT1.Name = "lblPowerFactor_DAC_OUT1";
            this.lblPowerFactor_DAC_OUT1.Size = new System.Drawing.Size(143, 13);
            this.lblPowerFactor_DAC_OUT1.TabIndex = 81;
            this.lblPowerFactor_DAC_OUT1.Text = "_Cos φ";
            this.lblPowerFactor_DAC_OUT1.Visible = false;
            // 
            // lblPotenza_DAC_OUT1
            // 
            this.lblPotenza_DAC_OUT1.Location = new System.Drawing.Point(1, 30);
            this.lblPotenza_DAC_OUT1.Name = "lblPotenza_DAC_OUT1";
            this.lblPotenza_DAC_OUT1.Size = new System.Drawing.Size(143, 13);
            this.lblPotenza_DAC_OUT1.TabIndex = 79;
            this.lblPotenza_DAC_OUT1.Text = "_Potenza";
            // 
            // lblIndirizzoPeriferica
            // 
            this.lblIndirizzoPeriferica.Location = new System.Drawing.Point(2, 12);
            this.lblIndirizzoPeriferica.Name = "lblIndirizzoPeriferica";
            this.lblIndirizzoPeriferica.Size = new System.Drawing.Size(126, 17);
            this.lblIndirizzoPeriferica.TabIndex = 287;
            this.lblIndirizzoPeriferica.Text = "_Indirizzo periferica";
            // 
            // cmbIndirizzoPeriferica
            // 
            this.cmbIndirizzoPeriferica.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbIndirizzoPeriferica.Location = new System.Drawing.Point(135, 11);
            this.cmbIndirizzoPeriferica.Name = "cmbIndirizzoPeriferica";
            this.cmbIndirizzoPeriferica.Size = new System.Drawing.Size(121, 21);
            this.cmbIndirizzoPeriferica.TabIndex = 288;
            // 
            // UP_Nexus
            // 
            this.UP_Nexus.AutoScroll = true;
            this.UP_Nexus.Controls.Add(this.btnRefreshNexus);
            this.UP_Nexus.Controls.Add(this.GrpiNexusPER);
            this.UP_Nexus.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Nexus.Name = "UP_Nexus";
            this.UP_Nexus.Size = new System.Drawing.Size(1050, 988);
            // 
            // btnRefreshNexus
            // 
            this.btnRefreshNexus.Location = new System.Drawing.Point(877, 1);
            this.btnRefreshNexus.Name = "btnRefreshNexus";
            this.btnRefreshNexus.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshNexus.TabIndex = 185;
            this.btnRefreshNexus.Text = "_Refresh";
            this.btnRefreshNexus.UseVisualStyleBackColor = true;
            this.btnRefreshNexus.Click += new System.EventHandler(this.btnRefreshNexus_Click);
        }
    }
}
