using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TALMENEX.Multislider {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Multislider : System.Windows.Forms.UserControl {
        public Multislider() {
            ScorriIndice = false;
            SToolTip1 = "";
            SToolTip2 = "";
            SToolTip3 = "";
            SToolTip4 = "";
            SToolTip5 = "";
            SToolTip6 = "";
            SToolTip7 = "";
            BSoglieFisse = false;
            InitializeComponent();
        }
        private int Offset;
        private int NumeroIndici;
        private string UDM;
        private int MAX;
        private int MIN;
        private double DefaultValue1;
        private double DefaultValue2;
        private double DefaultValue3;
        private double DefaultValue4;
        private double DefaultValue5;
        private double DefaultValue6;
        private bool ScorriIndice;
        private System.Drawing.Color BarColor1;
        private System.Drawing.Color BarColor2;
        private System.Drawing.Color BarColor3;
        private System.Drawing.Color BarColor4;
        private System.Drawing.Color BarColor5;
        private System.Drawing.Color BarColor6;
        private System.Drawing.Color BarColor7;
        private string SToolTip1;
        private string SToolTip2;
        private string SToolTip3;
        private string SToolTip4;
        private string SToolTip5;
        private string SToolTip6;
        private string SToolTip7;
        private bool BSoglieFisse;

        public string M_SToolTip1 {
            get {
                return default(string);
            }
            set {
                SToolTip1 = value;
            }
        }

        public string M_SToolTip2 {
            get {
                return default(string);
            }
            set {
                SToolTip2 = value;
            }
        }

        public string M_SToolTip3 {
            get {
                return default(string);
            }
            set {
                SToolTip3 = value;
            }
        }

        public string M_SToolTip4 {
            get {
                return default(string);
            }
            set {
                SToolTip4 = value;
            }
        }

        public string M_SToolTip5 {
            get {
                return default(string);
            }
            set {
                SToolTip5 = value;
            }
        }

        public string M_SToolTip6 {
            get {
                return default(string);
            }
            set {
                SToolTip6 = value;
            }
        }

        public string M_SToolTip7 {
            get {
                return default(string);
            }
            set {
                SToolTip7 = value;
            }
        }

        public System.Drawing.Color M_BarColor1 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor1 = value;
            }
        }

        public System.Drawing.Color M_BarColor2 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor2 = value;
            }
        }

        public System.Drawing.Color M_BarColor3 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor3 = value;
            }
        }

        public System.Drawing.Color M_BarColor4 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor4 = value;
            }
        }

        public System.Drawing.Color M_BarColor5 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor5 = value;
            }
        }

        public System.Drawing.Color M_BarColor6 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor6 = value;
            }
        }

        public System.Drawing.Color M_BarColor7 {
            get {
                return default(System.Drawing.Color);
            }
            set {
                BarColor7 = value;
            }
        }

        public int M_Offset {
            get {
                return default(int);
            }
            set {
                Offset = value;
            }
        }

        public double M_DefaultValue1 {
            get {
                return System.Convert.ToDouble(nud1.Value);
            }
            set {
                DefaultValue1 = value;
            }
        }

        public double M_DefaultValue2 {
            get {
                return System.Convert.ToDouble(nud2.Value);
            }
            set {
                DefaultValue2 = value;
            }
        }

        public double M_DefaultValue3 {
            get {
                return System.Convert.ToDouble(nud3.Value);
            }
            set {
                DefaultValue3 = value;
            }
        }

        public double M_DefaultValue4 {
            get {
                return System.Convert.ToDouble(nud4.Value);
            }
            set {
                DefaultValue4 = value;
            }
        }

        public double M_DefaultValue5 {
            get {
                return System.Convert.ToDouble(nud5.Value);
            }
            set {
                DefaultValue5 = value;
            }
        }

        public double M_DefaultValue6 {
            get {
                return System.Convert.ToDouble(nud6.Value);
            }
            set {
                DefaultValue6 = value;
            }
        }

        public int M_NumeroIndici {
            get {
                return default(int);
            }
            set {
                NumeroIndici = value;
            }
        }

        public string M_UDM {
            get {
                return default(string);
            }
            set {
                UDM = value;
            }
        }

        public int M_MAX {
            get {
                return default(int);
            }
            set {
                MAX = value;
            }
        }

        public int M_MIN {
            get {
                return default(int);
            }
            set {
                MIN = value;
            }
        }

        public bool M_SoglieFisse {
            get {
                return default(bool);
            }
            set {
                BSoglieFisse = value;
            }
        }

        private int LB(int iIndice) {
            int ret;
            if (iIndice == NumeroIndici) {
                ret = PictureBox1.Top;
            }
            else {
                ret = ((System.Windows.Forms.PictureBox)Controls.Find("Indice" + Conversion.Str(iIndice + 1).Trim(), true)[0]).Location.Y;
            }

            return ret;
        }

        private int UB(int iIndice) {
            int ret;
            var Indice = (PictureBox)Controls.Find("Indice" + Conversion.Fix(iIndice).ToString().Trim(), true)[0];
            switch (iIndice) {
                case 1:
                    ret = PictureBox1.Top + PictureBox1.Height - Indice.Height;
                    break;
                default:
                    ret = ((System.Windows.Forms.PictureBox)Controls.Find("Indice" + Conversion.Str(iIndice - 1).Trim(), true)[0]).Location.Y;
                    break;
            }

            return ret;
        }

        private int BoundNud() {
            int ret = default;
            for (int i = 1, loopTo = NumeroIndici; i <= loopTo; i++) {
                var nnud = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(i), true)[0];
                switch (i) {
                    case 1:
                        {
                            nnud.Minimum = 0m;
                            var nudSuccessivo = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(i + 1), true)[0];
                            nnud.Maximum = i == NumeroIndici ? MAX : nudSuccessivo.Value;
                            break;
                        }
                    case var @case when @case == NumeroIndici:
                        {
                            nnud.Maximum = MAX;
                            var nudPrecedente = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(i - 1), true)[0];
                            nnud.Minimum = nudPrecedente.Value;
                            break;
                        }
                    default:
                        {
                            var nudPrecedente = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(i - 1), true)[0];
                            var nudSuccessivo = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(i + 1), true)[0];
                            nnud.Minimum = nudPrecedente.Value;
                            nnud.Maximum = nudSuccessivo.Value;
                            break;
                        }
                }
            }

            return ret;
        }

        private double Valore(int Pos, int IndexHeight) {
            return MAX * ((double)(PictureBox1.Top + PictureBox1.Height - IndexHeight - Pos) / (double)(PictureBox1.Height - IndexHeight));
        }

        private int TrovaOffset(System.Windows.Forms.Control Obj) {
            int ret;
            int TopTotale = default;
            TopTotale += Obj.Top;
            try {
                {
                    var Contenitore = Obj;
                    while (true) {
                        Contenitore = Contenitore.Parent;
                        TopTotale += Contenitore.Top;
                    }
                }
            }
            catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ret = TopTotale;
                ProjectData.ClearProjectError();
            }

            return ret;
        }

        private void DimensionaBar(int iIndice) {
            PictureBox Indice, UpperIndice, DownIndice;
            Panel Bar;
            var newLocation = new Point();
            switch (iIndice) {
                case var @case when @case == NumeroIndici:
                    {
                        Indice = (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0];
                        UpperIndice = iIndice == 1 ? Indice : (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice - 1), true)[0];
                        Bar = (Panel)Controls.Find("Bar" + Conversions.ToString(iIndice), true)[0];
                        var DownBar = (Panel)Controls.Find("Bar" + Conversions.ToString(iIndice + 1), true)[0];
                        newLocation.X = 77;
                        newLocation.Y = PictureBox1.Top + Indice.Height / 2;
                        DownBar.Location = newLocation;
                        DownBar.Height = Indice.Location.Y - PictureBox1.Top;
                        newLocation.X = 77;
                        newLocation.Y = Indice.Location.Y + Indice.Height / 2;
                        Bar.Location = newLocation;
                        Bar.Height = (iIndice == 1 ? PictureBox1.Top + PictureBox1.Height - Indice.Height : UpperIndice.Location.Y) - Indice.Location.Y;
                        break;
                    }
                case 1:
                    {
                        Indice = (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0];
                        DownIndice = (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice + 1), true)[0];
                        Bar = (Panel)Controls.Find("Bar" + Conversions.ToString(iIndice), true)[0];
                        var DownBar = (Panel)Controls.Find("Bar" + Conversions.ToString(iIndice + 1), true)[0];
                        newLocation.X = 77;
                        newLocation.Y = Indice.Location.Y + Indice.Height / 2;
                        Bar.Location = newLocation;
                        Bar.Height = PictureBox1.Top + PictureBox1.Height - Indice.Height - Indice.Location.Y;
                        newLocation.X = 77;
                        newLocation.Y = DownIndice.Location.Y + Indice.Height / 2;
                        DownBar.Location = newLocation;
                        DownBar.Height = Indice.Location.Y - DownIndice.Location.Y;
                        break;
                    }
                default:
                    {
                        Indice = (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0];
                        UpperIndice = (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice - 1), true)[0];
                        DownIndice = (PictureBox)Controls.Find("Indice" + Conversions.ToString(iIndice + 1), true)[0];
                        Bar = (Panel)Controls.Find("Bar" + Conversions.ToString(iIndice), true)[0];
                        var DownBar = (Panel)Controls.Find("Bar" + Conversions.ToString(iIndice + 1), true)[0];
                        newLocation.X = 77;
                        newLocation.Y = Indice.Location.Y + Indice.Height / 2;
                        Bar.Location = newLocation;
                        Bar.Height = UpperIndice.Location.Y - Indice.Location.Y;
                        newLocation.X = 77;
                        newLocation.Y = DownIndice.Location.Y + Indice.Height / 2;
                        DownBar.Location = newLocation;
                        DownBar.Height = Indice.Location.Y - DownIndice.Location.Y;
                        break;
                    }
            }
        }

        private void MuoviCursore(PictureBox Indice, int NewPosition, bool bNud) {
            var newIndicePosition = new Point();
            var newLabel2Position = new Point();
            var Label = (Label)Controls.Find("Label" + Indice.Name.Substring(Indice.Name.Length - 1), true)[0];
            var Nud = (NumericUpDown)Controls.Find("nud" + Indice.Name.Substring(Indice.Name.Length - 1), true)[0];
            newIndicePosition.X = PictureBox1.Location.X + PictureBox1.Width;
            newLabel2Position.X = PictureBox1.Location.X + PictureBox1.Width + Indice.Width;
            int Lowerbound = LB(int.Parse(Indice.Name.Substring(Indice.Name.Length - 1)));
            int Upperbound = UB(int.Parse(Indice.Name.Substring(Indice.Name.Length - 1)));
            if (NewPosition < Lowerbound) {
                newIndicePosition.Y = Lowerbound;
                newLabel2Position.Y = Lowerbound;
            }
            else if (NewPosition > Upperbound) {
                newIndicePosition.Y = Upperbound;
                newLabel2Position.Y = Upperbound;
            }
            else {
                newIndicePosition.Y = NewPosition;
                newLabel2Position.Y = NewPosition;
            }

            Indice.Location = newIndicePosition;
            var ValoreCursore = Conversions.ToDouble(Valore(newIndicePosition.Y, Indice.Height).ToString("#.0"));
            if (bNud) {
                try {
                    Label.Text = ValoreCursore.ToString("#.0");
                    Nud.Value = Conversions.ToDecimal(ValoreCursore);
                    BoundNud();
                }
                catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Nud.Value = Nud.Minimum;
                    Label.Text = Nud.Value.ToString("#.0");
                    BoundNud();
                    ProjectData.ClearProjectError();
                }
            }
            else {
                Label.Text = Nud.Value.ToString("#.0");
            }

            Label.Location = newLabel2Position;
            DimensionaBar(int.Parse(Indice.Name.Substring(Indice.Name.Length - 1)));
        }

        public void Reload() {
            var PosIndice = new Point();
            PosIndice.X = PictureBox1.Location.X + PictureBox1.Width;
            PosIndice.Y = PictureBox1.Top + PictureBox1.Height - Indice1.Height;
            var PosLabel = new Point();
            PosLabel.X = PictureBox1.Location.X + PictureBox1.Width + Indice1.Width;
            PosLabel.Y = PictureBox1.Top + PictureBox1.Height - Indice1.Height;
            lblV9.Text = Conversions.ToString(MAX);

            double Passo;
            for (int i = 1, loopTo = NumeroIndici; i <= loopTo; i++) {
                var Indici = (PictureBox)Controls.Find("Indice" + Conversions.ToString(i), true)[0];
                Indici.BringToFront();
                var labels = (Label)Controls.Find("Label" + Conversions.ToString(i), true)[0];
                var nuds = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(i), true)[0];
                var bars = (Panel)Controls.Find("Bar" + Conversions.ToString(i), true)[0];
                bars.BackColor = TrovaColore(i);
                Indici.Visible = true;
                labels.Visible = true;
                nuds.Visible = true;
                nuds.Enabled = !BSoglieFisse;
                if (BSoglieFisse) {
                    Indice1.Cursor = Cursors.Default;
                    Indice2.Cursor = Cursors.Default;
                    Indice3.Cursor = Cursors.Default;
                    Indice4.Cursor = Cursors.Default;
                    Indice5.Cursor = Cursors.Default;
                    Indice6.Cursor = Cursors.Default;
                }
                else {
                    Indice1.Cursor = Cursors.Hand;
                    Indice2.Cursor = Cursors.Hand;
                    Indice3.Cursor = Cursors.Hand;
                    Indice4.Cursor = Cursors.Hand;
                    Indice5.Cursor = Cursors.Hand;
                    Indice6.Cursor = Cursors.Hand;
                }

                bars.Visible = true;
                Indici.Location = PosIndice;
                labels.Location = PosLabel;
            }

            var Bars = (Panel)Controls.Find("Bar" + Conversions.ToString(NumeroIndici + 1), true)[0];
            Bars.BackColor = TrovaColore(NumeroIndici + 1);
            Bars.Visible = true;
            lblUM.Text = UDM;
            lblV1.Text = Conversions.ToString(MIN);

            Passo = MAX / 8d;
            lblV2.Text = Passo.ToString("#.0");
            lblV3.Text = (Passo * 2).ToString("#.0");
            lblV4.Text = (Passo * 3).ToString("#.0");
            lblV5.Text = (Passo * 4).ToString("#.0");
            lblV6.Text = (Passo * 5).ToString("#.0");
            lblV7.Text = (Passo * 6).ToString("#.0");
            lblV8.Text = (Passo * 7).ToString("#.0");
            BoundNud();
            for (int i = 0, loopTo1 = NumeroIndici - 1; i <= loopTo1; i++) {
                var nuds = (NumericUpDown)Controls.Find("nud" + Conversions.ToString(NumeroIndici - i), true)[0];
                if (nuds.Value != nuds.Minimum) {
                    nuds.Value = nuds.Minimum;
                }
                else {
                    nuds.Value = nuds.Maximum;
                }

                try {
                    nuds.Value = Conversions.ToDecimal(TrovaVal(i + 1));
                }
                catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private double TrovaVal(int i) {
            switch (i) {
                case 1:
                    {
                        return DefaultValue1;
                    }

                case 2:
                    {
                        return DefaultValue2;
                    }

                case 3:
                    {
                        return DefaultValue3;
                    }

                case 4:
                    {
                        return DefaultValue4;
                    }

                case 5:
                    {
                        return DefaultValue5;
                    }

                case 6:
                    {
                        return DefaultValue6;
                    }
            }

            return default;
        }

        private System.Drawing.Color TrovaColore(int i) {
            switch (i) {
                case 1:
                    {
                        return BarColor1;
                    }

                case 2:
                    {
                        return BarColor2;
                    }

                case 3:
                    {
                        return BarColor3;
                    }

                case 4:
                    {
                        return BarColor4;
                    }

                case 5:
                    {
                        return BarColor5;
                    }

                case 6:
                    {
                        return BarColor6;
                    }

                case 7:
                    {
                        return BarColor7;
                    }
            }

            return default;
        }

        private void Indice_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (!BSoglieFisse & e.Button == System.Windows.Forms.MouseButtons.Left) {
                // Protegge dal NUD_ValueChange
                ScorriIndice = true;
                int offset = TrovaOffset(this);
                var Indice = (PictureBox)sender;
                int NuovaPosizione = MousePosition.Y - (offset + Offset);
                MuoviCursore(Indice, NuovaPosizione, true);
            }
        }

        private void ValorizzaIndice(int iIndice, double value) {
            var Indice = (PictureBox)Controls.Find("Indice" + Conversion.Str(iIndice).Trim(), true)[0];
            double Spostamento = (value * (PictureBox1.Height - Indice.Height)) / MAX;
            double NuovaPosizione = PictureBox1.Top + PictureBox1.Height - Indice.Height - Spostamento;
            MuoviCursore(Indice, (int)Math.Round(NuovaPosizione), false);
        }

        private void nud_ValueChanged(object sender, System.EventArgs e) {
            if (ScorriIndice == false) {
                var SenderNud = (NumericUpDown)sender;
                int IndiceCorrente = Conversions.ToInteger(SenderNud.Name.Substring(SenderNud.Name.Length - 1));
                var PBox = (PictureBox)Controls.Find("Indice" + Conversion.Str(IndiceCorrente).Trim(), true)[0];
                double Spostamento = System.Convert.ToDouble(SenderNud.Value * (PictureBox1.Height - PBox.Height) / MAX);
                double NuovaPosizione = PictureBox1.Top + PictureBox1.Height - PBox.Height - Spostamento;
                MuoviCursore(PBox, (int)Math.Round(NuovaPosizione), false);
                BoundNud();
            }

            ScorriIndice = false;
        }

        private void Bar1_MouseEnter(object sender, System.EventArgs e) {
            var Bar = (Panel)sender;
            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR7", false) == 0) {
                if (!Information.IsNothing(SToolTip1) && SToolTip1.Trim() != "") {
                    ToolTip1.Hide(Bar7);
                    ToolTip1.Show(SToolTip1, Bar7);
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR6", false) == 0) {
                if (!Information.IsNothing(SToolTip2) && SToolTip2.Trim() != "") {
                    ToolTip1.Hide(Bar6);
                    ToolTip1.Show(SToolTip2, Bar6);
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR5", false) == 0) {
                if (!Information.IsNothing(SToolTip3) && SToolTip3.Trim() != "") {
                    ToolTip1.Hide(Bar5);
                    ToolTip1.Show(SToolTip3, Bar5);
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR4", false) == 0) {
                if (!Information.IsNothing(SToolTip4) && SToolTip4.Trim() != "") {
                    ToolTip1.Hide(Bar4);
                    ToolTip1.Show(SToolTip4, Bar4);
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR3", false) == 0) {
                if (!Information.IsNothing(SToolTip5) && SToolTip5.Trim() != "") {
                    ToolTip1.Hide(Bar3);
                    ToolTip1.Show(SToolTip5, Bar3);
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR2", false) == 0) {
                if (!Information.IsNothing(SToolTip6) && SToolTip6.Trim() != "") {
                    ToolTip1.Hide(Bar2);
                    ToolTip1.Show(SToolTip6, Bar2);
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR1", false) == 0) {
                if (!Information.IsNothing(SToolTip7) && SToolTip7.Trim() != "") {
                    ToolTip1.Hide(Bar1);
                    ToolTip1.Show(SToolTip7, Bar1);
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Multislider));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Indice6 = new System.Windows.Forms.PictureBox();
            this.Indice5 = new System.Windows.Forms.PictureBox();
            this.Indice4 = new System.Windows.Forms.PictureBox();
            this.Indice3 = new System.Windows.Forms.PictureBox();
            this.Indice2 = new System.Windows.Forms.PictureBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Bar7 = new System.Windows.Forms.Panel();
            this.Bar6 = new System.Windows.Forms.Panel();
            this.nud5 = new System.Windows.Forms.NumericUpDown();
            this.nud6 = new System.Windows.Forms.NumericUpDown();
            this.nud4 = new System.Windows.Forms.NumericUpDown();
            this.nud3 = new System.Windows.Forms.NumericUpDown();
            this.nud2 = new System.Windows.Forms.NumericUpDown();
            this.nud1 = new System.Windows.Forms.NumericUpDown();
            this.Bar2 = new System.Windows.Forms.Panel();
            this.Bar5 = new System.Windows.Forms.Panel();
            this.Bar4 = new System.Windows.Forms.Panel();
            this.Bar3 = new System.Windows.Forms.Panel();
            this.Bar1 = new System.Windows.Forms.Panel();
            this.lblV9 = new System.Windows.Forms.Label();
            this.lblV8 = new System.Windows.Forms.Label();
            this.lblV7 = new System.Windows.Forms.Label();
            this.lblV5 = new System.Windows.Forms.Label();
            this.lblV4 = new System.Windows.Forms.Label();
            this.lblV3 = new System.Windows.Forms.Label();
            this.lblV2 = new System.Windows.Forms.Label();
            this.lblV6 = new System.Windows.Forms.Label();
            this.lblV1 = new System.Windows.Forms.Label();
            this.lblUM = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Indice1 = new System.Windows.Forms.PictureBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Indice6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.AllowDrop = true;
            this.Panel1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.Panel1.Controls.Add(this.Indice6);
            this.Panel1.Controls.Add(this.Indice5);
            this.Panel1.Controls.Add(this.Indice4);
            this.Panel1.Controls.Add(this.Indice3);
            this.Panel1.Controls.Add(this.Indice2);
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.Bar7);
            this.Panel1.Controls.Add(this.Bar6);
            this.Panel1.Controls.Add(this.nud5);
            this.Panel1.Controls.Add(this.nud6);
            this.Panel1.Controls.Add(this.nud4);
            this.Panel1.Controls.Add(this.nud3);
            this.Panel1.Controls.Add(this.nud2);
            this.Panel1.Controls.Add(this.nud1);
            this.Panel1.Controls.Add(this.Bar2);
            this.Panel1.Controls.Add(this.Bar5);
            this.Panel1.Controls.Add(this.Bar4);
            this.Panel1.Controls.Add(this.Bar3);
            this.Panel1.Controls.Add(this.Bar1);
            this.Panel1.Controls.Add(this.lblV9);
            this.Panel1.Controls.Add(this.lblV8);
            this.Panel1.Controls.Add(this.lblV7);
            this.Panel1.Controls.Add(this.lblV5);
            this.Panel1.Controls.Add(this.lblV4);
            this.Panel1.Controls.Add(this.lblV3);
            this.Panel1.Controls.Add(this.lblV2);
            this.Panel1.Controls.Add(this.lblV6);
            this.Panel1.Controls.Add(this.lblV1);
            this.Panel1.Controls.Add(this.lblUM);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.PictureBox1);
            this.Panel1.Controls.Add(this.Indice1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(260, 300);
            this.Panel1.TabIndex = 1;
            // 
            // Indice6
            // 
            this.Indice6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Indice6.Image = global::TALMENEX.Multislider.My.Resources.Immagini.Indice1;
            this.Indice6.Location = new System.Drawing.Point(136, 122);
            this.Indice6.Name = "Indice6";
            this.Indice6.Size = new System.Drawing.Size(43, 9);
            this.Indice6.TabIndex = 25;
            this.Indice6.TabStop = false;
            this.Indice6.Visible = false;
            this.Indice6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Indice_MouseMove);
            // 
            // Indice5
            // 
            this.Indice5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Indice5.Image = global::TALMENEX.Multislider.My.Resources.Immagini.Indice1;
            this.Indice5.Location = new System.Drawing.Point(136, 159);
            this.Indice5.Name = "Indice5";
            this.Indice5.Size = new System.Drawing.Size(43, 9);
            this.Indice5.TabIndex = 24;
            this.Indice5.TabStop = false;
            this.Indice5.Visible = false;
            this.Indice5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Indice_MouseMove);
            // 
            // Indice4
            // 
            this.Indice4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Indice4.Image = global::TALMENEX.Multislider.My.Resources.Immagini.Indice1;
            this.Indice4.Location = new System.Drawing.Point(136, 176);
            this.Indice4.Name = "Indice4";
            this.Indice4.Size = new System.Drawing.Size(43, 9);
            this.Indice4.TabIndex = 5;
            this.Indice4.TabStop = false;
            this.Indice4.Visible = false;
            this.Indice4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Indice_MouseMove);
            // 
            // Indice3
            // 
            this.Indice3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Indice3.Image = global::TALMENEX.Multislider.My.Resources.Immagini.Indice1;
            this.Indice3.Location = new System.Drawing.Point(136, 195);
            this.Indice3.Name = "Indice3";
            this.Indice3.Size = new System.Drawing.Size(43, 9);
            this.Indice3.TabIndex = 4;
            this.Indice3.TabStop = false;
            this.Indice3.Visible = false;
            this.Indice3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Indice_MouseMove);
            // 
            // Indice2
            // 
            this.Indice2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Indice2.Image = global::TALMENEX.Multislider.My.Resources.Immagini.Indice1;
            this.Indice2.Location = new System.Drawing.Point(136, 212);
            this.Indice2.Name = "Indice2";
            this.Indice2.Size = new System.Drawing.Size(43, 9);
            this.Indice2.TabIndex = 3;
            this.Indice2.TabStop = false;
            this.Indice2.Visible = false;
            this.Indice2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Indice_MouseMove);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.Label6.ForeColor = System.Drawing.Color.Red;
            this.Label6.Location = new System.Drawing.Point(179, 29);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(0, 13);
            this.Label6.TabIndex = 31;
            this.Label6.Visible = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.Label5.ForeColor = System.Drawing.Color.Red;
            this.Label5.Location = new System.Drawing.Point(179, 99);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(0, 13);
            this.Label5.TabIndex = 30;
            this.Label5.Visible = false;
            // 
            // Bar7
            // 
            this.Bar7.BackColor = System.Drawing.Color.Yellow;
            this.Bar7.Location = new System.Drawing.Point(6, 67);
            this.Bar7.Name = "Bar7";
            this.Bar7.Size = new System.Drawing.Size(17, 0);
            this.Bar7.TabIndex = 29;
            this.Bar7.Visible = false;
            this.Bar7.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // Bar6
            // 
            this.Bar6.BackColor = System.Drawing.Color.Yellow;
            this.Bar6.Location = new System.Drawing.Point(20, 15);
            this.Bar6.Name = "Bar6";
            this.Bar6.Size = new System.Drawing.Size(17, 0);
            this.Bar6.TabIndex = 28;
            this.Bar6.Visible = false;
            this.Bar6.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // nud5
            // 
            this.nud5.DecimalPlaces = 1;
            this.nud5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud5.Location = new System.Drawing.Point(212, 34);
            this.nud5.Name = "nud5";
            this.nud5.Size = new System.Drawing.Size(45, 18);
            this.nud5.TabIndex = 1;
            this.nud5.Visible = false;
            this.nud5.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nud6
            // 
            this.nud6.DecimalPlaces = 1;
            this.nud6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud6.Location = new System.Drawing.Point(212, 14);
            this.nud6.Name = "nud6";
            this.nud6.Size = new System.Drawing.Size(45, 18);
            this.nud6.TabIndex = 0;
            this.nud6.Visible = false;
            this.nud6.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nud4
            // 
            this.nud4.DecimalPlaces = 1;
            this.nud4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud4.Location = new System.Drawing.Point(212, 54);
            this.nud4.Name = "nud4";
            this.nud4.Size = new System.Drawing.Size(45, 18);
            this.nud4.TabIndex = 2;
            this.nud4.Visible = false;
            this.nud4.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nud3
            // 
            this.nud3.DecimalPlaces = 1;
            this.nud3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud3.Location = new System.Drawing.Point(212, 74);
            this.nud3.Name = "nud3";
            this.nud3.Size = new System.Drawing.Size(45, 18);
            this.nud3.TabIndex = 3;
            this.nud3.Visible = false;
            this.nud3.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nud2
            // 
            this.nud2.DecimalPlaces = 1;
            this.nud2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud2.Location = new System.Drawing.Point(212, 94);
            this.nud2.Name = "nud2";
            this.nud2.Size = new System.Drawing.Size(45, 18);
            this.nud2.TabIndex = 4;
            this.nud2.Visible = false;
            this.nud2.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // nud1
            // 
            this.nud1.DecimalPlaces = 1;
            this.nud1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud1.Location = new System.Drawing.Point(212, 114);
            this.nud1.Name = "nud1";
            this.nud1.Size = new System.Drawing.Size(45, 18);
            this.nud1.TabIndex = 5;
            this.nud1.Visible = false;
            this.nud1.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // Bar2
            // 
            this.Bar2.BackColor = System.Drawing.Color.Red;
            this.Bar2.Location = new System.Drawing.Point(6, 170);
            this.Bar2.Name = "Bar2";
            this.Bar2.Size = new System.Drawing.Size(17, 0);
            this.Bar2.TabIndex = 23;
            this.Bar2.Visible = false;
            this.Bar2.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // Bar5
            // 
            this.Bar5.BackColor = System.Drawing.Color.Yellow;
            this.Bar5.Location = new System.Drawing.Point(6, 18);
            this.Bar5.Name = "Bar5";
            this.Bar5.Size = new System.Drawing.Size(17, 0);
            this.Bar5.TabIndex = 23;
            this.Bar5.Visible = false;
            this.Bar5.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // Bar4
            // 
            this.Bar4.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.Bar4.Location = new System.Drawing.Point(6, 64);
            this.Bar4.Name = "Bar4";
            this.Bar4.Size = new System.Drawing.Size(17, 0);
            this.Bar4.TabIndex = 22;
            this.Bar4.Visible = false;
            this.Bar4.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // Bar3
            // 
            this.Bar3.BackColor = System.Drawing.Color.Red;
            this.Bar3.Location = new System.Drawing.Point(6, 114);
            this.Bar3.Name = "Bar3";
            this.Bar3.Size = new System.Drawing.Size(17, 0);
            this.Bar3.TabIndex = 21;
            this.Bar3.Visible = false;
            this.Bar3.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // Bar1
            // 
            this.Bar1.BackColor = System.Drawing.Color.Yellow;
            this.Bar1.Location = new System.Drawing.Point(6, 210);
            this.Bar1.Name = "Bar1";
            this.Bar1.Size = new System.Drawing.Size(17, 0);
            this.Bar1.TabIndex = 20;
            this.Bar1.Visible = false;
            this.Bar1.MouseEnter += new System.EventHandler(this.Bar1_MouseEnter);
            // 
            // lblV9
            // 
            this.lblV9.AutoSize = true;
            this.lblV9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV9.Location = new System.Drawing.Point(29, 29);
            this.lblV9.Name = "lblV9";
            this.lblV9.Size = new System.Drawing.Size(33, 13);
            this.lblV9.TabIndex = 19;
            this.lblV9.Text = "VOLT";
            // 
            // lblV8
            // 
            this.lblV8.AutoSize = true;
            this.lblV8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV8.Location = new System.Drawing.Point(29, 59);
            this.lblV8.Name = "lblV8";
            this.lblV8.Size = new System.Drawing.Size(33, 13);
            this.lblV8.TabIndex = 18;
            this.lblV8.Text = "VOLT";
            // 
            // lblV7
            // 
            this.lblV7.AutoSize = true;
            this.lblV7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV7.Location = new System.Drawing.Point(29, 87);
            this.lblV7.Name = "lblV7";
            this.lblV7.Size = new System.Drawing.Size(33, 13);
            this.lblV7.TabIndex = 17;
            this.lblV7.Text = "VOLT";
            // 
            // lblV5
            // 
            this.lblV5.AutoSize = true;
            this.lblV5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV5.Location = new System.Drawing.Point(29, 148);
            this.lblV5.Name = "lblV5";
            this.lblV5.Size = new System.Drawing.Size(33, 13);
            this.lblV5.TabIndex = 16;
            this.lblV5.Text = "VOLT";
            // 
            // lblV4
            // 
            this.lblV4.AutoSize = true;
            this.lblV4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV4.Location = new System.Drawing.Point(29, 180);
            this.lblV4.Name = "lblV4";
            this.lblV4.Size = new System.Drawing.Size(33, 13);
            this.lblV4.TabIndex = 15;
            this.lblV4.Text = "VOLT";
            // 
            // lblV3
            // 
            this.lblV3.AutoSize = true;
            this.lblV3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV3.Location = new System.Drawing.Point(29, 210);
            this.lblV3.Name = "lblV3";
            this.lblV3.Size = new System.Drawing.Size(33, 13);
            this.lblV3.TabIndex = 14;
            this.lblV3.Text = "VOLT";
            // 
            // lblV2
            // 
            this.lblV2.AutoSize = true;
            this.lblV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV2.Location = new System.Drawing.Point(29, 241);
            this.lblV2.Name = "lblV2";
            this.lblV2.Size = new System.Drawing.Size(33, 13);
            this.lblV2.TabIndex = 13;
            this.lblV2.Text = "VOLT";
            // 
            // lblV6
            // 
            this.lblV6.AutoSize = true;
            this.lblV6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV6.Location = new System.Drawing.Point(29, 118);
            this.lblV6.Name = "lblV6";
            this.lblV6.Size = new System.Drawing.Size(33, 13);
            this.lblV6.TabIndex = 12;
            this.lblV6.Text = "VOLT";
            // 
            // lblV1
            // 
            this.lblV1.AutoSize = true;
            this.lblV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV1.Location = new System.Drawing.Point(29, 272);
            this.lblV1.Name = "lblV1";
            this.lblV1.Size = new System.Drawing.Size(33, 13);
            this.lblV1.TabIndex = 11;
            this.lblV1.Text = "VOLT";
            // 
            // lblUM
            // 
            this.lblUM.AutoSize = true;
            this.lblUM.Location = new System.Drawing.Point(80, 9);
            this.lblUM.Name = "lblUM";
            this.lblUM.Size = new System.Drawing.Size(35, 13);
            this.lblUM.TabIndex = 10;
            this.lblUM.Text = "VOLT";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.Label4.ForeColor = System.Drawing.Color.Red;
            this.Label4.Location = new System.Drawing.Point(193, 123);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(0, 13);
            this.Label4.TabIndex = 9;
            this.Label4.Visible = false;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.Label3.ForeColor = System.Drawing.Color.Red;
            this.Label3.Location = new System.Drawing.Point(193, 135);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(0, 13);
            this.Label3.TabIndex = 8;
            this.Label3.Visible = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.Label2.ForeColor = System.Drawing.Color.Red;
            this.Label2.Location = new System.Drawing.Point(193, 190);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(0, 13);
            this.Label2.TabIndex = 7;
            this.Label2.Visible = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Red;
            this.Label1.Location = new System.Drawing.Point(193, 202);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(0, 13);
            this.Label1.TabIndex = 6;
            this.Label1.Visible = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(68, 33);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(59, 256);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // Indice1
            // 
            this.Indice1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Indice1.Image = global::TALMENEX.Multislider.My.Resources.Immagini.Indice1;
            this.Indice1.Location = new System.Drawing.Point(136, 227);
            this.Indice1.Name = "Indice1";
            this.Indice1.Size = new System.Drawing.Size(43, 9);
            this.Indice1.TabIndex = 2;
            this.Indice1.TabStop = false;
            this.Indice1.Visible = false;
            this.Indice1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Indice_MouseMove);
            // 
            // ToolTip1
            // 
            this.ToolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // Multislider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Name = "Multislider";
            this.Size = new System.Drawing.Size(260, 300);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Indice6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Indice1)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblV9;
        internal System.Windows.Forms.Label lblV8;
        internal System.Windows.Forms.Label lblV7;
        internal System.Windows.Forms.Label lblV5;
        internal System.Windows.Forms.Label lblV4;
        internal System.Windows.Forms.Label lblV3;
        internal System.Windows.Forms.Label lblV2;
        internal System.Windows.Forms.Label lblV6;
        internal System.Windows.Forms.Label lblV1;
        internal System.Windows.Forms.Label lblUM;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.PictureBox Indice4;
        internal System.Windows.Forms.PictureBox Indice3;
        internal System.Windows.Forms.PictureBox Indice2;
        internal System.Windows.Forms.PictureBox Indice1;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Panel Bar1;
        internal System.Windows.Forms.Panel Bar4;
        internal System.Windows.Forms.Panel Bar3;
        internal System.Windows.Forms.Panel Bar2;
        internal System.Windows.Forms.Panel Bar5;
        internal System.Windows.Forms.NumericUpDown nud4;
        internal System.Windows.Forms.NumericUpDown nud3;
        internal System.Windows.Forms.NumericUpDown nud2;
        internal System.Windows.Forms.NumericUpDown nud1;
        internal System.Windows.Forms.PictureBox Indice6;
        internal System.Windows.Forms.PictureBox Indice5;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Panel Bar7;
        internal System.Windows.Forms.Panel Bar6;
        internal System.Windows.Forms.NumericUpDown nud5;
        internal System.Windows.Forms.NumericUpDown nud6;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ToolTip ToolTip1;
    }
}
