using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // On Centrale5's Terminali page a panel terminal dragged onto a free connector moves there.
    public partial class PanelDriverTests
    {
        // T01 made a zone through the page's menu, then lifted as pbCEN_TERM_MouseDown lifts it (its name kept, its
        // picture hidden, its "device#ord#terminal#state#drawnOrd" payload) and carried over T04 and dropped there
        // through the page's own DragOver and DragDrop handlers: the zone stands on T04, T01 is free.
        [Fact]
        public void A_panel_terminal_dragged_onto_a_free_connector_of_the_Centrale5_terminal_page_moves_there()
        {
            var f = SoluzioneAperta("4.05");
            Messaggio(() => f.VaiAScheda("TERMINALI"));
            var terminali = (Centrale5.Living_Terminali)PaginaAperta(f);
            Mouse(terminali.Controls.Find("pbCEN_CONN_1", true)[0], 0x204, new System.Drawing.Point(5, 5));
            CampoPrivato<ContextMenuStrip>(terminali, "contextMenuStrip1").Items[0].PerformClick();
            var t01 = terminali.Controls.Find("pbCEN_TERM_1", true)[0];
            typeof(Centrale5.Living_Terminali).GetField("Pb_Term_Sel", Tutti).SetValue(terminali, t01.Name);
            t01.Visible = false;
            var stato = typeof(Centrale5.Living_Terminali).GetMethod("VerificaStatoterminale", Tutti).Invoke(terminali, new object[] { 3, 0, 0 });
            var t04 = terminali.Controls.Find("pbCEN_CONN_4", true)[0];
            var punto = t04.Parent.PointToScreen(new System.Drawing.Point(t04.Left + t04.Width / 2, t04.Top + t04.Height / 2));
            var trascina = new DragEventArgs(new DataObject(DataFormats.StringFormat, "3#0#0#" + stato + "#0"), 1, punto.X, punto.Y, DragDropEffects.Move, DragDropEffects.Move);
            var pannello = terminali.Controls.Find("pnlDrawing", true)[0];
            foreach (var gestore in new[] { "pnlDrawing_DragOver", "pnlDrawing_DragDrop" })
                typeof(Centrale5.Living_Terminali).GetMethod(gestore, Tutti).Invoke(terminali, new object[] { pannello, trascina });
            System.Func<short, int> tipo = t => terminali._ram.Terminali[Centrale5.general.TrovaIndiceCorrispondente("4.05", 0, 3, 0, t)].tipo_term;
            Assert.Equal(0, tipo(3));
            Assert.NotEqual(0, tipo(0));
            Assert.True(terminali.Controls.Find("pbCEN_TERM_4", true)[0].Visible);
        }
    }
}
