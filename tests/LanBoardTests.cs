using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // The SmartLAN board of the panel stand-in (PANEL_LAN_BOARD, a folder for the board's files) through Centrale5's
    // Comm_FTP and Servizi page (Living_SmartLAN), on the board's LAN channel (TipoComm 2, Impostazioni's added LAN).
    public partial class PanelDriverTests
    {
        // A PR060 at 4.05 with its board on the LAN address, and a solution whose Centrale5 slot is on the board's channel;
        // the board's folder is handed to use, then the variable is cleared.
        void SchedaLan(Action<string, globaldatatype, globaldatatype.DatiAnagrafici> uso)
        {
            const string indirizzo = "127.0.0.1:6098";
            string scheda = Path.Combine(dir, "scheda");
            Pannello("5", "PR060", port: indirizzo);
            var dg = Dati(5, 0, "4.05", "COM3", out var cliente);
            dg.CommSettings[5].TipoComm = 2;
            dg.CommSettings[5].IPAddress = indirizzo;
            dg.path_data_lan = Directory.CreateDirectory(Path.Combine(dir, "lan")).FullName + "/";
            Environment.SetEnvironmentVariable("PANEL_LAN_BOARD", scheda);
            try { uso(scheda, dg, cliente); }
            finally { Environment.SetEnvironmentVariable("PANEL_LAN_BOARD", null); }
        }

        // The file browser's commands: the attachment folder listed, two files fetched, two sent (one of several pieces),
        // two deleted.
        [Fact]
        public void The_boards_files_are_listed_fetched_sent_and_deleted_through_Comm_FTP()
        {
            SchedaLan((scheda, dg, cliente) =>
            {
                var ftp = new Centrale5.Comm_FTP(dg, main);
                Assert.Equal(0, ftp.ApriConnessione());
                Assert.True(ftp.FtpIsDir("/mnt/card/attach"));
                string cartella = Path.Combine(scheda, "mnt/card/attach");
                var foto = Enumerable.Range(0, 150000).Select(i => (byte)(i * 7)).ToArray();
                File.WriteAllText(Path.Combine(cartella, "verbale.txt"), "verbale del 3 marzo");
                File.WriteAllBytes(Path.Combine(cartella, "ingresso.jpg"), foto);
                Centrale5.Comm_FTP.File_Directory[] elenco = null;
                ftp.FtpListDir("/mnt/card/attach", ref elenco);
                Assert.Equal(new[] { ".", "..", "ingresso.jpg", "verbale.txt" }, elenco.Select(f => f.Name));
                Assert.Equal("-", elenco[3].Type);
                Assert.Equal("19", elenco[3].Size);

                Assert.Equal(0, ftp.getfile("/mnt/card/attach/ingresso.jpg", Path.Combine(dir, "ingresso.jpg")));
                Assert.Equal(0, ftp.getfile("/mnt/card/attach/verbale.txt", Path.Combine(dir, "verbale.txt")));
                Assert.Equal(foto, File.ReadAllBytes(Path.Combine(dir, "ingresso.jpg")));
                Assert.Equal("verbale del 3 marzo", File.ReadAllText(Path.Combine(dir, "verbale.txt")));

                Assert.Equal(0, ftp.sendfile(Path.Combine(dir, "ingresso.jpg"), "/mnt/card/attach/garage.jpg"));
                Assert.Equal(0, ftp.sendfile(Path.Combine(dir, "verbale.txt"), "/mnt/card/attach/nota.txt"));
                Assert.Equal(0, ftp.FtpRemoveFileDir("/mnt/card/attach/ingresso.jpg"));
                Assert.Equal(0, ftp.FtpRemoveFileDir("/mnt/card/attach/verbale.txt"));
                ftp.FtpListDir("/mnt/card/attach", ref elenco);
                Assert.Equal(new[] { ".", "..", "garage.jpg", "nota.txt" }, elenco.Select(f => f.Name));
                Assert.Equal(foto, File.ReadAllBytes(Path.Combine(cartella, "garage.jpg")));
            });
        }

        // Servizi: two address book entries and a map background set on the page and written with its write button, then
        // changed locally (the book as the page keeps it, the map on its tab), come back with its read button.
        [Fact]
        public void The_Servizi_pages_write_and_read_carry_the_address_book_and_a_map_through_the_board()
        {
            SchedaLan((scheda, dg, cliente) =>
            {
                Centrale5.general.InizializzaVariabili(0, cliente.Firmware);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, cliente.Firmware);
                var png = new MemoryStream();
                new System.Drawing.Bitmap(4, 3).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                var sfondo = png.ToArray();
                var tab = main.ultraTabControl1;
                var foglio = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                tab.Controls.Add(foglio);
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                using (var finestra = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
                using (var host = new Form())
                {
                    // The page in a window of its own, its solution's window in a page of the main window's tabs (the
                    // page's Comm finds the main window four parents up, as frmMain.apriCliente puts it).
                    foglio.Controls.Add(finestra);
                    finestra.IsReadSmartLan = true;
                    host.Show();
                    // The page over the RAM its window initialised, as the window's VaiAScheda opens it.
                    ram = finestra._RAM_Globale;
                    var pagina = new Centrale5.Living_SmartLAN(ref ram, ref dg, ref cliente, ref pb, finestra, main, "", "") { TopLevel = false };
                    host.Controls.Add(pagina);
                    pagina.Show();
                    const BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
                    Action<object, string> clic = (o, n) => o.GetType().GetMethod(n, privato).Invoke(o, new object[] { null, EventArgs.Empty });
                    var rubrica = (UltraGrid)pagina.Controls.Find("ugAddress", true)[0];
                    var mappe = (Centrale5.ucConfMaps_SLAN)pagina.Controls.Find("tabMappeGrafiche", true)[0].Controls[0];
                    // The map's background as the tab's load button sets it from a file.
                    var mappa = ((Centrale5.general.t_maps[])typeof(Centrale5.ucConfMaps_SLAN).GetField("_Mappe", privato).GetValue(mappe));
                    mappa[0].File = sfondo;
                    mappa[0].Presente = true;
                    rubrica.Rows[0].Cells[1].Value = "Mario Rossi";
                    rubrica.Rows[0].Cells[2].Value = "mario@example.it";
                    rubrica.Rows[1].Cells[1].Value = "Anna Bianchi";
                    rubrica.Rows[1].Cells[2].Value = "anna@example.it";
                    Assert.Null(Messaggio(() => clic(pagina, "toolStripButton2_Click")));

                    rubrica.Rows[0].Cells[1].Value = "Cambiato";
                    rubrica.Rows[1].Cells[2].Value = "altro@example.it";
                    typeof(Centrale5.Living_SmartLAN).GetMethod("FormToStructAddressBook", privato).Invoke(pagina, null);
                    clic(mappe, "btnElimina_Click");
                    Assert.Null(Messaggio(() => clic(pagina, "toolStripButton1_Click")));

                    Assert.Equal(new object[] { "Mario Rossi", "mario@example.it", "Anna Bianchi", "anna@example.it" },
                        new[] { rubrica.Rows[0].Cells[1].Value, rubrica.Rows[0].Cells[2].Value, rubrica.Rows[1].Cells[1].Value, rubrica.Rows[1].Cells[2].Value });
                    mappa = (Centrale5.general.t_maps[])typeof(Centrale5.ucConfMaps_SLAN).GetField("_Mappe", privato).GetValue(mappe);
                    Assert.True(mappa[0].Presente);
                    Assert.Equal(sfondo, mappa[0].File);
                }
            });
        }

        // The board's KNX settings without a polling line: the settings after it and the mapping rule are read all the
        // same.
        [Fact]
        public void A_knx_conf_without_one_setting_still_gives_the_settings_after_it_and_the_rules()
        {
            SchedaLan((scheda, dg, cliente) =>
            {
                Directory.CreateDirectory(Path.Combine(scheda, "etc"));
                File.WriteAllText(Path.Combine(scheda, "etc/PRIMELAN"), "1.00");
                File.WriteAllText(Path.Combine(scheda, "etc/knx.conf"),
                    "enabled=true\ngw_ip=192.168.1.20\ngw_port=3671\ngw_knx=1.1.250\ncode=5\nhb=30\n1|2|3=4/5/6\n");
                Centrale5.general.InizializzaVariabili(0, cliente.Firmware);
                var ram = Ram5(dg, ref cliente);
                var barra = new ToolStripProgressBar();
                Assert.True(new Centrale5.Comm(ram, dg, ref cliente, main).LeggiSchedaLAN(ref ram, dg, ref barra));
                Assert.Equal(30, ram.SmartLan.KNX.hb);
                Assert.Single(ram.SmartLan.KNX.Centrale2KNX);
            });
        }
    }
}
