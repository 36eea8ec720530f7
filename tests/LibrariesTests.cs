/*
 * Drives four custom WinForms controls (a joystick, a value display, a linear gauge and a tile
 * map) plus a resize handle through their protected mouse handlers or public setters, and checks
 * the numbers they report. Small subclasses expose the protected OnMouseDown, OnMouseMove and
 * OnMouseUp, so a test can press, move and release at exact pixel positions without a real mouse.
 * Each test builds its control with a fixed size, so every expected position or reading can be
 * worked out from that size.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class LibrariesTests
    {
        /// <summary>
        /// A single-click left-button event at (x, y) with no wheel delta, used for every press,
        /// move and release below.
        /// </summary>
        static MouseEventArgs Left(int x, int y) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);

        class Stick : Talmenex_Joystick.Joystick
        {
            /// <summary>
            /// Each Drag both presses and moves at the same point, so one call can raise more than
            /// one MouseStickMoved event.
            /// </summary>
            public void Drag(int x, int y) { OnMouseDown(Left(x, y)); OnMouseMove(Left(x, y)); }
            public void Release(int x, int y) => OnMouseUp(Left(x, y));
        }

        [Fact]
        public void The_joystick_reports_the_direction_and_strength_of_a_drag_and_zero_on_release()
        {
            // On a 100×100 stick the centre is (50, 50). So (50, 0) is straight up at the rim, and
            // (25, 50) is halfway out to the left.
            var stick = new Stick { Size = new Size(100, 100) };
            var seen = new System.Collections.Generic.List<string>();
            // Each event is written as "direction radius x,y", so the asserts can compare it as
            // one string or by its prefix.
            stick.MouseStickMoved += (o, e, x, y) => seen.Add(e.Direction + " " + e.Radius + " " + x + "," + y);
            stick.Drag(50, 0);
            stick.Drag(100, 100);
            stick.Drag(25, 50);
            stick.Release(25, 50);
            // The rim straight above the centre gives direction N at radius 15, with the raw
            // pointer position 50,0.
            Assert.Equal("N 15 50,0", seen[0]);
            // Indices 2 and 4 are read as the first events of the second and third drags. The test
            // therefore relies on each Drag adding two entries.
            Assert.StartsWith("SE 15 ", seen[2]);
            // (25, 50) is 25 px left of centre, half of the 50 px to the rim, so the radius is
            // about half of 15, shown as 8.
            Assert.StartsWith("W 8 ", seen[4]);
            // After release the last event reports radius 0, whatever point the button went up at.
            Assert.StartsWith("N 0 ", seen.Last());
        }

        [Fact]
        public void The_display_shows_the_number_with_the_unit_of_its_code()
        {
            // UDM is a unit code. Code 2 appends " V" to the number.
            var display = new Inim.Display.Display1 { Numero = "12.5", UDM = 2 };
            Assert.Equal("12.5 V", display.Text);
            display.UDM = 5;
            Assert.Equal("12.5 mA", display.Text);
            // Code 0 shows the number with no unit and no trailing space.
            display.UDM = 0;
            Assert.Equal("12.5", display.Text);
            // A null number gives an empty text, not a bare unit.
            display.Numero = null;
            Assert.Equal("", display.Text);
        }

        [Fact]
        public void The_gauge_cursor_stays_in_the_scale_and_takes_the_colour_of_its_range()
        {
            // The wired foam gauge of the siren screen: 0..30, threshold 7, red below, green above.
            var gauge = new Inim.Linear.UserControl1 { Size = new Size(272, 86), pMIN = 0, pMAX = 30, pSOGLIE = 7, pUDM = "%",
                pColor_I_1 = "255; 0; 0", pColor_F_1 = "255; 192; 192", pColor_I_2 = "192; 255; 192", pColor_F_2 = "0; 192; 0" };
            // The scale is built first. The cursor stays hidden until a value is given.
            gauge.RefreshLinear();
            var cursor = gauge.Controls.Find("Cursore", false).Single();
            Assert.False(cursor.Visible);

            // Value 0 is the bottom of the first range, so the cursor takes that range's start
            // colour, pColor_I_1.
            gauge.RefreshValue(0);
            Assert.Equal(Color.FromArgb(255, 0, 0), cursor.BackColor);
            // The cursor's centre at the minimum is the reference for the positions below.
            int left = cursor.Left + cursor.Width / 2;
            gauge.RefreshValue(30);
            Assert.Equal(Color.FromArgb(0, 192, 0), cursor.BackColor);
            // Going from 0 to 30 moves the centre 252 px, which is 8.4 px per unit of the 0..30
            // scale.
            Assert.Equal(left + 252, cursor.Left + cursor.Width / 2);
            gauge.RefreshValue((byte)45);
            // 45 is beyond pMAX, so the cursor stops at the end of the scale. Its text still shows
            // the real value.
            Assert.Equal(left + 252, cursor.Left + cursor.Width / 2);
            Assert.Equal("45 %", cursor.Text);
            gauge.RefreshValue(15);
            // 15 is above the threshold of 7 and falls in the green range. 5 is below it and falls
            // in the red range.
            Assert.True(cursor.BackColor.G > cursor.BackColor.R);
            gauge.RefreshValue(5);
            Assert.True(cursor.BackColor.R > cursor.BackColor.G);

            gauge.NascondiCursore();
            Assert.False(cursor.Visible);
            var rif = gauge.Controls.Find("RIF", false).Single();
            gauge.ShowRIF(15);
            Assert.True(rif.Visible);
            // ShowRIF(15) sits at half the scale, 252 / 2 = 126 px from the minimum's centre.
            // RIF's Left + 1 is the point compared.
            Assert.Equal(left + 126, rif.Left + 1);
        }

        class Map : Talmenex_Maps_Library.MapCtl
        {
            /// <summary>
            /// A click is a press followed by a release at the same pixel, with no move between
            /// them.
            /// </summary>
            public void ClickAt(int x, int y) { OnMouseDown(Left(x, y)); OnMouseUp(Left(x, y)); }
        }

        [Fact]
        public void A_click_on_the_map_selects_its_coordinate_and_centring_brings_it_to_the_middle()
        {
            // A 400×300 map has its centre at (200, 150). Clicking there selects the current
            // centre.
            var map = new Map { Size = new Size(400, 300), Level = 3 };
            string selected = null;
            int? level = null;
            map.CoordSelectedChanged += (s, e) => selected = e.CoordSelected;
            map.LevelValueChanged += (s, e) => level = e.Level;

            // The selected coordinate is reported as "latitude longitude".
            map.ClickAt(200, 150);
            Assert.Equal("0 0", selected);
            // 512 px right gives 90° of longitude. This matches a Mercator world 2048 px wide at
            // level 3 (256 × 2³), where 512 px is a quarter of 360°.
            map.ClickAt(200 + 512, 150);
            Assert.Equal("0 90", selected);
            // 256 px right and 256 px up: longitude 45°, and latitude atan(sinh(2π·256/2048)) =
            // atan(sinh(π/4)) ≈ 40.979898°.
            map.ClickAt(200 + 256, 150 - 256);
            var parts = selected.Split(' ').Select(p => double.Parse(p, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            Assert.Equal(45, parts[1], 6);
            Assert.Equal(40.979898, parts[0], 5);

            // After centring on the selection, zooming to level 4 keeps it in the middle. A click
            // at the centre then gives the same coordinate back.
            map.SetCenterMap();
            map.Level = 4;
            Assert.Equal(4, level);
            map.ClickAt(200, 150);
            Assert.Equal(string.Join(" ", parts.Select(p => p.ToString(System.Globalization.CultureInfo.InvariantCulture))), selected);
            // Levels above 18 are clamped to 18.
            map.Level = 40;
            Assert.Equal(18, map.Level);
        }

        class Handle : Talmenex_ResizeControl.ResizeControl
        {
            /// <summary>
            /// Presses 2 px inside the handle, then moves and releases dx, dy further, so the drag
            /// is exactly (dx, dy).
            /// </summary>
            public void Drag(int dx, int dy) { OnMouseDown(Left(2, 2)); OnMouseMove(Left(2 + dx, 2 + dy)); OnMouseUp(Left(2 + dx, 2 + dy)); }
        }

        [Fact]
        public void The_resize_handle_resizes_or_moves_the_bound_picture_and_follows_it()
        {
            var monitor = new PictureBox { Size = new Size(500, 500) };
            var picture = new PictureBox { Location = new Point(50, 60), Size = new Size(40, 30) };
            var handle = new Handle();
            monitor.Controls.Add(picture);
            monitor.Controls.Add(handle);

            // In resize mode the handle sits 4 px up and left of the picture's bottom-right
            // corner: (50+40, 60+30) → (86, 86).
            handle.BindControl(picture);
            Assert.Equal(new Point(90 - 4, 90 - 4), handle.Location);
            // A drag of (10, 20) grows the picture from 40×30 to 50×50, and the handle follows to
            // the new corner (100, 110) − 4.
            handle.Drag(10, 20);
            Assert.Equal(new Size(50, 50), picture.Size);
            Assert.Equal(new Point(100 - 4, 110 - 4), handle.Location);
            // −100 would make the width −50. The width stops at 4 instead.
            handle.Drag(-100, 0);
            Assert.Equal(4, picture.Width);

            // With false, the handle moves the picture instead of resizing it.
            handle.BindControl(picture, false);
            handle.Drag(5, -10);
            // The picture moves by (5, −10) from (50, 60), and its 4×50 size is unchanged.
            Assert.Equal(new Point(55, 50), picture.Location);
            Assert.Equal(new Size(4, 50), picture.Size);
            // In move mode the handle follows the picture's top-left corner, 4 px up and left of
            // it.
            Assert.Equal(new Point(55 - 4, 50 - 4), handle.Location);
        }
    }
}
