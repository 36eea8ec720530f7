/*
 * Paints a CustomCheckBoxControl into a bitmap and checks the pixels where the knob and track fall
 * in the unchecked, checked and disabled states. It also calls the Shapes helpers directly: the
 * transparency test for controls, and the outline of a round rectangle drawn on a plain bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomCheckBox;
using Xunit;

namespace Tests
{
    public class CustomCheckBoxTests
    {
        /// <summary>
        /// Gives the box a white 100x40 parent and a 45x20 size, and draws it into a bitmap of
        /// exactly that size, so the tests' coordinates map straight onto the control: (9,10)
        /// samples the left part and (33,10) the right, both on the middle row.
        /// </summary>
        static Bitmap Paint(CustomCheckBoxControl box)
        {
            var parent = new Panel { BackColor = Color.White, Size = new Size(100, 40) };
            box.Size = new Size(45, 20);
            parent.Controls.Add(box);
            var bmp = new Bitmap(45, 20);
            box.DrawToBitmap(bmp, new Rectangle(0, 0, 45, 20));
            return bmp;
        }

        [Fact]
        public void The_knob_sits_left_when_off_and_right_when_on_in_the_state_colours()
        {
            var box = new CustomCheckBoxControl { OnToggleColor = Color.Red, OffToggleColor = Color.Blue };
            var off = Paint(box);
            // When unchecked, the left sample must be the off colour and the right sample white.
            Assert.Equal(Color.Blue.ToArgb(), off.GetPixel(9, 10).ToArgb());
            Assert.Equal(Color.White.ToArgb(), off.GetPixel(33, 10).ToArgb());

            // Checking the box must turn the right sample red, and the left sample must then be
            // some colour other than red.
            box.Checked = true;
            var on = Paint(box);
            Assert.Equal(Color.Red.ToArgb(), on.GetPixel(33, 10).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), on.GetPixel(9, 10).ToArgb());
        }

        [Fact]
        public void A_disabled_box_uses_the_disable_colours_and_ignores_text()
        {
            var box = new CustomCheckBoxControl { Checked = true, Enabled = false, OnToggleColor = Color.Red, DisableToggleColor = Color.Green };
            // Text set on the box is read back as empty. With the box disabled and checked, the
            // right sample shows DisableToggleColor and not OnToggleColor.
            box.Text = "label";
            Assert.Equal("", box.Text);
            Assert.Equal(Color.Green.ToArgb(), Paint(box).GetPixel(33, 10).ToArgb());
        }

        /// <summary>
        /// A bare control that only adds the Checkbox interface, so the red-background case below
        /// depends on the interface and not on a control type.
        /// </summary>
        class OwnBackground : Control, Checkbox { }

        [Fact]
        public void Shapes_counts_a_Checkbox_as_transparent_whatever_its_back_colour()
        {
            // A red Panel counts as opaque and a Label counts as transparent only through
            // Color.Transparent, while a Checkbox counts as transparent even with a red back
            // colour.
            Assert.True(Shapes.IsControlTransparent(new OwnBackground { BackColor = Color.Red }));
            Assert.False(Shapes.IsControlTransparent(new Panel { BackColor = Color.Red }));
            Assert.True(Shapes.IsControlTransparent(new Label { BackColor = Color.Transparent }));
        }

        [Fact]
        public void Shapes_draws_the_outline_of_a_round_rectangle()
        {
            using (var bmp = new Bitmap(50, 30))
            using (var g = Graphics.FromImage(bmp))
            {
                Shapes.DrawRoundRectangle(g, Pens.Black, new Rectangle(5, 5, 40, 20), 1, 4);
                // Range(2, 7) covers rows 2 to 8 around the rectangle's top edge at y=5, in column
                // 25, midway along the 5..45 span; any non-transparent pixel there passes, so an
                // offset of a few pixels in the pen still counts as drawn.
                Assert.Contains(Enumerable.Range(2, 7), y => bmp.GetPixel(25, y).A != 0);
            }
        }
    }
}
