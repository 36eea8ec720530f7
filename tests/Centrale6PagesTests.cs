using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale6's pages: each page made as the solution's window makes it (the constructor call of its
    // VaiAScheda name or menu entry) over a new 4.0x solution, and shown.
    public partial class PanelDriverTests
    {
        // The solution's window as the main window opens it (a new RAM, which the window initialises) and hosts it: not top
        // level, four levels under the main window (where the pages find it); the pages it opens by name go in its panel.
        Centrale6.frmMain Finestra6(out Centrale6.general.Tag_RAM_Globale ram)
        {
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            ram = new Centrale6.general.Tag_RAM_Globale((byte)cliente.Modello, dg, cliente.Firmware);
            var tab = Schede();
            var f = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false };
            ram.firmware = cliente.Firmware;
            ram.Centrale.CodiceInstallatore = Pin;
            Control sopra = main;
            for (int i = 0; i < 3; i++) { var p = new Panel(); sopra.Controls.Add(p); sopra = p; }
            sopra.Controls.Add(f);
            return f;
        }

        // A page the window opens, on screen (the window's own panel is not shown here): not top level, in a shown window.
        static T Mostra<T>(T pagina) where T : Form
        {
            var host = new Form { Size = new System.Drawing.Size(1400, 900) };
            host.Show();
            pagina.TopLevel = false;
            pagina.Dock = DockStyle.Fill;
            host.Controls.Add(pagina);
            pagina.Show();
            pagina.Disposed += (s, e) => host.Dispose();
            Application.DoEvents();
            return pagina;
        }

        static Control Pagina6(Centrale6.frmMain f) => Assert.Single(f.mainPanel.Controls.Cast<Control>());

        static T Campo6<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        // A click (or double click) on a grid cell, as the user gives it: the grid's own cell event.
        static void Clic(UltraGrid griglia, int riga, string colonna, string evento = "OnCellClick")
        {
            griglia.ActiveRow = griglia.Rows[riga];
            var vista = griglia.Controls.OfType<DataGridView>().Single();
            typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(vista.Columns[colonna].Index, riga) });
        }

        [Fact]
        public void Maintenance_opens_and_reads_the_keypads_and_sirens_from_the_panel()
        {
            Pannello("6", "PX040");
            using (var f = Finestra6(out var ram))
            using (var pagina = Mostra(new Centrale6.Living_Servizio(ref ram, f._DatiGlobali, f._Cliente, f)))
            {
                Messaggio(() => ((Button)pagina.Controls.Find("btnLetturaDati", true)[0]).PerformClick());
                var righe = ((UltraGrid)pagina.Controls.Find("GridListaOggetti", true)[0]).Rows;
                Assert.Equal(Centrale6.general.MAX_NUM_TASTIERE + Centrale6.general.MAX_NUM_SIRENE, righe.Count);
                Assert.Equal("T", righe[0].Cells["_TIPO"].Value);
                Assert.Equal("S", righe[righe.Count - 1].Cells["_TIPO"].Value);
            }
        }

        // The keypad's enrol dialog opened while the panel does not answer (on another port) lists no receiver: with
        // the panel back, its Enrol asks for a receiver and enrols the keypad on none.
        [Fact]
        public void The_keypad_enrol_dialog_without_its_receiver_list_enrols_nothing()
        {
            Pannello("6", "PX040", port: "COM9");
            using (var f = Finestra6(out var ram))
            using (var dialogo = Mostra(new Centrale6.frmArruolaViaradio_Tastiera(ref ram, f._DatiGlobali, f._Cliente, 0, f)))
            {
                System.Environment.SetEnvironmentVariable("PANEL_PORT", "COM3");
                Assert.NotNull(Messaggio(() => Campo6<Button>(dialogo, "btnArruola").PerformClick()));
                Assert.False(ram.TastiereViaRadio[0].is_wireless);
            }
        }

        [Fact]
        public void The_outputs_page_lists_the_outputs_and_its_detail_cell_opens_the_output()
        {
            using (var f = Finestra6(out var ram))
            using (var pagina = Mostra(new Centrale6.Living_Uscite(ref ram, f._DatiGlobali, 13, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
            {
                var griglia = (UltraGrid)pagina.Controls.Find("dgUscite", true)[0];
                Assert.NotEmpty(griglia.Rows);
                Clic(griglia, 1, "_DETTAGLIO");
                var scheda = Assert.IsType<Centrale6.Living_ConfiguraUscite>(Pagina6(f));
                Assert.Equal("13-" + (-System.Convert.ToInt32(griglia.Rows[1].Cells["_ID"].Value)), scheda.Tag);
            }
        }

        // The outputs page's Configura button cell shows the list of what drives the output (its own grid).
        [Fact]
        public void The_outputs_page_button_cell_shows_the_list_of_what_drives_the_output()
        {
            using (var f = Finestra6(out var ram))
            using (var pagina = Mostra(new Centrale6.Living_Uscite(ref ram, f._DatiGlobali, 13, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
            {
                var griglia = (UltraGrid)pagina.Controls.Find("dgUscite", true)[0];
                Clic(griglia, 0, griglia.DisplayLayout.Bands[0].Columns[15].Key, "OnCellContentClick");
                Assert.True(pagina.Controls.Find("pnlListaOggetti", true)[0].Visible);
                Assert.NotEmpty(((UltraGrid)pagina.Controls.Find("GridListaOggetti", true)[0]).Rows);
            }
        }

        [Fact]
        public void A_click_or_double_click_on_a_zone_opens_that_zones_page()
        {
            using (var f = Finestra6(out var ram))
            {
                for (int i = 0; i < 5; i++) ram.Terminali[i].tipo_term = 0;  // zones (a blank panel's terminals are unused, 4)
                using (var pagina = Mostra(new Centrale6.Living_Zone(ref ram, f._DatiGlobali, 12, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    var griglia = (UltraGrid)pagina.Controls.Find("dgZone", true)[0];
                    Clic(griglia, 2, "_DETTAGLIO");
                    Assert.Equal("12-" + griglia.Rows[2].Cells["_ID"].Value, Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f)).Tag);
                    Clic(griglia, 4, "_DESCRIZIONE", "OnCellDoubleClick");
                    Assert.Equal("12-" + griglia.Rows[4].Cells["_ID"].Value, Assert.IsType<Centrale6.Living_ConfiguraTerminali>(Pagina6(f)).Tag);
                }
            }
        }

        // With no receiver the page opens empty (the receivers' tabs cleared); with receivers 1 and 3 it has their tabs.
        [Fact]
        public void The_wireless_page_opens_without_receivers_and_lists_the_receivers()
        {
            using (var f = Finestra6(out var ram))
            {
                var dg = f._DatiGlobali; var cliente = f._Cliente;
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                using (var vuota = new Centrale6.frmRicevitoreWireless(ref ram, ref dg, ref cliente, ref pb, f, main))
                    Assert.Empty(Campo6<TabControl>(vuota, "tabRicevitori").TabPages);
                ram.Radiointerfaces[0] = 0x05;
                using (var pagina = new Centrale6.frmRicevitoreWireless(ref ram, ref dg, ref cliente, ref pb, f, main))
                {
                    var schede = Campo6<TabControl>(pagina, "tabRicevitori");
                    Assert.Equal(new[] { "0", "2" }, schede.TabPages.Cast<TabPage>().Select(t => t.Name));
                    Assert.Same(schede.TabPages[0], schede.SelectedTab);
                }
            }
        }

        // Key acquisition opened while the panel is not reached lists no receiver: a radio key acquisition is refused until
        // one is chosen.
        [Fact]
        public void Key_acquisition_opened_without_the_panel_refuses_a_radio_key_start_with_no_receiver_chosen()
        {
            Pannello("6", "PX040", port: "COM4");
            using (var f = Finestra6(out var ram))
            {
                Centrale6.frmAcquisisciChiavi acquisizione = null;
                Messaggio(() => acquisizione = new Centrale6.frmAcquisisciChiavi(ref ram, f._DatiGlobali, f._Cliente, f, null));
                using (acquisizione)
                {
                    Campo6<RadioButton>(acquisizione, "rbRadiochiavi").Checked = true;
                    var avvia = Campo6<CheckBox>(acquisizione, "chbStartStop");
                    Messaggio(() => avvia.Checked = true);
                    Assert.False(avvia.Checked);
                }
            }
        }

        // Receiver 1's tab painted again (a scroll, a resize, the tab shown again) keeps the labels of its first paint.
        [Fact]
        public void A_receivers_tab_painted_again_adds_no_labels()
        {
            using (var f = Finestra6(out var ram))
            {
                var dg = f._DatiGlobali; var cliente = f._Cliente;
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                ram.Radiointerfaces[0] = 0x01;
                using (var pagina = Mostra(new Centrale6.frmRicevitoreWireless(ref ram, ref dg, ref cliente, ref pb, f, main)))
                {
                    var pannello = Campo6<TabControl>(pagina, "tabRicevitori").TabPages[0].Controls[0];
                    pannello.Refresh();
                    int etichette = pannello.Controls.Count;
                    pannello.Refresh();
                    pannello.Refresh();
                    Assert.NotEqual(0, etichette);
                    Assert.Equal(etichette, pannello.Controls.Count);
                }
            }
        }

        // A new solution's unused codes have no PIN: leaving the page stores the grid's PINs back, empty.
        [Fact]
        public void The_pin_page_of_a_new_solution_opens_and_closes()
        {
            using (var f = Finestra6(out var ram))
            {
                var dg = f._DatiGlobali; var cliente = f._Cliente;
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                using (var pagina = new Centrale6.frmPinKey(ref ram, ref dg, ref cliente, ref pb, f))
                {
                    // What the page's FormClosing does when the user leaves it.
                    typeof(Centrale6.frmPinKey).GetMethod("frmPinKey_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pagina, new object[] { pagina, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                }
                Assert.All(ram.Codici, c => Assert.Equal("", c.pin));
            }
        }

        // Zone 1's alarm event, with no voice message chosen ("none"): a double click on message A's info icon opens
        // nothing and fails with nothing.
        [Fact]
        public void The_info_icon_of_an_event_message_left_at_none_does_nothing()
        {
            using (var f = Finestra6(out var ram))
            {
                var dg = f._DatiGlobali;
                var cliente = f._Cliente;
                using (var pagina = Mostra(new Centrale6.Living_Evento(ref ram, ref dg, new int[10], 1, f.progressBar1, ref cliente, new int[10], f, "", "", "", "")))
                {
                    Assert.Equal(0, System.Convert.ToInt32(Campo6<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pagina, "cmbMessaggioA").Value));
                    typeof(Centrale6.Living_Evento).GetMethod("CaricaInfoMessaggi", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pagina, new object[] { Campo6<PictureBox>(pagina, "pbAutEvMA"), System.EventArgs.Empty });
                }
            }
        }

        // A number whose type is changed in the grid from IP to phone is stored as the number typed, not as an address.
        [Fact]
        public void The_phones_page_stores_a_number_in_the_format_of_the_type_chosen_in_the_grid()
        {
            using (var f = Finestra6(out var ram))
            {
                ram.NumeriTel[0].data.tipo = 11;
                ram.NumeriTel[0].numero = "192168001005,05000";
                Stringa(f._DatiGlobali, 9036, "Telefono");  // the type list's first entry, as the grid shows it
                using (var pagina = Mostra(new Centrale6.Living_Telefoni(ref ram, f._DatiGlobali, 9, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    var griglia = (UltraGrid)pagina.Controls.Find("dgTelefoni", true)[0];
                    griglia.Rows[0].Cells["_TIPO"].Value = 0;
                    griglia.Rows[0].Cells["_NUMERO"].Value = "0212345678";
                    pagina.GetType().GetMethod("FormToStruct", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, null);
                }
                Assert.Equal(0, ram.NumeriTel[0].data.tipo);
                Assert.Equal("0212345678", ram.NumeriTel[0].numero);
            }
        }

        // Removing a key's macro link from an output's list leaves the enables of the code with the same number as they
        // were; removing that code's enable link clears it.
        [Fact]
        public void Removing_a_keys_macro_from_an_outputs_list_leaves_the_codes_enables_alone()
        {
            using (var f = Finestra6(out var ram))
            {
                ram.Chiavi[0].macro_chiave.tipo = 5;
                ram.Chiavi[0].macro_chiave.parametro = 3;
                ram.Codici[0].out_enable[0] = 0x08;  // code 0 enables output 3
                using (var pagina = Mostra(new Centrale6.Living_Uscite(ref ram, f._DatiGlobali, 13, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    pagina.GetType().GetMethod("ImpostaPannelloListaMacro", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, new object[] { 0, 3 });
                    var lista = (UltraGrid)pagina.Controls.Find("GridListaOggetti", true)[0];
                    System.Action<string> togli = tipo => pagina.GetType().GetMethod("GridListaOggetti_ClickCellButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina,
                        new object[] { lista, new CellEventArgs(lista.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["_TIPO"].Value == tipo).Cells["_OPERAZIONE"]) });
                    togli("Chiavi macro 0");
                    Assert.Equal(0, ram.Chiavi[0].macro_chiave.tipo);
                    Assert.Equal(0x08, ram.Codici[0].out_enable[0]);
                    togli("Abilitazione Codici");
                    Assert.Equal(0, ram.Codici[0].out_enable[0]);
                }
            }
        }

        // Zone 1 is a double zone whose second half's alarm restores output 3 as an extra output: that link is listed on
        // output 3, and removing it from the list clears it.
        [Fact]
        public void Removing_a_double_zones_extra_restore_output_from_an_outputs_list_clears_it()
        {
            using (var f = Finestra6(out var ram))
            {
                ram.Terminali[0].tipo_term = 3;
                short primo = 0, ultimo = 0;
                Centrale6.general.DeterminaLUBound_NoMSC(Centrale6.general.IDX_ALLARME_ZONA, ref primo, ref ultimo);
                int evento = primo + Centrale6.general.MAX_NUM_ZONE;  // the alarm of zone 1's second half
                ram.OutAddrOff[0] = 4;  // output 3, as the event records number it
                ram.evento4[evento].output_added_off = 0x01;
                using (var pagina = Mostra(new Centrale6.Living_Uscite(ref ram, f._DatiGlobali, 13, ref f.progressBar1, 65535, f._Cliente, f, ref f.chiavi, "")))
                {
                    pagina.GetType().GetMethod("ImpostaPannelloListaEventi", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, new object[] { 0, 3 });
                    var lista = (UltraGrid)pagina.Controls.Find("GridListaOggetti", true)[0];
                    var riga = lista.Rows.Cast<UltraGridRow>().Single(r => System.Convert.ToInt32(r.Cells["_CONTA"].Value) == evento);
                    pagina.GetType().GetMethod("GridListaOggetti_ClickCellButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina,
                        new object[] { lista, new CellEventArgs(riga.Cells["_OPERAZIONE"]) });
                    Assert.Equal(0, ram.evento4[evento].output_added_off);
                }
            }
        }

        // A wireless siren's timed test (DS100, standard) started while its chart runs: the test command (the siren's
        // index, 0, in the receiver's test request of 240 s) is the last one the receiver gets, not the chart's stop (255).
        [Theory]
        [InlineData(3, "btnStart_DS100VR", "btnStart1_DS100VR_Click")]
        [InlineData(1, "btnStart", "btnStartStop1_Click")]
        public void A_wireless_sirens_timed_test_started_while_its_chart_runs_keeps_the_test_command(byte tipo, string grafico, string prova)
        {
            Pannello("6", "PX040");
            using (var f = Finestra6(out var ram))
            {
                ram.SireneViaRadio[0].tipo = tipo;
                ram.SireneViaRadio[0].is_wireless = true;
                ram.SireneViaRadio[0].lettore = 1;
                using (var pagina = Mostra(new Centrale6.Living_Sirena(ref ram, ref f._DatiGlobali, new byte[] { 0 }, 1, ref f.progressBar1, ref f._Cliente, f, "", "")))
                {
                    Campo6<CheckBox>(pagina, grafico).Checked = true;
                    pagina.GetType().GetMethod(prova, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, new object[] { null, System.EventArgs.Empty });
                    var richiesta = new byte[9];
                    var comm = new Centrale6.Comm(ram, f._DatiGlobali, ref f._Cliente, 0, true, main);
                    comm.GetType().GetMethod("read_d_d", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(comm, new object[] { richiesta, 9, 0x0506, 9, (byte)0, (byte)1, (byte)3 });
                    Assert.Equal(new byte[] { 0, 240 }, new[] { richiesta[0], richiesta[3] });
                }
            }
        }
    }
}
