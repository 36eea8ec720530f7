/*
 * Helpers for a print form that turn raw controller bytes into display text: timer values, icon
 * grid bits, menu entry labels, timer descriptions and fog model names. The form also closes on
 * Escape and lays out a report viewer that fills the window, plus a hidden picture box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using CrystalDecisions.Windows.Forms;


namespace Centrale6
{
    /// <summary>
    /// Descrizione di riepilogo per frmStampe.
    /// </summary>
    public partial class Living_Stampe_ALL : Form
    {
        #region Membri



        private UltraPictureBox pictureBox1;
        #endregion

        #region Codifica
        /// <summary>
        /// 0xFF means no value and prints as two spaces, matching the two-digit width; 7 gives
        /// "07".
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 0xFF)
            {
                return "  ";
            }

            return MyVal.ToString("00");
        }
        /// <summary>
        /// Shows the value plus one, so 0 gives "01". Testing 0xFF first keeps the sum at 255 or
        /// less, within what Convert.ToByte accepts.
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            if (MyVal == 0xFF)
            {
                return "  ";
            }

            return Convert.ToByte(MyVal + 1).ToString("00");
        }

        /// <summary>
        /// Rows 0 to 7 use bit riga of byte colonna+2. Higher rows use a second block offset by
        /// MAX_NUM_COLONNE with bit riga-8, so riga 10 reads bit 2.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, general.t_icona icona)
        {
            if (riga < 8)
            {
                return general.IsBitSet(icona.DatiIco.dati[colonna + 2], riga);
            }

            else
            {
                return general.IsBitSet(icona.DatiIco.dati[colonna + general.MAX_NUM_COLONNE + 2], (byte)(riga - 8));
            }

        }
        /// <summary>
        /// The label's string index is 100 plus the entry code, so code 4 looks up 104.
        /// </summary>
        private string CodificaIngressoMenuUtente(byte MyAppo)
        {
            return (StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 100 + MyAppo, true));
        }

        /// <summary>
        /// Timer numbers start at 1, so timer 1 reads entry 0. Both 0 and 0xFF mean no timer.
        /// </summary>
        private string CodificaTimer(byte MyTimer)
        {
            if ((MyTimer == 0) || (MyTimer == 0xFF))
            {
                return "-";
            }
            else
            {
                return _Tag_Ram.Descrizioni.timers[MyTimer - 1].descrizione;
            }
        }
        /// <summary>
        /// Only three fog type codes have a label. Any other code returns the empty string.
        /// </summary>
        private string CodificaModelloNebbiogeno(general.t_prg_fog_panel MyNebbiogeno)
        {
            string _Appo = "";

            switch (MyNebbiogeno.tipo_fog)
            {

                case 0x32:
                    _Appo = (StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 109, true));
                    break;


                case 0x34:
                    _Appo = (StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 111, true));
                    break;

                case 0x44:
                    _Appo = (StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 113, true));
                    break;
            }

            return _Appo;

        }

        #endregion

        /// <summary>
        /// This fires for the whole form because KeyPreview is set in InitializeComponent.
        /// </summary>
        private void FrmStampe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Stampe_ALL));
            this.CRViewer = new CrystalReportViewer();
            this.pictureBox1 = new UltraPictureBox();
            this.SuspendLayout();
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = BorderStyle.FixedSingle;
            this.CRViewer.DisplayGroupTree = false;
            this.CRViewer.Dock = DockStyle.Fill;
            this.CRViewer.Location = new Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.SelectionFormula = "";
            this.CRViewer.ShowRefreshButton = false;
            this.CRViewer.Size = new Size(674, 525);
            this.CRViewer.TabIndex = 0;
            this.CRViewer.ViewTimeSelectionFormula = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderShadowColor = Color.Empty;
            this.pictureBox1.DefaultImage = ((Image)(resources.GetObject("pictureBox1.DefaultImage")));
            this.pictureBox1.DrawBorderShadow = true;
            this.pictureBox1.Image = resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(570, 429);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(104, 72);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.Visible = false;
            // 
            // FrmStampe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(674, 525);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CRViewer);
            this.KeyPreview = true;
            this.Name = "FrmStampe";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "_Stampe";
            this.Load += new EventHandler(this.FrmStampe_Load);
            this.KeyPress += new KeyPressEventHandler(this.FrmStampe_KeyPress);
            this.ResumeLayout(false);
        }
    }
}
