namespace Centrale5 {
    public partial class Living_Stampe_ALL : System.Windows.Forms.Form {
        /// <summary>
        ///Variabili
        /// </summary>

        /// <summary>
        /// Required designer variable.
        /// </summary>

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Stampe_ALL));
            this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRViewer.DisplayGroupTree = false;
            this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRViewer.Location = new System.Drawing.Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.SelectionFormula = "";
            this.CRViewer.ShowRefreshButton = false;
            this.CRViewer.Size = new System.Drawing.Size(674, 525);
            this.CRViewer.TabIndex = 0;
            this.CRViewer.ViewTimeSelectionFormula = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
            this.pictureBox1.DrawBorderShadow = true;
            this.pictureBox1.Image = ((object)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(570, 429);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 72);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.Visible = false;
            // 
            // Living_Stampe_ALL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 525);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CRViewer);
            this.KeyPreview = true;
            this.Name = "FrmStampe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Stampe";
            this.Load += new System.EventHandler(this.FrmStampe_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmStampe_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        #region funzioni private

        private string CodificaTimerToString(byte MyVal) {
            if (MyVal == 0xFF)
                return ("  ");
            else
                return (MyVal.ToString("00"));
        }

        private string CodificaTimerToString1(byte MyVal) {
            if (MyVal == 0xFF)
                return ("  ");
            else
                return (System.Convert.ToByte(MyVal + 1).ToString("00"));

        }

        private bool verificaCella(byte riga, byte colonna, general.t_icona icona) {
            if (riga < 8) {
                return (myLib.general.IsBitSet(icona.DatiIco.dati[colonna + 2], riga));
            }
            else {
                return (myLib.general.IsBitSet(icona.DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], System.Convert.ToByte(riga - 8)));

            }
        }

        private string CodificaIngressoMenuUtente(byte MyAppo) {
            return myLib.StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, (int)(100 + MyAppo), true);
        }

        private string CodificaTimer(byte MyTimer) {
            if (MyTimer == 0 || MyTimer == 0xff)
                return ("-");
            return (_Tag_Ram.Descrizioni.timers[MyTimer - 1].descrizione);
        }

        private string CodificaModelloNebbiogeno(general.t_prg_fog_panel MyNebbiogeno) {
            string MyModel = "";

            switch (MyNebbiogeno.tipo_fog) {
                case 50:
                    MyModel = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 109, true);
                    break;
                case 52:
                    MyModel = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 111, true);
                    break;
                case 68:
                    MyModel = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 113, true);
                    break;
                default:
                    break;
            }
            return MyModel;
        }


        #endregion

        #region eventi maschera
        private void FrmStampe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
                this.Close();
        }
#endregion
    }

}
