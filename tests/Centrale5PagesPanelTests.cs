using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale5's pages in its window: the Zone page's toolbar, a 2.0x solution's
    // pages, the Terminali page's add-device buttons, against the panel stand-in where a page talks to the panel.
    public partial class PanelDriverTests
    {
        const BindingFlags NonPubblici = BindingFlags.NonPublic | BindingFlags.Instance;

        // The solution's window four levels under the main window, as its tab hosts it (TrovaFrmMain).
        Centrale5.frmMain FinestraSulPannello(Centrale5.general.Tag_RAM_Globale ram, globaldatatype dg, globaldatatype.DatiAnagrafici cliente)
        {
            var tab = Schede();
            var f = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false };
            Control sopra = main;
            for (int i = 0; i < 3; i++) { var p = new Panel(); sopra.Controls.Add(p); sopra = p; }
            sopra.Controls.Add(f);
            return f;
        }

        // A page the window opens (VaiAScheda), shown on screen in a window of its own; the solution's window stays
        // where the page's Comm finds the main window.
        static Control Apri(Centrale5.frmMain f, string nome)
        {
            Messaggio(() => f.VaiAScheda(nome));
            var pagina = PaginaAperta(f);
            var host = new Form();
            f.Disposed += (s, e) => host.Dispose();
            host.Controls.Add(pagina);
            host.Show();
            Messaggio(pagina.Show);
            return pagina;
        }

        static Control PaginaAperta(Centrale5.frmMain f) => Assert.Single(f.mainPanel.Controls.Cast<Control>());

        static T CampoPrivato<T>(object o, string nome) => (T)o.GetType().GetField(nome, NonPubblici).GetValue(o);

        // A click as the user gives it: the control's own click event.
        static void ClicSu(Control c) => typeof(Control).GetMethod("OnClick", NonPubblici).Invoke(c, new object[] { EventArgs.Empty });

        // A page's add button, then in the add-device dialog it opens the choice given and OK.
        static void AggiungiDalDialogo(Control pagina, string pulsante, Action<Form> scelta)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<Centrale5.frmAggiungiDispositiviBus>().FirstOrDefault();
                if (d == null) return;
                timer.Stop();
                scelta(d);
                ClicSu(CampoPrivato<Button>(d, "btOk"));
            };
            timer.Start();
            try { ClicSu(pagina.Controls.Find(pulsante, true)[0]); }
            finally { timer.Dispose(); }
        }

        // Living_Zone's InitializeComponent: the Zone page's toolbar writes a zone's areas from the grid to the
        // panel, prints (taking the grid, changed again, into the solution) and reads the panel's areas back; a click on
        // the zone's detail cell opens its terminal page.
        [Fact]
        public void The_Centrale5_zone_page_toolbar_writes_prints_and_reads()
        {
            Pannello("5", "PR060");
            var dg = Dati(5, 0, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            bool stampata = false;
            using (var f = FinestraSulPannello(ram, dg, cliente))
            {
                for (int i = 0; i < 3; i++) ram.Terminali[i].tipo_term = 0;  // zones (a blank panel's terminals are unused, 4)
                var pagina = Apri(f, "ZONE");
                var griglia = (UltraGrid)pagina.Controls.Find("dgZone", true)[0];
                var pulsanti = CampoPrivato<ToolStrip>(pagina, "toolStrip1").Items;
                griglia.ActiveRow = griglia.Rows[2];
                griglia.Rows[2].Cells["_AREA3"].Value = true;
                Messaggio(pulsanti["toolStripButton2"].PerformClick);
                griglia.Rows[2].Cells["_AREA3"].Value = false;
                var chiudi = new Timer { Interval = 100 };
                chiudi.Tick += (s, e) => { foreach (var st in Application.OpenForms.OfType<Centrale5.Living_Stampe>().ToList()) { stampata = true; st.Close(); } };
                chiudi.Start();
                pulsanti["toolStripButton3"].PerformClick();
                chiudi.Dispose();
                Messaggio(pulsanti["toolStripButton1"].PerformClick);
                Assert.True(Convert.ToBoolean(griglia.Rows[2].Cells["_AREA3"].Value));
                // A click on the row's detail cell opens that zone's terminal page.
                string zona = griglia.Rows[2].Cells["_ID"].Value.ToString();
                var vista = griglia.Controls.OfType<DataGridView>().Single();
                typeof(DataGridView).GetMethod("OnCellClick", NonPubblici).Invoke(vista, new object[] { new DataGridViewCellEventArgs(0, 2) });
                Assert.Equal("12-" + zona, Assert.IsType<Centrale5.Living_ConfiguraTerminali>(PaginaAperta(f)).Tag);
            }
            Assert.True(stampata);
        }

        // The video sensor page reads back the description that its write put on the panel (the sensors' own table).
        [Fact]
        public void The_Centrale5_video_sensor_page_reads_back_its_description()
        {
            Pannello("5", "PR060");
            var dg = Dati(5, 0, "4.05", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            using (var f = FinestraSulPannello(ram, dg, cliente))
            {
                ram.Terminali[0].tipo_term = 0;  // a zone, so that the page's first event category lists an event
                Messaggio(() => f.VaiAScheda("SENSOREVIDEO", "0"));
                var pagina = PaginaAperta(f);
                var host = new Form();
                f.Disposed += (s, e) => host.Dispose();
                host.Controls.Add(pagina);
                host.Show();
                var pulsanti = CampoPrivato<ToolStrip>(pagina, "toolStrip1").Items;
                pagina.Controls.Find("txtDescrizione", true)[0].Text = "Camera ingresso";
                Messaggio(pulsanti["toolStripButton2"].PerformClick);
                ram.Descrizioni.sensorivideo[0].descrizione = "altro";
                Messaggio(pulsanti["toolStripButton1"].PerformClick);
                Assert.Equal("Camera ingresso", pagina.Controls.Find("txtDescrizione", true)[0].Text.Trim());
            }
        }

        // A 2.0x solution (no shutter, probe or station tabs) opens its outputs and terminal pages and adds a keypad
        // from the terminal page.
        [Fact]
        public void A_Centrale5_20x_solution_opens_its_pages_and_adds_a_keypad()
        {
            var dg = Dati(5, 0, "2.0x", "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            using (var f = FinestraSulPannello(ram, dg, cliente))
            {
                Assert.IsType<Centrale5.Living_Uscite>(Apri(f, "USCITE"));
                var terminali = Assert.IsType<Centrale5.Living_Terminali>(Apri(f, "TERMINALI"));
                AggiungiDalDialogo(terminali, "btnAggiungiTastiera", d => ClicSu(d.Controls.Find("pbTAST_3", true)[0]));
                Assert.True(myLib.general.IsBitSet32(ram.DevPresenti.Tastiere, 2));
                Assert.EndsWith("(1)", f.lstMenuSx.Items[f.chiavi[16]].Text);
            }
        }

        // At 4.0x over LAN a keypad and a reader added from the terminal page are listed on the keypads and
        // readers pages, and the key acquisition offers the reader.
        [Fact]
        public void A_keypad_and_a_reader_added_on_the_Centrale5_terminal_page_are_listed_and_the_reader_acquires_keys()
        {
            var ram = Pannello5Lan(out var dg, out var cliente);
            using (var f = FinestraSulPannello(ram, dg, cliente))
            {
                var terminali = Apri(f, "TERMINALI");
                AggiungiDalDialogo(terminali, "btnAggiungiTastiera", d => ClicSu(d.Controls.Find("pbTAST_2", true)[0]));
                // A reader's type is picked from the menu its picture opens (a wired reader, the first).
                AggiungiDalDialogo(terminali, "btnAggiungiLettore", d =>
                {
                    ClicSu(d.Controls.Find("pbLETT_1", true)[0]);
                    CampoPrivato<ContextMenuStrip>(d, "contextMenuStrip1").Items[0].PerformClick();
                });
                var tastiere = ((UltraGrid)Apri(f, "TASTIERE").Controls.Find("dgTastiere", true)[0]).Rows;
                Assert.Equal("2", Convert.ToString(Assert.Single(tastiere).Cells["_INDIRIZZO"].Value));
                Assert.Single(((UltraGrid)Apri(f, "LETTORI").Controls.Find("dgLettori", true)[0]).Rows);
                using (var acquisizione = new Centrale5.frmAcquisisciChiavi(ref ram, dg, cliente, f, (Centrale5.Living_Chiavi)Apri(f, "CHIAVI")))
                {
                    var lettori = CampoPrivato<Infragistics.Win.UltraWinEditors.UltraComboEditor>(acquisizione, "cmbLettori").Items;
                    Assert.Contains(lettori.Cast<Infragistics.Win.ValueListItem>(), v => Equals(v.DataValue, (byte)0));
                }
            }
        }
    }
}
