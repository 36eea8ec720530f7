/*
 * Three tests drive the Centrale6 monitoring and event log pages through their own controls, then
 * check what the panel holds. Each test builds its data with Dati, Ram6 and Schede and opens
 * frmMain as a non-top-level window. It shows the page and presses buttons found by name anywhere
 * in the page's control tree. Private members are reached by reflection: AggiornaPagina_Aree,
 * CreaTabellaAree, the static _pool semaphore and ComboBox.OnSelectionChangeCommitted. In the area
 * tests the grid cell has to be in edit mode before the list entry is picked, because only then
 * does EditingControl hold the ComboBox.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // Monitoraggio of a Centrale6 panel on the LAN channel, as a user sets it in Impostazioni and works the page.
    public partial class PanelDriverTests
    {
        // Start on the areas page reads the area states over the LAN (not through the cloud), and "arm" picked in an
        // area's list, open while the page polls, arms that area on the panel.
        [Fact]
        public void An_area_armed_from_its_list_on_the_monitoring_areas_page_over_LAN_reads_back_armed()
        {
            // The address given here is the same one that slot 6 of the communication settings is
            // pointed at below.
            Pannello("6", "PX040", port: "127.0.0.1:6004");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            // TipoComm 1 together with an IPAddress is what this test's own comment calls the LAN
            // channel, as opposed to the cloud.
            dg.CommSettings[6].TipoComm = 1;
            dg.CommSettings[6].IPAddress = "127.0.0.1:6004";
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var pagina = new Centrale6.Living_Monitoring_NEW(ref dg, ref ram, cliente, finestra))
            {
                Control sopra = main;
                // Three new Panels are nested one inside the next, so finestra sits three
                // containers below main rather than directly in it.
                for (int i = 0; i < 3; i++) { var p = new Panel(); sopra.Controls.Add(p); sopra = p; }
                sopra.Controls.Add(finestra);
                pagina.Show();
                // Find with searchAllChildren true searches nested controls and takes the first
                // match; a missing name makes the [0] index throw.
                Button Pulsante(string nome) => (Button)pagina.Controls.Find(nome, true)[0];
                Pulsante("btnAree").PerformClick();
                // btnAree is pressed before btnStart, so the polling that Start begins runs on the
                // areas view.
                Pulsante("btnStart").PerformClick();
                ((TextBox)pagina.Controls.Find("txtCodiceUtenteAree", true)[0]).Text = Pin;
                var griglia = (Infragistics.Win.UltraWinGrid.UltraGrid)pagina.Controls.Find("grdAree", true)[0];
                // Single throws unless the UltraGrid holds exactly one DataGridView among its
                // child controls.
                var vista = griglia.Controls.OfType<DataGridView>().Single();
                griglia.ActiveCell = griglia.Rows[2].Cells["_INSERISCI"];
                // BeginEdit on the active _INSERISCI cell of row 2 creates the editing ComboBox
                // that the next line takes.
                vista.BeginEdit(false);
                var lista = (ComboBox)vista.EditingControl;
                // This runs the page's area refresh while the list is still open, as a poll would;
                // the assertion then checks that the refresh leaves the cell in edit mode.
                typeof(Centrale6.Living_Monitoring_NEW).GetMethod("AggiornaPagina_Aree", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, null);
                Assert.True(vista.IsCurrentCellInEditMode);
                lista.SelectedIndex = 2;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // protected raiser is invoked to act like a user's pick.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { System.EventArgs.Empty });
                Pulsante("btnStop").PerformClick();
            }
            // A new Comm is built only after the page and window are disposed, with
            // bVerificaAreeInserite turned off for this read.
            var comm = new Centrale6.Comm(ram, dg, ref cliente, 0, true, main) { bVerificaAreeInserite = false };
            Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            var aree = new Centrale6.general.T_Aree_RealTime[Centrale6.general.MAX_NUM_PARTIZIONI];
            // AreeRealTime fills the array, which is sized to MAX_NUM_PARTIZIONI, and returns 0
            // here on success.
            Assert.Equal(0, comm.AreeRealTime(ref aree));
            // Area 2 matches grid row 2 and list entry 2; area 1 is checked to still hold 1.
            Assert.Equal(2, aree[2].Inserimento);
            Assert.Equal(1, aree[1].Inserimento);
        }

        // An area command whose PIN holds a letter fails, and the panel is free again for the page's reads and commands.
        [Fact]
        public void After_an_area_command_with_a_mistyped_PIN_the_monitoring_page_frees_the_panel_again()
        {
            // No Pannello call is made and the settings from Dati are kept, so this test runs
            // without a panel, as its comment on the table says.
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var pagina = new Centrale6.Living_Monitoring_NEW(ref dg, ref ram, cliente, finestra))
            {
                pagina.Show();
                ((Button)pagina.Controls.Find("btnAree", true)[0]).PerformClick();
                // The area table as Start builds it after a read, here without a panel.
                typeof(Centrale6.Living_Monitoring_NEW).GetMethod("CreaTabellaAree", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, null);
                ((TextBox)pagina.Controls.Find("txtCodiceUtenteAree", true)[0]).Text = "12a4";
                var griglia = (Infragistics.Win.UltraWinGrid.UltraGrid)pagina.Controls.Find("grdAree", true)[0];
                var vista = griglia.Controls.OfType<DataGridView>().Single();
                griglia.ActiveCell = griglia.Rows[2].Cells["_INSERISCI"];
                vista.BeginEdit(false);
                ((ComboBox)vista.EditingControl).SelectedIndex = 2;
                // Invoke wraps whatever the handler throws in a TargetInvocationException, which
                // ThrowsAny accepts.
                Assert.ThrowsAny<System.Exception>(() => typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista.EditingControl, new object[] { System.EventArgs.Empty }));
                var pool = (System.Threading.Semaphore)typeof(Centrale6.Living_Monitoring_NEW).GetField("_pool", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // WaitOne(0) returns at once and is true only if the static semaphore still has a
                // free count after the failed command; Release hands that count back.
                Assert.True(pool.WaitOne(0));
                pool.Release();
            }
        }

        // The event log page (R on its toolbar) reads the panel's log and lists its records, the arming among them, in
        // the time a user waits for it.
        [Fact]
        public void The_event_log_page_lists_the_panels_log_after_an_arming()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            // The command must return 0, and its arming record is what the final assertion looks
            // for in the log.
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 1, 3, 0));
            // The connection is closed before the log page opens its own.
            comm.ChiudiConnessione();
            var tab = Schede();
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var pagina = new Centrale6.Living_Logger(ref ram, ref dg, ref cliente, finestra))
            {
                Control sopra = main;
                for (int i = 0; i < 3; i++) { var p = new Panel(); sopra.Controls.Add(p); sopra = p; }
                sopra.Controls.Add(finestra);
                pagina.Show();
                // The first item of the page's single ToolStrip is the read button.
                var leggi = pagina.Controls.OfType<ToolStrip>().Single().Items[0];
                var tempo = System.Diagnostics.Stopwatch.StartNew();
                leggi.PerformClick();
                Assert.InRange(tempo.Elapsed.TotalSeconds, 0, 60);
                var righe = pagina.Controls.OfType<DataGridView>().Single().Rows;
                // Records whose Logger_Type is 0xFF are left out; the grid must show one row for
                // each of the others.
                Assert.Equal(ram.logger.Count(l => l.Logger_Type != 0xFF), righe.Count);
                Assert.Contains(ram.logger, l => l.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_ARM_AREE);
            }
        }
    }
}
