using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using myLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The cloud jobs through the program's own classes against the stand-in of stubs/Cloud, started on a free port
    /// and named by the registry value "curl" as a user sets it.
    /// </summary>
    public partial class CloudTests
    {
        const string Utente = "installatore@example", Password = "segreta";

        public CloudTests() { PanelSkins.BesideTheRunner(); }

        /// <summary>The stand-in (its command line after --port) and the registry values pointing the program at it.</summary>
        sealed class Cloud : IDisposable
        {
            readonly Process p;
            readonly MyRegistry reg = new MyRegistry { SubKey = "SOFTWARE\\TalmenexPrimeSoftware" };
            readonly string[] nomi = { "curl", "manifest", "appqrcode" };
            readonly string[] prima;
            public readonly int Porta = PortaLibera(), PortaApp = PortaLibera();
            public readonly StringBuilder Log = new StringBuilder();

            public Cloud(params string[] args)
            {
                p = Avvia(string.Join(" ", new[] { "--port", Porta.ToString(), "--account", Utente + ":" + Password }.Concat(args)), Log);
                prima = nomi.Select(n => reg.Read(n, "\0")).ToArray();
                reg.Write("curl", "http://127.0.0.1:" + Porta + "/");
                reg.Write("manifest", "http://127.0.0.1:" + Porta + "/manifest.info");
                reg.Write("appqrcode", "ws://127.0.0.1:" + PortaApp + "/");
            }

            public void Dispose()
            {
                for (int i = 0; i < nomi.Length; i++)
                    if (prima[i] == "\0") reg.DeleteKey(nomi[i]); else reg.Write(nomi[i], prima[i]);
                try { p.Kill(); } catch { }
                p.Dispose();
            }
        }

        /// <summary>mono stubs/Cloud/bin/Debug/net48/Cloud.exe ARGS, once it says it listens.</summary>
        static Process Avvia(string args, StringBuilder log)
        {
            string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(CloudTests).Assembly.Location), "../../../../stubs/Cloud/bin/Debug/net48/Cloud.exe"));
            var p = new Process
            {
                StartInfo = new ProcessStartInfo("mono", exe + " " + args)
                {
                    UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
                }
            };
            p.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            p.Start();
            p.BeginErrorReadLine();
            Assert.StartsWith("listening", p.StandardOutput.ReadLine());
            return p;
        }

        /// <summary>
        /// Closes each message box the program opens (a modal loop would hold the test) and keeps its text, from a timer
        /// of the test's thread, which the message box's own loop runs.
        /// </summary>
        sealed class Messaggi : IDisposable
        {
            readonly Timer t = new Timer { Interval = 200 };
            public readonly System.Collections.Generic.List<string> Testi = new System.Collections.Generic.List<string>();

            public Messaggi()
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Testi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                };
                t.Start();
            }

            public void Dispose() => t.Dispose();
        }

        /// <summary>
        /// As frmEsportaSoluzioni/frmImportaSoluzioni run a transfer: on a worker while this thread pumps the messages
        /// its progress posts.
        /// </summary>
        static T InDisparte<T>(Func<T> lavoro)
        {
            var t = System.Threading.Tasks.Task.Factory.StartNew(lavoro);
            while (!t.IsCompleted)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
            return t.Result;
        }

        static int PortaLibera()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        static object Chiama(object o, string nome, params object[] a) =>
            o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, a);

        /// <summary>As the guided connection signs in, lists the panels and opens the first through the cloud.</summary>
        static IxraVex.frmConnessioneGuidata Collega(IxraVex.frmMain main)
        {
            // As frmMain_Load marks every customer slot free.
            for (int i = 0; i < main.ArrayClienti.Length; i++) main.ArrayClienti[i].IndiceInTabControl = -1;
            var g = new IxraVex.frmConnessioneGuidata(main.DatiGlobali, main);
            ((RadioButton)Campo(g, "rbCloud")).Checked = true;
            ((TextBox)Campo(g, "txtNomeUtenteCloud")).Text = Utente;
            ((TextBox)Campo(g, "txtPasswordCloud")).Text = Password;
            Chiama(g, "btnAggiornaCloud_Click", null, EventArgs.Empty);
            Chiama(g, "btn_tab0_Succ_Click", null, EventArgs.Empty);
            return g;
        }

        static Centrale6.general.Tag_RAM_Globale Ram(IxraVex.frmMain main) => ((Centrale6.general.Tag_RAM_Globale[])Campo(main, "SmartLiving_20_40_Ram"))[0];

        // Sign-in (frmLoginCloud): the stand-in's account gets a token the window keeps for both families; a wrong
        // password gets the program's message and no token.
        [Fact]
        public void Sign_in_keeps_the_token_of_the_stand_ins_account_and_a_wrong_password_gets_the_programs_message()
        {
            using (new Cloud())
            using (var msg = new Messaggi())
            {
                var dg = new globaldef.globaldatatype();
                dg.Inizializza_Global_Data(ref dg);
                using (var f = new IxraVex.frmLoginCloud(ref dg))
                {
                    ((TextBox)Campo(f, "txtNomeUtenteCloud")).Text = Utente;
                    ((TextBox)Campo(f, "txtPasswordCloud")).Text = "sbagliata";
                    Chiama(f, "btnConnettiCloud_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { StringheFunct.CercaStringa(30008, dg.StringheGlobali, 104, true) }, msg.Testi);
                    Assert.False(f.bStartTask);
                    Assert.Empty(dg.TokenCloud);

                    ((TextBox)Campo(f, "txtPasswordCloud")).Text = Password;
                    Chiama(f, "btnConnettiCloud_Click", null, EventArgs.Empty);
                    Assert.Single(msg.Testi);
                    Assert.True(f.bStartTask);
                    Assert.Equal(32, dg.TokenCloud[Utente].Length);
                    Assert.Equal(Utente, dg.CommSettings[6].UserNameCloud);
                    Assert.Equal(0, dg.QuotaUsed[Utente]);
                }
            }
        }

        // The guided connection (frmConnessioneGuidata): the stand-in's panels listed by name, the chosen one's identity
        // read through the cloud, and a Centrale6 window opened on a cloud connection to it.
        [Fact]
        public void The_guided_connection_lists_the_stand_ins_panels_and_opens_one_through_the_cloud()
        {
            using (new Cloud("--panel", "PX040:4.07:9999:Casa", "--panel", "PR240:4.05:9999:Ufficio"))
            using (new Messaggi())
            using (var main = new IxraVex.frmMain())
            using (var g = Collega(main))
            {
                var lista = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo(g, "cmbListaCentrali");
                Assert.Equal(new[] { "Casa", "Ufficio" }, lista.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
                Assert.Equal("4.07", ((Label)Campo(g, "lblFirmware_V")).Text);
                Assert.Equal("0000000000000001", ((Label)Campo(g, "lblSerialNumber_V")).Text);

                Chiama(g, "btn_tab1_Succ_Click", null, EventArgs.Empty);
                Assert.IsType<Centrale6.frmMain>(main.Talmenex_Form[0]);
                Assert.Equal(4, main.ArrayClienti[0].TipoComm);
                Assert.Equal("1", main.ArrayClienti[0].IDCentraleCloud);
                Assert.Equal(Utente, main.ArrayClienti[0].UserNameCloud);
            }
        }

        // Scrivi then Leggi over the cloud, with the Comm the main window's Leggi/Scrivi make: the connect checks pass
        // on the stand-in's panel, a changed zone name is written and comes back into a fresh read.
        [Fact]
        public void Scrivi_then_Leggi_over_the_cloud_carry_a_changed_zone_name_to_the_panel_and_back()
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

                ram.Descrizioni.logici[3].descrizione = "Ingresso";
                Assert.True(comm.ScriviTerminali(ref ram, ref form.toolStripProgressBar1));
                ram.Descrizioni.logici[3].descrizione = "";
                Assert.True(comm.LeggiTerminali(ref ram, ref form.toolStripProgressBar1));
                Assert.Equal("Ingresso", ram.Descrizioni.logici[3].descrizione.Trim());
                Assert.Empty(msg.Testi);
            }
        }

        // The installer PIN check of the connection (LeggiRevisioneFirmware) reads the PIN the stand-in's panel holds:
        // another PIN than the solution's is refused.
        [Fact]
        public void A_panel_whose_installer_PIN_is_not_the_solutions_is_refused()
        {
            using (new Cloud("--panel", "PX040:4.07:1234"))
            using (var msg = new Messaggi())
            using (var main = new IxraVex.frmMain())
            using (var g = Collega(main))
            {
                Chiama(g, "btn_tab1_Succ_Click", null, EventArgs.Empty);
                var form = (Centrale6.frmMain)main.Talmenex_Form[0];
                var ram = Ram(main);
                var comm = new Centrale6.Comm(ram, main.DatiGlobali, ref main.ArrayClienti[0], 0, true, main);
                Assert.False(comm.LeggiRevisioneFirmware(main.ArrayClienti[0].Firmware, ref main.ArrayClienti[0], ram.Centrale.CodiceInstallatore, ref form._ActiveTab));
            }
        }

        // The database's cloud backup (frmDBUtility): the export button zips the database file and sends it, the list of
        // backups shows it, it counts in the quota, and the restore downloads and unpacks it again (the restore's check of
        // the database itself needs a real database).
        [Fact]
        public void A_database_backup_sent_to_the_cloud_is_listed_counted_in_the_quota_and_downloaded_again()
        {
            using (new Cloud())
            using (var msg = new Messaggi())
            using (var main = new IxraVex.frmMain())
            {
                var dg = main.DatiGlobali;
                string dati = Path.Combine(Path.GetTempPath(), "clouddb" + Guid.NewGuid().ToString("N")) + "/";
                Directory.CreateDirectory(dati);
                dg.path_data = dati;
                byte[] db = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
                File.WriteAllBytes(dati + "inimdata.fdb", db);
                try
                {
                    using (var login = new IxraVex.frmLoginCloud(ref dg))
                    {
                        ((TextBox)Campo(login, "txtNomeUtenteCloud")).Text = Utente;
                        ((TextBox)Campo(login, "txtPasswordCloud")).Text = Password;
                        Chiama(login, "btnConnettiCloud_Click", null, EventArgs.Empty);
                    }
                    using (var u = new IxraVex.frmDBUtility(ref dg, main))
                    {
                        u.Show();
                        Chiama(u, "btnExport_DB_Cloud_Click", null, EventArgs.Empty);
                        var righe = ((Infragistics.Win.UltraWinDataSource.UltraDataSource)Campo(u, "udBackup")).Rows;
                        Assert.Equal(1, righe.Count);
                        Assert.Equal(new FileInfo(dati + "MyArchive.zip").Length, Convert.ToInt64(righe[0]["dimensione"]));
                        Assert.Equal(1, dg.QuotaUsed[Utente]);

                        Directory.Delete(dati + "MyArchive", true);
                        Chiama(u, "RestoreDatabaseDaCloud", Convert.ToInt32(righe[0]["codice"]), "");
                        Assert.Equal(db, File.ReadAllBytes(dati + "MyArchive/inimdata.fdb"));
                    }
                }
                finally
                {
                    Directory.Delete(dati, true);
                }
            }
        }

        // A solution's cloud backup (frmEsportaSoluzioni, cloud tab): the saved solution is sent, frmImportaSoluzioni lists it
        // and restores it into the archive as a new solution with its programming.
        [Fact]
        public void A_solution_backed_up_to_the_cloud_is_listed_and_restored_with_its_zone_names()
        {
            using (new Cloud())
            using (var msg = new Messaggi())
            {
                var dg = TestDatabase.DatiGlobali();
                var cliente = new globaldef.globaldatatype.DatiAnagrafici();
                dg.InizializzaCliente(ref cliente, 6, 0, "5.02");
                cliente.Seriale = -1;
                cliente.Nome = "Villa Rossi";
                cliente.Codice = "C6-1";
                cliente.Nazione = "";
                var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, "5.02");
                Centrale6.general.Inizializza(ref ram, dg, ref cliente);
                ram.Descrizioni.zone[3].descrizione = "Cucina";
                long seriale = cliente.Seriale;
                new Centrale6.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);
                using (var login = new IxraVex.frmLoginCloud(ref dg))
                {
                    ((TextBox)Campo(login, "txtNomeUtenteCloud")).Text = Utente;
                    ((TextBox)Campo(login, "txtPasswordCloud")).Text = Password;
                    Chiama(login, "btnConnettiCloud_Click", null, EventArgs.Empty);
                }
                using (var esporta = new IxraVex.frmEsportaSoluzioni(ref dg, null))
                {
                    esporta.Show();
                    ((Infragistics.Win.UltraWinDataSource.UltraDataSource)Campo(esporta, "udClienti_Cloud")).Rows[0]["sel"] = true;
                    Chiama(esporta, "EsportaSoluzioniSuCloud");
                }
                using (var importa = new IxraVex.frmImportaSoluzioni(ref dg, null))
                {
                    importa.Show();
                    Chiama(importa, "LeggiSoluzioniSuCloud");
                    var righe = ((Infragistics.Win.UltraWinDataSource.UltraDataSource)Campo(importa, "udClienti_CLOUD")).Rows;
                    Assert.Equal("Villa Rossi", Assert.Single(righe)["nome"]);
                    righe[0]["sel"] = true;
                    Chiama(importa, "ImportaSoluzioniDaCloud");
                }
                Assert.Equal(new[] { StringheFunct.CercaStringa(30069, dg.StringheGlobali, 0, true), StringheFunct.CercaStringa(30069, dg.StringheGlobali, 0, true) }, msg.Testi);

                var elenco = new System.Collections.ArrayList();
                myLib.general.LoadCustomersORD(dg.path_data + "INIMDATA.fdb", 0, ref elenco);
                var ripristinato = elenco.Cast<System.Data.DataRow>().Single(r => Convert.ToInt64(r["NUMEROSERIE"]) != seriale);
                Assert.Equal("Villa Rossi", ripristinato["NOME"]);
                var riletto = new globaldef.globaldatatype.DatiAnagrafici();
                myLib.general.LoadCliente(ref riletto, ripristinato, dg.CommSettings, dg);
                var ram2 = new Centrale6.general.Tag_RAM_Globale(0, dg, riletto.Firmware);
                Centrale6.general.Inizializza(ref ram2, dg, ref riletto);
                new Centrale6.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref riletto, dg, dg.path_data + "INIMDATA.fdb", ref ram2, ripristinato);
                Assert.Equal("Cucina", ram2.Descrizioni.zone[3].descrizione.Trim());
            }
        }

        // The cloud file browser's transfers (MyCloud_FTP, as frmBrowseFTP1_Cloud calls them): a file packed by
        // general.ComprimiFileSuArchivio into its folder on the panel's board is listed there and downloaded again.
        [Fact]
        public void A_file_uploaded_to_the_panels_board_is_listed_in_its_folder_and_downloaded_again()
        {
            using (var cloud = new Cloud("--panel", "PX040:4.07:9999"))
            {
                var ps = new Personal.personalSettings();
                string token = "", dir = Path.Combine(Path.GetTempPath(), "cloudftp" + Guid.NewGuid().ToString("N"));
                Assert.True(0 == new MyCloud().Login(ps.prime_Url_Api_Cloud, Utente, Password, "id", ref token), cloud.Log.ToString());
                Directory.CreateDirectory(dir);
                try
                {
                    File.WriteAllText(Path.Combine(dir, "pianta.txt"), "primo piano");
                    var ftp = new MyCloud_FTP();
                    var files = new[] { new Centrale6.general.File2Zip { NomeFile = dir + "\\pianta.txt", RelPath = "\\mnt\\card\\attach" } };
                    Centrale6.general.ComprimiFileSuArchivio(files, dir + "\\MyArchive", dir + "\\MyArchive.zip");
                    Assert.True(0 == ftp.FtpUploadFile(ps.prime_Url_Data_Cloud, "1", "id", token, dir + "\\MyArchive.zip", 1), cloud.Log.ToString() + string.Join(",", Directory.GetFiles(dir, "*", SearchOption.AllDirectories)));

                    MyCloud_FTP.File_Directory[] elenco = null;
                    Assert.True(0 == ftp.FtpListDir(ps.prime_Url_Data_Cloud, "1", "id", token, "/mnt/card/attach", ref elenco), cloud.Log.ToString());
                    var voce = Assert.Single(elenco);
                    Assert.Equal(("pianta.txt", "F", 11), (voce.Name, voce.Type, voce.Size));

                    string giu = Path.Combine(dir, "giu");
                    Directory.CreateDirectory(giu);
                    Assert.True(0 == ftp.FtpDownloadFile(ps.prime_Url_Data_Cloud, "1", "id", token, new[] { "/mnt/card/attach/pianta.txt" }, giu), cloud.Log.ToString());
                    Assert.Equal("primo piano", File.ReadAllText(Path.Combine(giu, "pianta.txt")));
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        // The update check at start and Software (frmMain: test, then ReadManifest and CompareVersions): the stand-in's
        // manifest names the program's own build, so no update is offered, unless its command line names a later one.
        [Fact]
        public void The_update_check_offers_an_update_only_when_the_manifest_names_a_later_build()
        {
            using (new Cloud())
            {
                Assert.Equal(0, new MyCloud().test(new Personal.personalSettings().prime_Url_Data_Cloud));
                myLib.general.ReadManifest();
                Assert.False(myLib.general.CompareVersions());
            }
            using (var cloud = new Cloud("--update-build", "15"))
            {
                myLib.general.ReadManifest();
                Assert.True(myLib.general.CompareVersions());
                Assert.Equal("http://127.0.0.1:" + cloud.Porta + "/", myLib.general._ManifestUrl);
            }
        }

        // The phone app's link of the QR page (frmAggiungiDispositivi_QRCode.RiceviQRCODE, started as btnAddApp_Click
        // does after the sign-in): a code the sender sends shows in the page's list.
        [Fact]
        public void A_QR_code_sent_by_the_app_appears_in_the_QR_pages_list()
        {
            using (var cloud = new Cloud())
            using (var msg = new Messaggi())
            {
                var log = new StringBuilder();
                var app = Avvia("--qr " + cloud.PortaApp + " 00012345678A01", log);
                try
                {
                    var dg = new globaldef.globaldatatype();
                    dg.Inizializza_Global_Data(ref dg);
                    // The one string the list's grouping reads (the group of code 000), while no language file is here.
                    dg.StringheGlobali.stringhelinguaInd.Add(30204);
                    dg.StringheGlobali.stringhelingua.Add(new StringheFunct.stringastruct { argomento = "14", stringa = "espansione", tooltip = "", shortstring = "" });
                    var cliente = new globaldef.globaldatatype.DatiAnagrafici();
                    new Centrale6.general(0, dg, "");
                    dg.InizializzaCliente(ref cliente, 6, 0, Centrale6.general.Release[0, 0]);
                    var ram = new Centrale6.general.Tag_RAM_Globale(0, dg, cliente.Firmware);
                    using (var f = new Centrale6.frmAggiungiDispositivi_QRCode(ref ram, ref dg, ref cliente, "", null, null))
                    {
                        var lista = (ListView)Campo(f, "lvCodici");
                        ((Timer)Campo(f, "timer1")).Start();
                        Chiama(f, "RiceviQRCODE");
                        var fine = DateTime.Now.AddSeconds(20);
                        while (lista.Items.Count == 0 && DateTime.Now < fine)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                        Assert.Equal("00012345678A01", Assert.Single(lista.Items.Cast<ListViewItem>()).Tag);
                        Assert.Empty(msg.Testi);
                    }
                }
                finally
                {
                    try { app.Kill(); } catch { }
                    app.Dispose();
                }
            }
        }
    }
}
