using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The jobs the stand-ins of stubs/ stopped (panel driver, report viewer, tree, grid) and the add-device buttons of
    // Centrale6's Terminali page, through the program's own classes.
    public partial class PanelDriverTests
    {
        // After a write the program points its LAN connection at the network programming the panel holds
        // (ReimpostaParametriComunicazioneIP): read from a panel made for a LAN address, it is that address, port and
        // password, so the next connection (Leggi, Scrivi diff.) reaches the panel again.
        [Fact]
        public void After_a_write_the_LAN_connection_the_panels_network_programming_gives_reaches_the_panel_again()
        {
            var pb = new ToolStripProgressBar();
            Environment.SetEnvironmentVariable("PANEL_PASSWORD", "segreta");
            try
            {
                Pannello("6", "PX040", port: "127.0.0.1:6004");
                var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
                dg.CommSettings[6].TipoComm = 1;
                dg.CommSettings[6].IPAddress = "127.0.0.1:6004";
                dg.CommSettings[6].PasswordTCP = "segreta";
                var ram = Ram6(dg, ref cliente);
                Assert.Null(Messaggio(() =>
                {
                    Assert.True(Comm6(ram, dg, ref cliente).LeggiParametriCentrale_40(ref ram, ref pb));
                    new Centrale6.Comm(ram, dg, ref cliente, 0, true, main).ReimpostaParametriComunicazioneIP(ram, ref dg);
                    Assert.Equal("127.0.0.1", dg.CommSettings[6].IPAddress);
                    Comm6(ram, dg, ref cliente);
                }));

                File.Delete(Path.Combine(dir, "panel.img"));
                Pannello("5", "PR060", port: "127.0.0.1:6165");
                var dg5 = Dati(5, 0, "4.05", "COM3", out var cliente5);
                dg5.CommSettings[5].TipoComm = 1;
                dg5.CommSettings[5].IPAddress = "127.0.0.1:6165";
                dg5.CommSettings[5].PasswordTCP = "segreta";
                var ram5 = Ram5(dg5, ref cliente5);
                Assert.Null(Messaggio(() =>
                {
                    var comm5 = new Centrale5.Comm(ram5, dg5, ref cliente5, 0, true, main);
                    Assert.True(comm5.LeggiRevisioneFirmware(cliente5.Firmware, ref cliente5, Pin));
                    Assert.True(comm5.LeggiParametriCentrale_40(ref ram5, ref pb));
                    comm5.ReimpostaParametriComunicazioneIP(ram5, ref dg5);
                    Assert.Equal("127.0.0.1:6165", dg5.CommSettings[5].IPAddress);
                    Assert.True(new Centrale5.Comm(ram5, dg5, ref cliente5, 0, true, main).LeggiRevisioneFirmware(cliente5.Firmware, ref cliente5, Pin));
                }));
            }
            finally { Environment.SetEnvironmentVariable("PANEL_PASSWORD", null); }
        }

        // The Terminali page's add buttons of the keypads' and the readers' tabs show a picture and open the add-device
        // dialog on their kind: a keypad and a reader picked there are on the solution.
        [Fact]
        public void A_keypad_and_a_reader_are_added_from_their_tabs_on_the_Terminali_page()
        {
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var tab = Schede();
            using (var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var host = new Form())
            {
                host.Show();
                host.Controls.Add(finestra);
                finestra.Show();
                finestra.VaiAScheda("TERMINALI", "", "", "", "", "");
                var pagina = host.Controls.Find("UT_PRJ", true).Select(c => c.FindForm()).OfType<Centrale6.Living_Terminali>().First();
                const BindingFlags Privati = BindingFlags.NonPublic | BindingFlags.Instance;
                var schede = (Infragistics.Win.UltraWinTabControl.UltraTabControl)pagina.Controls.Find("UT_PRJ", true)[0];
                foreach (var (scheda, bottone, immagine) in new[] { ("TAST", "btnAggiungiTastiera", "pbTAST_1"), ("LETT", "btnAggiungiLettore", "pbLETT_1") })
                {
                    schede.SelectedTab = schede.Tabs[scheda];
                    var b = (Button)pagina.Controls.Find(bottone, true)[0];
                    Assert.NotNull(b.BackgroundImage);
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        var d = Application.OpenForms.OfType<Centrale6.frmAggiungiDispositiviBus>().FirstOrDefault();
                        if (d == null) return;
                        timer.Stop();
                        var pb = d.Controls.Find(immagine, true)[0];
                        Assert.True(pb.Visible);
                        typeof(Centrale6.frmAggiungiDispositiviBus).GetMethod("pbDEVICE_Click", Privati).Invoke(d, new object[] { pb, EventArgs.Empty });
                        // A reader's kind is picked from the menu the click shows.
                        var menu = (ContextMenuStrip)typeof(Centrale6.frmAggiungiDispositiviBus).GetField("contextMenuStrip1", Privati).GetValue(d);
                        if (menu.Visible) { menu.Items[0].PerformClick(); menu.Close(); }
                        typeof(Centrale6.frmAggiungiDispositiviBus).GetMethod("btOk_Click", Privati).Invoke(d, new object[] { null, EventArgs.Empty });
                    };
                    timer.Start();
                    b.PerformClick();
                    timer.Dispose();
                }
                var letta = (Centrale6.general.Tag_RAM_Globale)typeof(Centrale6.Living_Terminali).GetField("_ram", Privati | BindingFlags.Public).GetValue(pagina);
                Assert.True(myLib.general.IsBitSet32(letta.DevPresenti.Tastiere, 0));
                Assert.True(myLib.general.IsBitSet64(letta.DevPresenti.Proxi, 0));
            }
        }
    }

    public partial class CloudTests
    {
        // A Leggi over the cloud reads the events (LeggiEventi: the ranges the driver's smart read lists, with no panel
        // image of its own here) in the time a user waits for it: an event written through the cloud comes back.
        [Fact]
        public void The_events_are_written_and_read_again_over_the_cloud_within_seconds()
        {
            using (new Cloud("--panel", "PX040:4.07:9999"))
            using (var msg = new Messaggi())
            using (var main = new IxraVex.frmMain())
            using (var g = Collega(main))
            {
                Chiama(g, "btn_tab1_Succ_Click", null, EventArgs.Empty);
                var form = (Centrale6.frmMain)main.Talmenex_Form[0];
                var ram = Ram(main);
                var comm = new Centrale6.Comm(ram, main.DatiGlobali, ref main.ArrayClienti[0], 0, true, main);
                Assert.True(comm.LeggiRevisioneFirmware(main.ArrayClienti[0].Firmware, ref main.ArrayClienti[0], ram.Centrale.CodiceInstallatore, ref form._ActiveTab));
                int evento = Centrale6.general.MAX_NUM_ZONE * 2 + Centrale6.general.MAX_NUM_ZONE_DOUBLING + 1;
                var tempo = Stopwatch.StartNew();
                ram.evento4[evento].mess_tipo = 7;
                Assert.True(comm.ScriviEventi(ref ram, Centrale6.general.LEGGI_TUTTI, ref form.toolStripProgressBar1));
                ram.evento4[evento].mess_tipo = 0;
                Assert.True(comm.LeggiEventi(ref ram, Centrale6.general.LEGGI_TUTTI, ref form.toolStripProgressBar1));
                Assert.Equal(7, ram.evento4[evento].mess_tipo);
                Assert.InRange(tempo.Elapsed.TotalSeconds, 0, 20);
                Assert.Empty(msg.Testi);
            }
        }
    }

    public partial class Centrale6ScreensTests
    {
        // The users' codes print of a panel read with blank area names (NULs, as a panel holds them): the report's text
        // goes on past them to the codes.
        [Fact]
        public void Codes_print_goes_on_past_the_blank_area_names_read_from_the_panel()
        {
            var ram = NuovaRam(out var dg, out var cliente);
            for (int i = 0; i < ram.Descrizioni.aree.Length; i++) ram.Descrizioni.aree[i].descrizione = new string('\0', 16);
            ram.Descrizioni.codici[4].descrizione = "Mario";
            using (var f = Apri(new Centrale6.Living_Stampe(ram, dg, 5, 0, cliente)))
                Assert.Contains("Mario", ((Control)Campo(f, "CRViewer")).Controls[0].Text);
        }

        // Gestione utenti, Gruppi, a new group: one right ticked under the plant's configuration leaves the others
        // unticked, its group half ticked (frmGestioneUtente_Gruppo's check handler).
        [Fact]
        public void One_right_ticked_in_a_new_group_stays_the_only_one()
        {
            NuovaRam(out var dg, out _);
            using (var f = new IxraVex.frmGestioneUtente_Gruppo(false, true, dg, ""))
            {
                var impianto = ((Infragistics.Win.UltraWinTree.UltraTree)f.Controls.Find("ultraTree1", true)[0]).Nodes[1].Nodes[0];
                impianto.Nodes["1_7"].CheckedState = CheckState.Checked;
                Assert.Equal(new[] { "1_7" }, impianto.Nodes.Where(n => n.CheckedState == CheckState.Checked).Select(n => n.Key));
                Assert.Equal(CheckState.Indeterminate, impianto.CheckedState);
            }
        }
    }

    public partial class Centrale5PagesTests
    {
        // A mouse message as the X server hands it to a control (WM_LBUTTONDOWN 0x201, WM_LBUTTONUP 0x202,
        // WM_LBUTTONDBLCLK 0x203, WM_RBUTTONDOWN 0x204, WM_RBUTTONUP 0x205), at a point of the control, the pointer there.
        internal static void Mouse(Control c, int messaggio, Point p)
        {
            Cursor.Position = c.PointToScreen(p);
            var m = Message.Create(c.Handle, messaggio, (IntPtr)(messaggio == 0x204 ? 2 : messaggio == 0x202 || messaggio == 0x205 ? 0 : 1), (IntPtr)((p.Y << 16) | p.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
        }

        // A Scenari row double-clicked on its description (the first click opens the cell's editor, which takes the
        // second) or on its row selector opens that scenario's page.
        [Fact]
        public void A_scenario_row_double_clicked_on_a_cell_or_its_selector_opens_its_scenario()
        {
            using (var f = Finestra(out var ram))
            {
                f.Show();
                f.VaiAScheda("SCENARI");
                Application.DoEvents();
                var vista = ((UltraGrid)Pagina(f).Controls.Find("dgScenari", true)[0]).Controls.OfType<DataGridView>().Single();
                Rectangle cella = vista.GetCellDisplayRectangle(vista.Columns["_DESCRIZIONE"].Index, 2, false);
                Point punto = new Point(cella.X + 5, cella.Y + 5);
                Mouse(vista, 0x201, punto);
                Mouse(vista, 0x202, punto);
                Application.DoEvents();
                Control editore = vista.EditingControl;
                Mouse(editore, 0x201, new Point(5, 5));   // the scenario's page replaces the list at once
                Assert.Equal("2-2", Assert.IsType<Centrale5.Living_Scenario>(Pagina(f)).Tag);

                f.VaiAScheda("SCENARI");
                Application.DoEvents();
                vista = ((UltraGrid)Pagina(f).Controls.Find("dgScenari", true)[0]).Controls.OfType<DataGridView>().Single();
                Rectangle selettore = vista.GetRowDisplayRectangle(4, false);
                punto = new Point(selettore.X + 5, selettore.Y + 5);
                Mouse(vista, 0x201, punto);
                Mouse(vista, 0x202, punto);
                Mouse(vista, 0x203, punto);
                Mouse(vista, 0x202, punto);
                Assert.Equal("2-4", Assert.IsType<Centrale5.Living_Scenario>(Pagina(f)).Tag);
            }
        }
    }
}
