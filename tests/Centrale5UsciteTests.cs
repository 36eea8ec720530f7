using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale5's Uscite page (Living_Uscite) in the solution's window: what is typed into its list reaches the RAM
    // image when the page is left, and its toolbar writes the outputs to the panel stand-in and reads them back.
    public partial class PanelDriverTests
    {
        static UltraGridRow Uscita(UltraGrid griglia, int id) =>
            griglia.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["_ID"].Value) == id);

        // Terminal T02 made an output and fixed output 1 (_ID -1): a time, a description and an option typed into the
        // list are in the RAM image once the page is left, at 2.0x (formToStructUscite_10_20) as at 4.0x.
        [Theory]
        [InlineData("2.00")]
        [InlineData("4.05")]
        public void What_is_typed_into_the_Centrale5_Uscite_list_is_kept_when_the_page_is_left(string fw)
        {
            var dg = Dati(5, 0, fw, "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            using (var f = FinestraSulPannello(ram, dg, cliente))
            {
                ram.Terminali[1].tipo_term = 1;
                f.VaiAScheda("USCITE");
                _ = PaginaAperta(f).Handle;  // the page has its window, as inside the shown solution's window
                var griglia = Su<UltraGrid>(PaginaAperta(f), "dgUscite");
                Uscita(griglia, 1).Cells["_TEMPO_MONO"].Value = 25;
                Uscita(griglia, -1).Cells["_DESCRIZIONE"].Value = "Sirena";
                Uscita(griglia, -1).Cells["_NORM_CHIUSA"].Value = true;
                Assert.Null(Messaggio(() => f.VaiAScheda("ZONE")));
                Assert.Equal(25u, fw == "2.00" ? ram.Terminali[1].tempo_mono : ram.Terminali[1].tempo_mono_300);
                Assert.Equal("Sirena", ram.Descrizioni.uscitefisse[0].descrizione);
                Assert.True(myLib.general.IsBitSet(ram.Uscite[0].opt_out.opzioni, 0));
            }
        }

        // The toolbar writes the list to the panel (taken into the RAM first), reads the panel back into the list (the
        // output's type in its own column again) and prints the page.
        [Fact]
        public void The_Centrale5_Uscite_toolbar_writes_reads_and_prints_the_outputs()
        {
            Pannello("5", "PR060");
            var dg = Dati(5, 0, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            bool stampata = false;
            using (var f = FinestraSulPannello(ram, dg, cliente))
            {
                ram.Terminali[1].tipo_term = 1;
                var pagina = Apri(f, "USCITE");
                var griglia = Su<UltraGrid>(pagina, "dgUscite");
                var pulsanti = CampoPrivato<ToolStrip>(pagina, "toolStrip1").Items;
                griglia.ActiveRow = Uscita(griglia, 1);
                Uscita(griglia, 1).Cells["_TEMPO_MONO"].Value = 25;
                Uscita(griglia, 1).Cells["_TIPOLOGIA"].Value = 3;
                Messaggio(pulsanti["toolStripButton2"].PerformClick);
                Uscita(griglia, 1).Cells["_TEMPO_MONO"].Value = 7;
                Messaggio(pulsanti["toolStripButton1"].PerformClick);
                Assert.Equal(new[] { 25, 3 }, new[] { Convert.ToInt32(Uscita(griglia, 1).Cells["_TEMPO_MONO"].Value), Convert.ToInt32(Uscita(griglia, 1).Cells["_TIPOLOGIA"].Value) });
                var chiudi = new Timer { Interval = 100 };
                chiudi.Tick += (s, e) => { foreach (var st in Application.OpenForms.OfType<Centrale5.Living_Stampe>().ToList()) { stampata = true; st.Close(); } };
                chiudi.Start();
                pulsanti["toolStripButton3"].PerformClick();
                chiudi.Dispose();
            }
            Assert.True(stampata);
        }
    }
}
