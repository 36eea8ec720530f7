/*
 * Lays out the shutter labels and pictures on a seven-column grid, where item n goes to column
 * (n-1) % 7 and row (n-1) / 7, so picture 9 lands at x 121, y 151. It also builds the temperature
 * tab, its panel, the probe numbers and some probe labels, and on the add button opens the bus
 * device dialog for "TEM".
 */
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali
    {
        /// <summary>
        /// The designer part between InitializeComponentPart36 (which stops at lblTAPP_24) and Part38 (which
        /// goes on from lblSTERM_7): the shutter labels 2 to 24 and pictures 1 to 30, and the temperature probe
        /// tab with its panel, labels and add button, which no other part lays out. Positions follow the grid
        /// of the parts around it (labels of the shutters every 110 by 120 pixels, of the probes every 110 by
        /// 101) and the tags of the pictures go on from the probes' 177 downwards (shutter N is 146 + N).
        /// </summary>
        private void InitializeComponentPart37()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            int[] colonneTapp = { 11, 121, 231, 341, 451, 561, 679 };

            Label[] lblTapp = { lblTAPP_2, lblTAPP_3, lblTAPP_4, lblTAPP_5, lblTAPP_6, lblTAPP_7, lblTAPP_8, lblTAPP_9, lblTAPP_10, lblTAPP_11, lblTAPP_12, lblTAPP_13, lblTAPP_14, lblTAPP_15, lblTAPP_16, lblTAPP_17, lblTAPP_18, lblTAPP_19, lblTAPP_20, lblTAPP_21, lblTAPP_22, lblTAPP_23, lblTAPP_24 };
            for (int i = 0; i < lblTapp.Length; i++)
            {
                int n = i + 2;
                lblTapp[i].AutoSize = true;
                lblTapp[i].Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                lblTapp[i].Location = new Point(colonneTapp[(n - 1) % 7], 13 + 120 * ((n - 1) / 7));
                lblTapp[i].Name = "lblTAPP_" + n;
                lblTapp[i].Size = new Size(62, 15);
                lblTapp[i].TabIndex = 132 + n;
                lblTapp[i].Text = "Tapp. " + n.ToString("000");
                lblTapp[i].TextAlign = ContentAlignment.BottomLeft;
                lblTapp[i].Visible = false;
            }

            PictureBox[] pbTapp = { pbTAPP_1, pbTAPP_2, pbTAPP_3, pbTAPP_4, pbTAPP_5, pbTAPP_6, pbTAPP_7, pbTAPP_8, pbTAPP_9, pbTAPP_10, pbTAPP_11, pbTAPP_12, pbTAPP_13, pbTAPP_14, pbTAPP_15, pbTAPP_16, pbTAPP_17, pbTAPP_18, pbTAPP_19, pbTAPP_20, pbTAPP_21, pbTAPP_22, pbTAPP_23, pbTAPP_24, pbTAPP_25, pbTAPP_26, pbTAPP_27, pbTAPP_28, pbTAPP_29, pbTAPP_30 };
            for (int i = 0; i < pbTapp.Length; i++)
            {
                int n = i + 1;
                pbTapp[i].Cursor = Cursors.Hand;
                pbTapp[i].Image = (Image)resources.GetObject("pbTAPP_" + n + ".Image");
                pbTapp[i].Location = new Point(colonneTapp[(n - 1) % 7], 31 + 120 * ((n - 1) / 7));
                pbTapp[i].Name = "pbTAPP_" + n;
                pbTapp[i].Size = new Size(70, 37);
                pbTapp[i].SizeMode = PictureBoxSizeMode.StretchImage;
                pbTapp[i].TabIndex = 90 + n;
                pbTapp[i].TabStop = false;
                pbTapp[i].Tag = (146 + n).ToString();
                pbTapp[i].Visible = false;
                pbTapp[i].Click += new System.EventHandler(this.pbDevice_Click);
            }

            // UP_Temperatura
            this.UP_Temperatura.AutoScroll = true;
            this.UP_Temperatura.Controls.Add(this.pnlTemperatura);
            this.UP_Temperatura.Location = new Point(-10000, -10000);
            this.UP_Temperatura.Name = "UP_Temperatura";
            this.UP_Temperatura.Size = new Size(909, 1224);
            this.UP_Temperatura.Click += new System.EventHandler(this.pbDevice_Click);

            // pnlTemperatura
            this.pnlTemperatura.Controls.Add(this.btnAggiungiTemperatura);
            this.pnlTemperatura.Controls.AddRange(new Control[] { lblNTEMP_1, lblNTEMP_2, lblNTEMP_3, lblNTEMP_4, lblNTEMP_5, lblNTEMP_6, lblNTEMP_7, lblNTEMP_8, lblNTEMP_9, lblNTEMP_10, lblNTEMP_11, lblNTEMP_12, lblNTEMP_13, lblNTEMP_14, lblNTEMP_15 });
            this.pnlTemperatura.Controls.AddRange(new Control[] { lblSTERM_1, lblSTERM_2, lblSTERM_3, lblSTERM_4, lblSTERM_5, lblSTERM_6, lblSTERM_7, lblSTERM_8, lblSTERM_9, lblSTERM_10, lblSTERM_11, lblSTERM_12, lblSTERM_13, lblSTERM_14, lblSTERM_15 });
            this.pnlTemperatura.Controls.AddRange(new Control[] { pbSTERM_TERM_1_1, pbSTERM_TERM_2_1, pbSTERM_TERM_3_1, pbSTERM_TERM_4_1, pbSTERM_TERM_5_1, pbSTERM_TERM_6_1, pbSTERM_TERM_7_1, pbSTERM_TERM_8_1, pbSTERM_TERM_9_1, pbSTERM_TERM_10_1, pbSTERM_TERM_11_1, pbSTERM_TERM_12_1, pbSTERM_TERM_13_1, pbSTERM_TERM_14_1, pbSTERM_TERM_15_1 });
            this.pnlTemperatura.Controls.AddRange(new Control[] { pbSTERM_CONN_1_1, pbSTERM_CONN_2_1, pbSTERM_CONN_3_1, pbSTERM_CONN_4_1, pbSTERM_CONN_5_1, pbSTERM_CONN_6_1, pbSTERM_CONN_7_1, pbSTERM_CONN_8_1, pbSTERM_CONN_9_1, pbSTERM_CONN_10_1, pbSTERM_CONN_11_1, pbSTERM_CONN_12_1, pbSTERM_CONN_13_1, pbSTERM_CONN_14_1, pbSTERM_CONN_15_1 });
            this.pnlTemperatura.Controls.AddRange(new Control[] { pbSTERM_1, pbSTERM_2, pbSTERM_3, pbSTERM_4, pbSTERM_5, pbSTERM_6, pbSTERM_7, pbSTERM_8, pbSTERM_9, pbSTERM_10, pbSTERM_11, pbSTERM_12, pbSTERM_13, pbSTERM_14, pbSTERM_15 });
            this.pnlTemperatura.Dock = DockStyle.Fill;
            this.pnlTemperatura.Location = new Point(0, 0);
            this.pnlTemperatura.Name = "pnlTemperatura";
            this.pnlTemperatura.Size = new Size(909, 1224);
            this.pnlTemperatura.TabIndex = 1253;

            // btnAggiungiTemperatura, where the drawing code puts it when no probe is shown
            this.btnAggiungiTemperatura.BackgroundImage = (Image)resources.GetObject("btnAggiungiTemperatura.BackgroundImage");
            this.btnAggiungiTemperatura.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAggiungiTemperatura.Cursor = Cursors.Hand;
            this.btnAggiungiTemperatura.FlatStyle = FlatStyle.Flat;
            this.btnAggiungiTemperatura.Location = new Point(545, 231);
            this.btnAggiungiTemperatura.Name = "btnAggiungiTemperatura";
            this.btnAggiungiTemperatura.Size = new Size(47, 47);
            this.btnAggiungiTemperatura.TabIndex = 1252;
            this.btnAggiungiTemperatura.UseVisualStyleBackColor = true;
            this.btnAggiungiTemperatura.Click += new System.EventHandler(this.btnAggiungiTemperatura_Click);

            // The probe numbers, which DisegnaImpianto_Termica moves onto their picture
            Label[] lblNTemp = { lblNTEMP_1, lblNTEMP_2, lblNTEMP_3, lblNTEMP_4, lblNTEMP_5, lblNTEMP_6, lblNTEMP_7, lblNTEMP_8, lblNTEMP_9, lblNTEMP_10, lblNTEMP_11, lblNTEMP_12, lblNTEMP_13, lblNTEMP_14, lblNTEMP_15 };
            for (int i = 0; i < lblNTemp.Length; i++)
            {
                int n = i + 1;
                lblNTemp[i].BackColor = Color.Transparent;
                lblNTemp[i].Location = new Point(0, 17);
                lblNTemp[i].Name = "lblNTEMP_" + n;
                lblNTemp[i].Size = new Size(35, 17);
                lblNTemp[i].Text = n.ToString("00");
                lblNTemp[i].TextAlign = ContentAlignment.MiddleCenter;
                lblNTemp[i].Visible = false;
            }

            // The probe labels 1 and 7 to 15; Part38 lays out 2 to 6 and ends lblSTERM_7
            Label[] lblSterm = { lblSTERM_1, lblSTERM_7, lblSTERM_8, lblSTERM_9, lblSTERM_10, lblSTERM_11, lblSTERM_12, lblSTERM_13, lblSTERM_14, lblSTERM_15 };
            int[] numeriSterm = { 1, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
            for (int i = 0; i < lblSterm.Length; i++)
            {
                int n = numeriSterm[i];
                int colonna = (n - 1) % 5;
                lblSterm[i].AutoSize = true;
                lblSterm[i].Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                lblSterm[i].Location = new Point(colonna == 0 ? 7 : 9 + 110 * colonna, 12 + 101 * ((n - 1) / 5));
                lblSterm[i].Name = "lblSTERM_" + n;
                lblSterm[i].Size = new Size(108, 15);
                lblSterm[i].TabIndex = 605 + n;
                lblSterm[i].Text = "_Sonda temp. " + n.ToString("000");
                lblSterm[i].TextAlign = ContentAlignment.BottomLeft;
                lblSterm[i].Visible = false;
            }
        }

        // Adds temperature probes through the bus device dialog, as the other add buttons of the page do.
        private void btnAggiungiTemperatura_Click(object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            // The fields are passed by ref, so the dialog can replace the instances this form
            // reads afterwards.
            frmAggiungiDispositiviBus q = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "TEM", _myForm);
            if (q.ShowDialog() == DialogResult.OK)
            {
                // The page is rebuilt and redrawn only when the dialog returns OK.
                InizializzaComponenti();
                StructToFormImpianto();
                DisegnaImpianto_DISP("TEM");
                general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                AggiornaLabelTabsDispositivi();
                DisegnaAddDispositivi("TEM");
            }
            // The dialog is closed and disposed whichever result it returned.
            q.Close();
            q.Dispose();
        }
    }
}
