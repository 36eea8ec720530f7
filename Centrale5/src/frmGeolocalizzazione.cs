using Talmenex_Maps_Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Dialog for picking a location on a map. After DialogResult.OK, CoordinateSel holds the
    /// chosen coordinates.
    /// </summary>
    public class frmGeolocalizzazione : Form
    {
        public globaldef.globaldatatype _DatiGlobali;

        public general.Tag_RAM_Globale _ram;

        private string gsCoordinateSel;

        private Talmenex_Maps_Library.ButtonPanelCtl MyButtonPanelCtl;

        private Talmenex_Maps_Library.MapCtl MyMapCtl;

        private IContainer components;

        private PrintDialog printDialog1;

        private PrintDocument printDocument1;

        public string CoordinateSel
        {
            get
            {
                return this.gsCoordinateSel;
            }
            set
            {
                this.gsCoordinateSel = value;
            }
        }

        public frmGeolocalizzazione(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali)
        {
            // Starts empty so that a dialog closed without ExitOk leaves CoordinateSel as ""
            // rather than null.
            this.gsCoordinateSel = "";
            this.InitializeComponent();
            this._DatiGlobali = DatiGlobali;
            this._ram = ram;
            // Must follow the assignment of _DatiGlobali. It replaces the designer title set in
            // InitializeComponent.
            this.Text = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 108, true);
            this.MyButtonPanelCtl = new Talmenex_Maps_Library.ButtonPanelCtl();
            this.MyButtonPanelCtl.Dock = DockStyle.Top;
            this.MyButtonPanelCtl.CenterMapClicked += new EventHandler(buttonPanelCtl1_CenterMapClicked);
            this.MyButtonPanelCtl.LevelValueChanged += new EventHandler<Talmenex_Maps_Library.ButtonPanelCtl.LevelValueArgs>(buttonPanelCtl1_LevelValueChanged);
            this.MyButtonPanelCtl.PrintMapClicked += new EventHandler(buttonPanelCtl1_PrintMapClicked);
            this.MyButtonPanelCtl.RefreshMapClicked += new EventHandler(buttonPanelCtl1_RefreshMapClicked);
            this.MyButtonPanelCtl.SaveAllMapClicked += new EventHandler(buttonPanelCtl1_SaveAllMapClicked);
            this.MyButtonPanelCtl.SaveMapAsImageClicked += new EventHandler(buttonPanelCtl1_SaveMapAsImageClicked);
            this.MyButtonPanelCtl.ExitOk += new EventHandler(buttonPanelCtl1_ExitOk);
            this.MyButtonPanelCtl.SkinColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            // Entries 109 to 114 of string section 30135 must be filled before ImpostaLingua
            // applies them.
            this.MyButtonPanelCtl.StringheLingua = new string[6];
            this.MyButtonPanelCtl.StringheLingua[0] = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 109, true);
            this.MyButtonPanelCtl.StringheLingua[1] = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 110, true);
            this.MyButtonPanelCtl.StringheLingua[2] = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 111, true);
            this.MyButtonPanelCtl.StringheLingua[3] = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 112, true);
            this.MyButtonPanelCtl.StringheLingua[4] = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 113, true);
            this.MyButtonPanelCtl.StringheLingua[5] = myLib.StringheFunct.CercaStringa(30135, this._DatiGlobali.StringheGlobali, 114, true);
            this.MyButtonPanelCtl.ImpostaLingua();
            base.Controls.Add(this.MyButtonPanelCtl);
            this.MyMapCtl = new Talmenex_Maps_Library.MapCtl();
            this.MyMapCtl.Dock = DockStyle.None;
            this.MyMapCtl.Size = new Size(701, 451);
            // The map is not docked. It sits below the panel docked at the top, with a fixed size
            // inside the 705x543 client area.
            this.MyMapCtl.Location = new Point(3, 96);
            // Zoom level is kept in step both ways between map and panel. Selected coordinates
            // flow from the map to the panel.
            this.MyMapCtl.CoordSelectedChanged += new EventHandler<Talmenex_Maps_Library.MapCtl.CoordSelectedArgs>(mapCtl1_CoordSelectedChanged);
            this.MyMapCtl.LevelValueChanged += new EventHandler<Talmenex_Maps_Library.ButtonPanelCtl.LevelValueArgs>(mapCtl1_LevelValueChanged);
            base.Controls.Add(this.MyMapCtl);
        }

        private void buttonPanelCtl1_CenterMapClicked(object sender, EventArgs e)
        {
            this.MyMapCtl.SetCenterMap();
        }

        private void buttonPanelCtl1_LevelValueChanged(object sender, Talmenex_Maps_Library.ButtonPanelCtl.LevelValueArgs e)
        {
            this.MyMapCtl.Level = e.Level;
        }

        private void buttonPanelCtl1_PrintMapClicked(object sender, EventArgs e)
        {
            // Printing happens only after the user confirms. printDocument1 is bound to
            // printDialog1, so the chosen printer settings apply.
            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.printDocument1.Print();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap bmp = new Bitmap(this.MyMapCtl.Width, this.MyMapCtl.Height))
            {
                this.MyMapCtl.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                e.Graphics.DrawImage(bmp, e.MarginBounds.Location);
            }
        }

        /// <summary>
        /// Public so the owner can redraw the map without going through the button panel.
        /// </summary>
        public void RefreshForm()
        {
            this.MyMapCtl.RefreshControl();
        }

        private void buttonPanelCtl1_RefreshMapClicked(object sender, EventArgs e)
        {
            this.RefreshForm();
        }

        private void buttonPanelCtl1_SaveAllMapClicked(object sender, EventArgs e)
        {
            FrmMapDownloader.DownloadMap();
        }

        private void buttonPanelCtl1_SaveMapAsImageClicked(object sender, EventArgs e)
        {
            FrmMapDownloader.SaveMapAsImage(this.MyMapCtl.PiFormat, this.MyMapCtl.Level);
        }

        private void mapCtl1_CoordSelectedChanged(object sender, Talmenex_Maps_Library.MapCtl.CoordSelectedArgs e)
        {
            this.MyButtonPanelCtl.Posizione = e.CoordSelected;
        }

        private void mapCtl1_LevelValueChanged(object sender, Talmenex_Maps_Library.ButtonPanelCtl.LevelValueArgs e)
        {
            this.MyButtonPanelCtl.Level = e.Level;
        }

        /// <summary>
        /// Runs on every closing route, including ExitOk, the close box and the owner, so the map
        /// control is always told it is closing.
        /// </summary>
        private void frmGeolocalizzazione_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.MyMapCtl.ControlClosing();
        }

        private void buttonPanelCtl1_ExitOk(object sender, EventArgs e)
        {
            // The result is whatever the panel's Posizione holds at exit. Setting DialogResult on
            // a modal form also closes it.
            this.gsCoordinateSel = this.MyButtonPanelCtl.Posizione;
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.printDialog1 = new PrintDialog();
            this.printDocument1 = new PrintDocument();
            base.SuspendLayout();
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            this.printDocument1.DocumentName = "Simple Map";
            this.printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(705, 543);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmGeolocalizzazione";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Geolocalizzazione";
            base.FormClosing += new FormClosingEventHandler(frmGeolocalizzazione_FormClosing);
            base.ResumeLayout(false);
        }
    }
}
