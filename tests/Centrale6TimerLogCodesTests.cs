using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    // Centrale6 jobs: timers, event log print and customer codes through the panel stand-in.
    public partial class PanelDriverTests
    {
        static object Membro(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // A page as the panel window hosts it, under the main window as TrovaFrmMain finds it.
        Centrale6.frmMain Finestra(ref globaldatatype.DatiAnagrafici cliente, ref globaldatatype dg, ref Centrale6.general.Tag_RAM_Globale ram)
        {
            var tab = Schede();
            var finestra = new Centrale6.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false };
            Control sopra = main;
            for (int i = 0; i < 3; i++) { var p = new Panel(); sopra.Controls.Add(p); sopra = p; }
            sopra.Controls.Add(finestra);
            return finestra;
        }

        // The timers page after a read of a new panel: a timer's times take typing, and the page's write puts them on
        // the panel, where a read finds them.
        [Fact]
        public void Times_typed_on_the_timers_page_after_a_read_are_written_to_the_panel()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            using (var finestra = Finestra(ref cliente, ref dg, ref ram))
            {
                var pb = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
                var chiavi = finestra.chiavi;
                using (var pagina = new Centrale6.Living_Timers(ref ram, dg, 1, ref pb, 65535, cliente, finestra, ref chiavi))
                {
                    pagina.Show();
                    ((ToolStripButton)Membro(pagina, "toolStripButton1")).PerformClick();
                    var righe = ((UltraGrid)Membro(pagina, "dgTimers")).Rows;
                    Assert.Equal(Activation.AllowEdit, righe[2].Cells["_ORAON1"].Activation);
                    righe[2].Cells["_ORAON1"].Value = "07:30";
                    righe[2].Cells["_ORAOFF1"].Value = "18:45";
                    ((ToolStripButton)Membro(pagina, "toolStripButton2")).PerformClick();
                }
            }
            ram.Timers[2].week_days[1] = new Centrale6.general.t_timerange();
            var pb1 = new ToolStripProgressBar();
            Assert.True(Comm6(ram, dg, ref cliente).LeggiTimer(ref ram, Centrale6.general.LEGGI_TUTTI, ref pb1));
            var lunedi = ram.Timers[2].week_days[1];
            Assert.Equal(new[] { 7, 30, 18, 45 }, new int[] { lunedi.h_on, lunedi.min_on, lunedi.h_off, lunedi.min_off });
        }

        // The event log page's print lists the records read, the arming among them.
        [Fact]
        public void The_event_log_page_prints_the_records_it_read()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var comm = Comm6(ram, dg, ref cliente);
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 1, 3, 0));
            var pb = new ToolStripProgressBar();
            Assert.True(comm.LeggiLogger(ref ram, ref pb));
            comm.ChiudiConnessione();
            System.Data.DataTable stampata = null;
            string messaggio = null;
            using (var pagina = new Centrale6.Living_Logger(ref ram, ref dg, ref cliente, null))
            {
                pagina.Show();
                var pulsanti = pagina.Controls.OfType<ToolStrip>().Single().Items;
                // The print's preview (or the no-data message) is read and closed as it opens.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (f is Centrale6.Living_Stampe)
                            stampata = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)((CrystalDecisions.Windows.Forms.CrystalReportViewer)Membro(f, "CRViewer")).ReportSource).DataSource.Tables["logger"];
                        else
                            messaggio = f.Text;
                        f.Close();
                    }
                };
                timer.Start();
                pulsanti[1].PerformClick();
                timer.Dispose();
            }
            Assert.Null(messaggio);
            var letti = ram.logger.Where(l => l.Logger_Type != 0xFF).ToList();
            Assert.Equal(letti.Count, stampata.Rows.Count);
            int armo = letti.FindIndex(l => l.TipoEvento == (uint)canc_logger._TIPO_EVENTO_ARM_AREE);
            Assert.Equal(Centrale6.general.DecodificaTipoEvento(letti[armo], dg, cliente.Firmware), stampata.Rows[armo]["Evento"]);
        }

        // The customer code (a phone of a type other than Contact ID and SIA IP: four characters) comes back as written,
        // through the full write and read and through the single ones.
        [Fact]
        public void Customer_codes_written_to_a_Centrale6_panel_read_back_as_written()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var pb = new ToolStripProgressBar();
            var comm = Comm6(ram, dg, ref cliente);
            ram.NumeriTel[0].data.tipo = 1;
            ram.NumeriTel[0].data.codice_cliente = "0000";
            Assert.True(comm.ScriviTelefono(ref ram, 0xFFFF, ref pb));
            ram.NumeriTel[3].data.tipo = 7;
            ram.NumeriTel[3].data.codice_cliente = "12AB";
            Assert.True(comm.ScriviTelefono(ref ram, 3, ref pb));

            ram.NumeriTel[0].data.codice_cliente = ram.NumeriTel[3].data.codice_cliente = "";
            Assert.True(comm.LeggiTelefono(ref ram, 0xFFFF, ref pb));
            Assert.Equal("0000", ram.NumeriTel[0].data.codice_cliente.Substring(0, 4));
            ram.NumeriTel[3].data.codice_cliente = "";
            Assert.True(comm.LeggiTelefono(ref ram, 3, ref pb));
            Assert.Equal("12AB", ram.NumeriTel[3].data.codice_cliente.Substring(0, 4));
        }

        // A phone's encryption key typed as hex ("4142", the bytes of "AB") reaches the panel as those bytes however
        // often the phone is written.
        [Fact]
        public void A_hex_key_written_twice_to_a_Centrale6_panel_reads_back_as_its_bytes()
        {
            Pannello("6", "PX040");
            var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
            var ram = Ram6(dg, ref cliente);
            var pb = new ToolStripProgressBar();
            var comm = Comm6(ram, dg, ref cliente);
            ram.NumeriTel[3].data.criptazione = 1;
            ram.NumeriTel[3].data.Esa = true;
            ram.NumeriTel[3].data.chiave = "4142";
            Assert.True(comm.ScriviTelefono(ref ram, 3, ref pb));
            Assert.True(comm.ScriviTelefono(ref ram, 3, ref pb));
            Assert.True(comm.LeggiTelefono(ref ram, 3, ref pb));
            Assert.Equal("AB", ram.NumeriTel[3].data.chiave.Substring(0, 2));
        }
    }

    public partial class PanelVoiceLanTests
    {
        // SAPI 4 chosen in the TTS settings: the message page speaks through the DirectSS control, whose AudioStop puts
        // the speech in the voice image.
        [Fact]
        public void Text_spoken_with_SAPI_4_on_the_message_page_is_put_in_the_voice_image()
        {
            PaginaMessaggio((pagina, ram, cartella) =>
            {
                ((globaldatatype)Campo(pagina, "_DatiGlobali")).selected_voice_sapi = (int)globaldatatype.SAPI.SAPI4;
                ((TextBox)Campo(pagina, "txtTTS")).Text = "Allarme zona due";
                string messaggio = null;
                var chiudi = new System.Windows.Forms.Timer { Interval = 100 };
                chiudi.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { messaggio = f.Text; f.Close(); } };
                chiudi.Start();
                Chiama(pagina, "btnRecTTS_Click");
                chiudi.Dispose();
                Assert.Null(messaggio);
                Assert.True(Corpo(ram, out short codifica).Length > 2000);
                Assert.Equal(1, codifica);
            });
        }
    }
}
