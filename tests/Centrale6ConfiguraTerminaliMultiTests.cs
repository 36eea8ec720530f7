using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale6's page of several zones (ZONA_M, Living_ConfiguraTerminali_Multi), opened from the
    // Zone page's selection in the solution's window on screen.
    public partial class PanelDriverTests
    {
        // Zones 1 and 3, with settings of their own, selected together; balancing and pulses changed on the page: when it
        // is left (its back button) both zones take them and keep their time, its unit and their type.
        [Fact]
        public void Two_zones_changed_together_on_the_several_zones_page_take_the_change_and_keep_the_rest()
        {
            MessageBoxes.Durante(main.Show);
            using (var f = Finestra6(out var ram))
            {
                f.Show();
                for (int i = 0; i < 4; i++) ram.Terminali[i].tipo_term = 0;  // zones (a blank panel's terminals are unused, 4)
                ram.Terminali[1].bilanciamento = 1; ram.Zone[1].sensibilita = 0x85; ram.Zone[1].impulsi = 2; ram.Zone[1].tipo_zona = 3;
                ram.Terminali[2].bilanciamento = 1; ram.Zone[2].impulsi = 1;
                ram.Terminali[3].bilanciamento = 2; ram.Zone[3].sensibilita = 10; ram.Zone[3].impulsi = 3; ram.Zone[3].tipo_zona = 6;

                f.VaiAScheda("ZONE", "", "", "", "", "");
                var vista = Pagina6(f).Controls.Find("dgZone", true)[0].Controls.OfType<DataGridView>().Single();
                vista.Rows[1].Selected = true;
                vista.Rows[3].Selected = true;
                ((ToolStrip)Pagina6(f).Controls.Find("toolStrip1", true)[0]).Items["toolStripButton4"].PerformClick();

                var pagina = Assert.IsType<Centrale6.Living_ConfiguraTerminali_Multi>(Pagina6(f));
                ((UltraComboEditor)pagina.Controls.Find("cmbBilanciamentoZona", true)[0]).SelectedIndex = 4;
                ((NumericUpDown)pagina.Controls.Find("nudImpulsiZona", true)[0]).Value = 7;
                ((ToolStrip)pagina.Controls.Find("toolStrip1", true)[0]).Items["toolStripButton1"].PerformClick();

                var righe = ((UltraGrid)Assert.IsType<Centrale6.Living_Zone>(Pagina6(f)).Controls.Find("dgZone", true)[0]).Rows;
                int[] Celle(int r, params string[] colonne) => colonne.Select(c => Convert.ToInt32(righe[r].Cells[c].Value)).ToArray();
                var colonne = new[] { "_BILANCIAMENTO", "_IMPULSI", "_TEMPO", "_UDM_TEMPO", "_TIPO" };
                Assert.Equal(new[] { 4, 7, 5, 1, 3 }, Celle(1, colonne));
                Assert.Equal(new[] { 4, 7, 10, 0, 6 }, Celle(3, colonne));
                Assert.Equal(new byte[] { 4, 7, 0x85, 4, 7, 10 }, new[] { ram.Terminali[1].bilanciamento, ram.Zone[1].impulsi, ram.Zone[1].sensibilita,
                    ram.Terminali[3].bilanciamento, ram.Zone[3].impulsi, ram.Zone[3].sensibilita });
                Assert.Equal(new byte[] { 1, 1 }, new[] { ram.Terminali[2].bilanciamento, ram.Zone[2].impulsi });  // zone 2, not selected
            }
        }
    }
}
