/*
 * One test checks that Reload places Multislider's thresholds, labels and markers, and that
 * changing a threshold's NumericUpDown moves its marker and narrows its neighbours' limits.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MultisliderTests
    {
        [Fact]
        public void Reload_sets_the_thresholds_and_each_one_moves_its_marker_within_its_neighbours()
        {
            // DefaultValue1 is the top threshold: Reload gives it to the last index.
            var slider = new TALMENEX.Multislider.Multislider { M_NumeroIndici = 3, M_MIN = 0, M_MAX = 100, M_DefaultValue1 = 80, M_DefaultValue2 = 50, M_DefaultValue3 = 20 };
            slider.Reload();
            Control Find(string name) => slider.Controls.Find(name, true)[0];
            Assert.Equal("20.0", Find("Label1").Text);
            Assert.Equal("50.0", Find("Label2").Text);
            Assert.Equal("80.0", Find("Label3").Text);
            // Lower markers have a larger Top, so with thresholds 20, 50 and 80 marker 3 sits
            // highest.
            Assert.True(Find("Indice3").Top < Find("Indice2").Top && Find("Indice2").Top < Find("Indice1").Top);
            Assert.True(Find("Bar4").Visible);

            int top = Find("Indice2").Top;
            var nud2 = (NumericUpDown)Find("nud2");
            // Moving threshold 2 from 50 to 30 lowers its marker while keeping it above marker 1.
            nud2.Value = 30;
            Assert.Equal("30.0", Find("Label2").Text);
            Assert.True(Find("Indice2").Top > top && Find("Indice2").Top < Find("Indice1").Top);
            // nud1's Maximum and nud3's Minimum follow nud2's new value of 30, so no threshold can
            // pass its neighbour.
            Assert.Equal(30m, ((NumericUpDown)Find("nud1")).Maximum);
            Assert.Equal(30m, ((NumericUpDown)Find("nud3")).Minimum);
        }
    }
}
