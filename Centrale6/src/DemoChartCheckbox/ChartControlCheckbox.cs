/*
 * A toggle switch whose checked state is held by the ChartControl given to its constructor,
 * through param.chkDisable_Enable, not by a field of its own. OnPaint draws a coloured strip with
 * a white thumb at the left or right end according to Checked, plus a framed text area showing
 * TextValue. It also shows or hides param.maskedTextBoxSampleFrequency to match. Pressing or
 * dragging with the left button sets the state by which half of the control the pointer is in.
 * Hovering over three fixed hot spots sets flags that change the painting and choose which
 * ChartControl value the + and − keys adjust. Checked, painting and the input handlers read param,
 * so they need the ChartControl constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomCheckBox;



namespace DemoChartCheckbox
{
    partial class ChartControlCheckbox : Control, Checkbox
    {
        /// <summary>
        /// Scale for lastPosition: the thumb moves lastPosition / MAXVALUE of the way along the
        /// strip, so 0 is the left end and 100 the right.
        /// </summary>
        const double MAXVALUE = 100.0;

        /// <summary>
        /// True while the left button is held. Only then does OnMouseMove reposition the toggle.
        /// </summary>
        bool isMouseDown = false;
        /// <summary>
        /// Set while the pointer is over the pntCheckSizeValue hot spot. It adds a dash-dot outline
        /// to the strip and sends +/− keys to the spinnerBarValue branch.
        /// </summary>
        bool isSelectingCheckSize = false;
        bool isSelectingTextSize = false;
        bool textLeft = false;
        /// <summary>
        /// Set over the pntTextValueValue hot spot. It highlights the text area and sends +/− keys
        /// to the spinnerValue branch.
        /// </summary>
        bool isSelectingTextValue = false;
        /// <summary>
        /// Measured on every paint to size the text area and its frame.
        /// </summary>
        string text = "0.00000";

        /// <summary>
        /// onColor and offColor both start as LightSkyBlue, so only the thumb position shows the
        /// state.
        /// </summary>
        Color offColor = Color.LightSkyBlue, onColor = Color.LightSkyBlue, boxColor = Color.Black;
        /// <summary>
        /// Recomputed in each paint from Checked, as 0 or MAXVALUE.
        /// </summary>
        int lastPosition = 0;
        /// <summary>
        /// Pixels removed from both the top and the bottom of the strip.
        /// </summary>
        int boxPadding = 0;
        /// <summary>
        /// Strip size, 14x24 after Init.
        /// </summary>
        Size checkSize = new Size();
        Rectangle checkBox = new Rectangle();

        /// <summary>
        /// When true, the text area is drawn at x=0 over the strip. Otherwise it sits at
        /// checkSize.Width + 10.
        /// </summary>
        [Category("Extra Options"), DefaultValue(false), Description("TextBox Position")]
        public bool TextLeft
        {
            get
            {
                return textLeft;
            }
            set
            {
                this.textLeft = value;
                this.Invalidate();
            }
        }

        ChartControl param = null;

        /// <summary>
        /// This constructor also calls InitializeComponent and Init, so it sets up the key
        /// handlers, paint styles, font and default size.
        /// </summary>
        public ChartControlCheckbox(ChartControl param)
        {
            this.param = param;
            InitializeComponent();
            Init();

        }



        [Category("Extra Options"), DefaultValue("0.0000")]
        public string TextValue
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                this.Invalidate();
            }
        }



        /// <summary>
        /// With padding 2 and CheckSize height 24, the strip becomes y=2, height 20.
        /// </summary>
        [Category("Extra Options"), DefaultValue(0), Description("Adds space around checkbox's height")]
        public int BoxPadding
        {
            get
            {
                return boxPadding;
            }
            set
            {
                boxPadding = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Setting it also resizes the control's Height to the strip height, so the vertical
        /// centring offset in OnPaint becomes 0.
        /// </summary>
        public Size CheckSize
        {
            get
            {
                return checkSize;
            }
            set
            {
                checkSize = value;
                this.Height = value.Height;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Reads chkDisable_Enable.Value but writes CheckedValue. The state lives in the
        /// ChartControl, so changes made there also show up here.
        /// </summary>
        public bool Checked
        {
            get
            {
                return param.chkDisable_Enable.Value;
            }
            set
            {
                param.chkDisable_Enable.CheckedValue = value;
                this.Invalidate();
            }
        }

        public Color CheckBoxColor
        {
            get
            {
                return boxColor;
            }
            set
            {
                // Color.Empty is replaced with Control.DefaultBackColor.
                if (value == Color.Empty) value = Control.DefaultBackColor;
                boxColor = value;
                this.Invalidate();
            }
        }

        public event EventHandler<EventArgs> CheckedChanged;
        /// <summary>
        /// Raised only when there are subscribers.
        /// </summary>
        protected void OnCheckedChanged()
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, EventArgs.Empty);
            }
        }


        public void LoadMaskedTextBox()
        {

        }

        /// <summary>
        /// param stays null with this constructor.
        /// </summary>
        public ChartControlCheckbox()
        {
            InitializeComponent();
            Init();
        }



        void Init()
        {
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw
            // everything without flicker. SupportsTransparentBackColor must be on before BackColor
            // is set to Transparent below, or that assignment throws.
            this.SetStyle(ControlStyles.DoubleBuffer |
              ControlStyles.UserPaint |
              ControlStyles.OptimizedDoubleBuffer |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.ResizeRedraw |
              ControlStyles.SupportsTransparentBackColor, true);
            // 11 pixels, so text size does not follow the display DPI the way point sizes do.
            this.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.BackColor = Color.Transparent;
            this.ForeColor = Color.LightSlateGray;
            this.checkSize = new Size(14, 24);
            // Default size 56x24. The height follows the strip.
            this.Size = new Size(56, checkSize.Height);
        }

        /// <summary>
        /// Only asks for a repaint. What becomes visible follows Checked in OnPaint.
        /// </summary>
        public void SetVisible(bool status)
        {
            this.Invalidate();
        }

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {


            // Runs on every paint, so the masked text box follows the state even when it changes
            // through the ChartControl.
            if (this.Checked)
            {
                param.maskedTextBoxSampleFrequency.Visible = true;
            }
            else
            {
                param.maskedTextBoxSampleFrequency.Visible = false;
            }

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Vertical offset of the strip, using integer division: Height 24 with strip height 24
            // gives 0. It also shortens the thumb's travel.
            int Y = Convert.ToInt32((this.Height - checkSize.Height) / 2);
            Brush bckBrush = null;
            // The background image goes first, so everything else paints over it.
            Shapes.OnPaintBackground(e, this);
            Brush foreBrush = new SolidBrush(ForeColor);
            Brush fillBrush = new SolidBrush(boxColor);
            Pen foreThin = new Pen(foreBrush, 1);
            Pen foreBold = new Pen(foreBrush, 2);
            Size textSize;
            textSize = TextRenderer.MeasureText(text, Font);
            checkBox = new Rectangle(0, boxPadding, checkSize.Width, checkSize.Height - (boxPadding * 2));
            lastPosition = this.Checked ? (int)MAXVALUE : 0;
            // Thumb x = checkBox.X + (checkBox.Width − Y) / 100 × lastPosition. With the defaults
            // (width 14, Y 0), unchecked gives 0 and checked gives 14, just right of the strip.
            int currentPos = Convert.ToInt32(checkBox.X + ((checkBox.Width - Y) / MAXVALUE) * lastPosition) + 0;
            // The thumb is inset 2 px top and bottom: strip height 24 gives y=2, height 20.
            Rectangle offBtn = new Rectangle(currentPos, Y + 2, 14, checkSize.Height - 4);
            Rectangle textBox = new Rectangle(checkSize.Width + 5, 0, textSize.Width, checkSize.Height);
            // Overrides the X set above: 0 on the left, otherwise 24 with the default strip width.
            if (textLeft) textBox.X = 0; else textBox.X = checkSize.Width + 10;
            // The frame reaches 8 px left of the text and 10 px past it (width + 18), at full
            // control height. For textBox.X 24 it starts at 16.
            Rectangle boxFrame = new Rectangle(textBox.X - 8, 0, textBox.Width + 18, this.Height);
            // Filled with BackColor, which is Transparent after Init, so the background shows
            // through.
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), boxFrame);
            // While the text hot spot is hovered, the area is highlighted and the text uses
            // HighlightText. The pens were built from the earlier ForeColor brush, so outlines
            // keep that colour.
            if (isSelectingTextValue == true)
            {
                bckBrush = new SolidBrush(SystemColors.Highlight);
                foreBrush = new SolidBrush(SystemColors.HighlightText);
                e.Graphics.FillRectangle(bckBrush, textBox);
            }


            e.Graphics.DrawString(text, Font, foreBrush, textBox);

            if (this.Checked)
            {
                e.Graphics.FillRectangle(new SolidBrush(onColor), checkBox);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(offColor), checkBox);
            }
            e.Graphics.FillRectangle(new SolidBrush(Color.White), offBtn);
            e.Graphics.DrawRectangle(foreThin, checkBox);


            // When hovered, the white dash and black dash-dot patterns overlap on one inset
            // rectangle. Otherwise only the white dashes are drawn. For a 14x24 strip the
            // rectangle is (2,2,10,19).
            if (isSelectingCheckSize == true)
            {
                int tickness = 2;
                Pen selPenWhite = new Pen(new SolidBrush(Color.White), tickness);
                selPenWhite.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen selPenBlack = new Pen(new SolidBrush(Color.Black), tickness);
                selPenBlack.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                e.Graphics.DrawRectangle(selPenWhite, new Rectangle(checkBox.X + tickness, checkBox.Y + tickness, checkBox.Width - (tickness * 2), checkBox.Height - (tickness * 2) - 1));
                e.Graphics.DrawRectangle(selPenBlack, new Rectangle(checkBox.X + tickness, checkBox.Y + tickness, checkBox.Width - (tickness * 2), checkBox.Height - (tickness * 2) - 1));
            }
            else
            {
                int tickness = 2;
                Pen selPenWhite = new Pen(new SolidBrush(Color.White), tickness);
                selPenWhite.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen selPenBlack = new Pen(new SolidBrush(Color.Black), tickness);
                selPenBlack.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;


                e.Graphics.DrawRectangle(selPenWhite, new Rectangle(checkBox.X + tickness, checkBox.Y + tickness, checkBox.Width - (tickness * 2), checkBox.Height - (tickness * 2) - 1));

            }


            // The thumb outline and the 2 px frame go last so they sit on top of the fills and
            // text.
            e.Graphics.DrawRectangle(foreThin, offBtn);
            e.Graphics.DrawRectangle(foreBold, boxFrame);
            foreBrush.Dispose(); fillBrush.Dispose(); foreBold.Dispose(); foreThin.Dispose();
            // Returns e.Graphics to default smoothing before the handler ends.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }
        #endregion

        #region Mouse Events

        /// <summary>
        /// Clears all hover flags and repaints, so no highlight or key routing remains after focus
        /// leaves.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            isSelectingCheckSize = false;
            isSelectingTextSize = false;
            isSelectingTextValue = false;
            this.Invalidate();
        }

        /// <summary>
        /// Ends a drag. Other buttons are ignored.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                // Applies the press position at once, so a click without movement still sets the
                // state.
                UpdateTogglePosition(e.Location); // fire mouse move to handle mouse down position
            }
        }
        /// <summary>
        /// Top-left corners of the three hot spots. Each covers the open 10x10 square below and to
        /// the right: for (121,11), x 122–130 and y 12–20.
        /// </summary>
        Point pntCheckSizeValue = new Point(121, 11);
        Point pntTextSizeValue = new Point(156, 11);
        Point pntTextValueValue = new Point(223, 11);


        /// <summary>
        /// Hot spots are tested in order and the first match wins. Invalidate runs only when a flag
        /// changes, so plain movement causes no repaint. Leaving every hot spot clears all three
        /// flags.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.X > pntCheckSizeValue.X && e.X < pntCheckSizeValue.X + 10 && e.Y > pntCheckSizeValue.Y && e.Y < pntCheckSizeValue.Y + 10)
            {

                if (isSelectingCheckSize == false)
                {
                    isSelectingCheckSize = true;
                    this.Invalidate();
                }


            }
            else if (e.X > pntTextSizeValue.X && e.X < pntTextSizeValue.X + 10 && e.Y > pntTextSizeValue.Y && e.Y < pntTextSizeValue.Y + 10)
            {
                if (isSelectingTextSize == false)
                {
                    isSelectingTextSize = true;
                    this.Invalidate();
                }
            }
            else if (e.X > pntTextValueValue.X && e.X < pntTextValueValue.X + 10 && e.Y > pntTextValueValue.Y && e.Y < pntTextValueValue.Y + 10)
            {
                if (isSelectingTextValue == false)
                {
                    isSelectingTextValue = true;
                    this.Invalidate();
                }
            }
            else
            {
                if (isSelectingCheckSize == true || isSelectingTextSize == true || isSelectingTextValue == true)
                {
                    isSelectingCheckSize = false;
                    isSelectingTextSize = false;
                    isSelectingTextValue = false;
                    this.Invalidate();
                }
            }
            // While the left button is held, each move re-checks which half the pointer is in.
            if (isMouseDown)
            {
                UpdateTogglePosition(e.Location);
            }


            base.OnMouseMove(e);
        }




        /// <summary>
        /// Left of the midpoint means unchecked, the midpoint or right means checked: with Width
        /// 56, x 27 turns it off and x 28 on. CheckedValue is written only on a change, but a
        /// repaint always follows.
        /// </summary>
        private void UpdateTogglePosition(Point mousePosition)
        {

            if (mousePosition.X < this.Width / 2)
            {
                if (this.Checked)
                {
                    param.chkDisable_Enable.CheckedValue = false;
                }
            }
            else
            {
                if (this.Checked == false)
                {
                    param.chkDisable_Enable.CheckedValue = true;
                }
            }
            this.Invalidate();
            return;
        }


        #endregion


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ChartControlCheckbox
            // 
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlaneToggle_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PlaneToggle_KeyUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// KeyUp returns early only until the first KeyDown has set this.
        /// </summary>
        private bool isKeyPressed = false;
        /// <summary>
        /// Releasing + or − recomputes txtSpinnerValue or txtSpinnerBarValue from the current
        /// spinner values with no step, for whichever hot-spot flags are set. Both keys do the same
        /// thing.
        /// </summary>
        void PlaneToggle_KeyUp(object sender, KeyEventArgs e)
        {
            if (isKeyPressed == false) return;

            if (e.KeyCode == Keys.Add)
            {
                if (this.isSelectingTextValue)
                {
                    param.txtSpinnerValue.Value = param.txtSpinnerValueToTrackbar(param.spinnerValue.Value, param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                }
                if (this.isSelectingCheckSize)
                {
                    param.txtSpinnerBarValue.Value = param.spinnerBarValueToTrackbar(param.spinnerBarValue.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                }

            }
            else if (e.KeyCode == Keys.Subtract)
            {
                if (this.isSelectingTextValue)
                {
                    param.txtSpinnerValue.Value = param.txtSpinnerValueToTrackbar(param.spinnerValue.Value, param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                }
                if (this.isSelectingCheckSize)
                {
                    param.txtSpinnerBarValue.Value = param.spinnerBarValueToTrackbar(param.spinnerBarValue.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                }

            }
        }

        /// <summary>
        /// spinnerValue holds the last trackbar value mapped from a spinner. spinnerValueOld keeps
        /// the one before it.
        /// </summary>
        int spinnerValueOld = 0;
        int spinnerValue = 0;
        /// <summary>
        /// Ctrl chooses the larger step for the text value (param.largeChange) and for the bare
        /// trackbar (LargeChange). The check-size branch uses spinnerBarValue.SmallChange with or
        /// without Ctrl.
        /// </summary>
        void PlaneToggle_KeyDown(object sender, KeyEventArgs e)
        {
            isKeyPressed = true;

            if (e.Modifiers == Keys.Control)
            {
                if (this.isSelectingCheckSize)
                {
                    if (e.KeyCode == Keys.Subtract)
                    {
                        param.txtSpinnerBarValue.Value = param.spinnerBarValueToTrackbar((param.spinnerBarValue.Value - param.spinnerBarValue.SmallChange), param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }
                    if (e.KeyCode == Keys.Add)
                    {
                        param.txtSpinnerBarValue.Value = param.spinnerBarValueToTrackbar((param.spinnerBarValue.Value + param.spinnerBarValue.SmallChange), param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }

                    // After the step, the spinner bar value is mapped to the trackbar range, and
                    // the trackbar is assigned only if it differs.
                    spinnerValueOld = spinnerValue;
                    spinnerValue = this.txtSpinnerBarValueToTrackbar(param.spinnerBarValue.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    if (param.trackBarValue.Value != spinnerValue)
                        param.trackBarValue.Value = spinnerValue;
                }
                else if (this.isSelectingTextValue)
                {
                    if (e.KeyCode == Keys.Subtract)
                    {
                        // Steps spinnerValue by param.largeChange and passes the spinner range and
                        // trackbar range to the conversion.
                        param.txtSpinnerValue.Value = param.txtSpinnerValueToTrackbar((param.spinnerValue.Value - param.largeChange), param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }
                    if (e.KeyCode == Keys.Add)
                    {
                        param.txtSpinnerValue.Value = param.txtSpinnerValueToTrackbar((param.spinnerValue.Value + param.largeChange), param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }

                    spinnerValueOld = spinnerValue;
                    spinnerValue = this.txtSpinnerValueToTrackbar(param.spinnerValue.Value, param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    if (param.trackBarValue.Value != spinnerValue)
                        param.trackBarValue.Value = spinnerValue;

                }
                else
                {
                    if (e.KeyCode == Keys.Subtract)
                    {
                        // With no hot spot hovered, the trackbar is stepped directly by
                        // LargeChange.
                        param.trackBarValue.Value = (param.trackBarValue.Value - param.trackBarValue.LargeChange);
                    }
                    if (e.KeyCode == Keys.Add)
                    {
                        param.trackBarValue.Value = (param.trackBarValue.Value + param.trackBarValue.LargeChange);
                    }

                    spinnerValueOld = spinnerValue;
                    // The trackbar then ends at the value mapped from spinnerBarValue whenever the
                    // two differ.
                    spinnerValue = this.txtSpinnerBarValueToTrackbar(param.spinnerBarValue.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    if (param.trackBarValue.Value != spinnerValue)
                        param.trackBarValue.Value = spinnerValue;

                }
            }
            else
            {
                if (this.isSelectingCheckSize)
                {
                    if (e.KeyCode == Keys.Subtract)
                    {
                        param.txtSpinnerBarValue.Value = param.spinnerBarValueToTrackbar((param.spinnerBarValue.Value - param.spinnerBarValue.SmallChange), param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }
                    if (e.KeyCode == Keys.Add)
                    {
                        param.txtSpinnerBarValue.Value = param.spinnerBarValueToTrackbar((param.spinnerBarValue.Value + param.spinnerBarValue.SmallChange), param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }

                    spinnerValueOld = spinnerValue;
                    spinnerValue = this.txtSpinnerBarValueToTrackbar(param.spinnerBarValue.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    if (param.trackBarValue.Value != spinnerValue)
                        param.trackBarValue.Value = spinnerValue;

                }
                else if (this.isSelectingTextValue)
                {
                    if (e.KeyCode == Keys.Subtract)
                    {
                        // Without Ctrl, the text value moves by spinnerValue.SmallChange.
                        param.txtSpinnerValue.Value = param.txtSpinnerValueToTrackbar((param.spinnerValue.Value - param.spinnerValue.SmallChange), param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }
                    if (e.KeyCode == Keys.Add)
                    {
                        param.txtSpinnerValue.Value = param.txtSpinnerValueToTrackbar((param.spinnerValue.Value + param.spinnerValue.SmallChange), param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    }

                    spinnerValueOld = spinnerValue;
                    spinnerValue = this.txtSpinnerValueToTrackbar(param.spinnerValue.Value, param.spinnerMinimum.Value, param.spinnerMaximum.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    if (param.trackBarValue.Value != spinnerValue)
                        param.trackBarValue.Value = spinnerValue;

                }
                else
                {
                    if (e.KeyCode == Keys.Subtract)
                    {
                        // Clamped to the trackbar range: Value 2, SmallChange 5, Minimum 0 gives
                        // 0.
                        param.trackBarValue.Value = Math.Max(param.trackBarValue.Minimum, param.trackBarValue.Value - param.trackBarValue.SmallChange);
                    }
                    if (e.KeyCode == Keys.Add)
                    {
                        param.trackBarValue.Value = Math.Min(param.trackBarValue.Maximum, param.trackBarValue.Value + param.trackBarValue.SmallChange);
                    }


                    spinnerValueOld = spinnerValue;
                    // Same re-sync as the Ctrl branch: the mapped spinner bar value replaces the
                    // trackbar value when they differ.
                    spinnerValue = this.txtSpinnerBarValueToTrackbar(param.spinnerBarValue.Value, param.trackBarValue.Minimum, param.trackBarValue.Maximum);
                    if (param.trackBarValue.Value != spinnerValue)
                        param.trackBarValue.Value = spinnerValue;

                }
            }


        }
    }
}
