using System;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Xunit;

namespace Tests
{
    // Jobs of Centrale5's and IxraVex's pages, built by their InitializeComponents, as the running program runs them.
    public class DesignerPagesTests
    {
        public DesignerPagesTests()
        {
            PanelSkins.BesideTheRunner();
        }

        const BindingFlags Tutti = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        // A saved Centrale5 solution as the main window opens it again (lblRecenti_Click: its customer, its RAM made and
        // initialised, then apriCliente, which hosts the panel window in a new tab): the window fills the tab with no
        // caption and close box of its own, as Centrale6's does (a click on that box closed it and left the tab empty).
        [Fact]
        public void A_saved_Centrale5_solution_opened_again_fills_its_tab_with_no_close_box_of_its_own()
        {
            IxraVex.frmMain main = null;
            MessageBoxes.Durante(() =>
            {
                main = new IxraVex.frmMain();
                main.Show();
            });
            using (main)
            {
                globaldatatype dg = main.DatiGlobali;
                dg.InizializzaCliente(ref main.ArrayClienti[0], 5, 0, "4.00");
                main.ArrayClienti[0].Nome = "Villa Rossi";
                main.ArrayClienti[0].IndiceInStruttura = 0;
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, "4.00") { firmware = "4.00" };
                new Centrale5.general(0, dg, "4.00").InizializzaRam(ref ram, dg, main.ArrayClienti[0]);
                ((Centrale5.general.Tag_RAM_Globale[])typeof(IxraVex.frmMain).GetField("SmartLiving_Ram", Tutti).GetValue(main))[0] = ram;

                typeof(IxraVex.frmMain).GetMethod("apriCliente", Tutti).Invoke(main, new object[] { 0 });
                var finestra = Assert.IsType<Centrale5.frmMain>(main.Talmenex_Form[0]);
                Assert.Equal(FormBorderStyle.None, finestra.FormBorderStyle);
            }
        }
    }
}
