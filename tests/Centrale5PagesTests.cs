using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The pages the Centrale5 panel window opens by name (frmMain.VaiAScheda), from its menu and from the pages' jumps.
    public partial class Centrale5PagesTests
    {
        static Centrale5PagesTests()
        {
            PanelSkins.BesideTheRunner();
        }

        // A solution of firmware 4.00 over a fresh RAM, as frmSoluzioni opens one (no database).
        static frmMain Finestra(out general.Tag_RAM_Globale ram)
        {
            const string fw = "4.00";
            var dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            var cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, 5, 0, fw);
            general.InizializzaVariabili(0, fw);
            ram = new general.Tag_RAM_Globale(0, dg, fw);
            general.Inizializza(ref ram, dg, ref cliente);
            var tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            return new frmMain(ref cliente, ref dg, ref ram, ref tab, null);
        }

        static Control Pagina(frmMain f) => Assert.Single(f.mainPanel.Controls.Cast<Control>());

        // A double click on a grid row, as the user gives it: the grid's own row double-click event.
        static void DoppioClic(UltraGrid griglia, int riga)
        {
            griglia.ActiveRow = griglia.Rows[riga];
            var vista = griglia.Controls.OfType<DataGridView>().Single();
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(0, riga) });
        }

        [Fact]
        public void A_double_click_on_the_scenario_list_opens_the_page_of_that_scenario()
        {
            using (var f = Finestra(out var ram))
            {
                ram.Descrizioni.modins[3].descrizione = "Notte";
                f.Show();
                f.VaiAScheda("SCENARI");
                DoppioClic((UltraGrid)Pagina(f).Controls.Find("dgScenari", true)[0], 3);
                var scheda = Assert.IsType<Living_Scenario>(Pagina(f));
                Assert.Equal("2-3", scheda.Tag);
                Assert.Equal("Notte", scheda.Controls.Find("tbDescr", true)[0].Text.Trim());
            }
        }

        // The zone list's jump (ZONA) to the terminal page: the page of the zone the clicked row shows (zone 6 on row 5, as
        // terminal 3 is unused and gets no row), on the page of that terminal's kind (a double zone).
        [Fact]
        public void A_double_click_on_the_zone_list_opens_the_terminal_page_of_that_zone()
        {
            using (var f = Finestra(out var ram))
            {
                for (int i = 0; i < 7; i++) ram.Terminali[i].tipo_term = 0;  // zones (a blank panel's terminals are unused, 4)
                ram.Terminali[3].tipo_term = 4;
                ram.Terminali[6].tipo_term = 3;
                f.Show();
                f.VaiAScheda("ZONE");
                var griglia = (UltraGrid)Pagina(f).Controls.Find("dgZone", true)[0];
                Assert.Equal("6", griglia.Rows[5].Cells["_ID"].Value.ToString());
                DoppioClic(griglia, 5);
                var scheda = Assert.IsType<Living_ConfiguraTerminali>(Pagina(f));
                Assert.Equal("12-6", scheda.Tag);
                Assert.True(scheda.Controls.Find("pnlDOUBLE", true)[0].Visible);
                Assert.False(scheda.Controls.Find("pnlZona", true)[0].Visible);
            }
        }
    }
}
