using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The grid stand-in (keys typed in a cell, CellChange while a cell is edited, a double click on a
    // cell whose editor takes the second click) and the list of what drives an output, on Centrale6's
    // pages as the user gives the mouse and keys.
    public partial class PanelDriverTests
    {
        static DataGridView Vista(UltraGrid griglia) => griglia.Controls.OfType<DataGridView>().Single();

        // A click on a cell as the X server hands it; gives the cell's editor that the click opens.
        static Control ClicCella(UltraGrid griglia, int riga, string colonna)
        {
            var vista = Vista(griglia);
            Rectangle cella = vista.GetCellDisplayRectangle(vista.Columns[colonna].Index, riga, false);
            var punto = new Point(cella.X + 5, cella.Y + 5);
            Centrale5PagesTests.Mouse(vista, 0x201, punto);
            Centrale5PagesTests.Mouse(vista, 0x202, punto);
            return vista.EditingControl;
        }

        // Keys typed in a control as the X server hands them (WM_CHAR); gives the control's text.
        static string Digita(Control c, string testo)
        {
            foreach (char k in testo)
                typeof(Control).GetMethod("WndProc", NonPubblici).Invoke(c, new object[] { Message.Create(c.Handle, 0x102, (System.IntPtr)k, System.IntPtr.Zero) });
            return c.Text;
        }

        Centrale6.frmPinKey PaginaPin(Centrale6.frmMain f, ref Centrale6.general.Tag_RAM_Globale ram)
        {
            var dg = f._DatiGlobali; var cliente = f._Cliente;
            var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            return Mostra(new Centrale6.frmPinKey(ref ram, ref dg, ref cliente, ref pb, f));
        }

        // The pages' key filters (the grid's KeyPress) see the keys typed in a cell: Telefono's customer code takes hex
        // digits only, its number no letter; Pin/Key's PIN digits only.
        [Fact]
        public void Keys_typed_in_a_cell_go_through_the_pages_key_filter()
        {
            using (var f = Finestra6(out var ram))
            {
                using (var pagina = Mostra(new Centrale6.Living_Telefoni(ref ram, f._DatiGlobali, 9, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    var griglia = (UltraGrid)pagina.Controls.Find("dgTelefoni", true)[0];
                    Assert.Equal("12", Digita(ClicCella(griglia, 0, "_CODICE_CLIENTE"), "12XZ"));
                    Assert.Equal("12", Digita(ClicCella(griglia, 0, "_NUMERO"), "1a2"));
                }
                using (var pagina = PaginaPin(f, ref ram))
                    Assert.Equal("1234", Digita(ClicCella(Campo6<UltraGrid>(pagina, "ugpin"), 0, "_cod"), "12ab34"));
            }
        }

        // PINs typed for codes 1 and 2 are on the page again after it is left (closed, as the menu closes it) and opened
        // again: each key's CellChange copies the cell's text to the hidden column the page stores.
        [Fact]
        public void Pins_typed_for_two_codes_stay_after_the_pin_page_is_left_and_reopened()
        {
            using (var f = Finestra6(out var ram))
            {
                using (var pagina = PaginaPin(f, ref ram))
                {
                    var griglia = Campo6<UltraGrid>(pagina, "ugpin");
                    Digita(ClicCella(griglia, 0, "_cod"), "1234");
                    Digita(ClicCella(griglia, 1, "_cod"), "567890");
                    pagina.Close();
                }
                using (var pagina = PaginaPin(f, ref ram))
                {
                    var righe = Campo6<UltraGrid>(pagina, "ugpin").Rows;
                    Assert.Equal(new object[] { "1234", "567890" }, new[] { righe[0].Cells["_codInv"].Value, righe[1].Cells["_codInv"].Value });
                }
            }
        }

        // A double click on a zone's name: the first click opens the cell's editor, which takes the second; the zone opens.
        [Fact]
        public void A_double_click_on_a_zones_name_cell_opens_the_zone()
        {
            using (var f = Finestra6(out var ram))
            {
                for (int i = 0; i < 5; i++) ram.Terminali[i].tipo_term = 0;  // zones (a blank panel's terminals are unused, 4)
                using (var pagina = Mostra(new Centrale6.Living_Zone(ref ram, f._DatiGlobali, 12, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    var griglia = (UltraGrid)pagina.Controls.Find("dgZone", true)[0];
                    string zona = "12-" + griglia.Rows[3].Cells["_ID"].Value;
                    Centrale5PagesTests.Mouse(ClicCella(griglia, 3, "_DESCRIZIONE"), 0x201, new Point(5, 5));
                    Assert.Equal(zona, Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f)).Tag);
                }
            }
        }

        // The outputs page's button cell shows the list of what drives the output with its rows on screen.
        [Fact]
        public void The_list_of_what_drives_an_output_shows_its_rows()
        {
            using (var f = Finestra6(out var ram))
            using (var pagina = Mostra(new Centrale6.Living_Uscite(ref ram, f._DatiGlobali, 13, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
            {
                var griglia = (UltraGrid)pagina.Controls.Find("dgUscite", true)[0];
                Clic(griglia, 0, griglia.DisplayLayout.Bands[0].Columns[15].Key, "OnCellContentClick");
                var lista = (UltraGrid)pagina.Controls.Find("GridListaOggetti", true)[0];
                Assert.NotEmpty(lista.Rows);
                Assert.NotEqual(0, Vista(lista).DisplayedRowCount(false));
            }
        }
    }
}
