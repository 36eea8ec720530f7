using System.Data;
using Xunit;

namespace Tests
{
    // Scrivi of a Centrale5 solution not read from the panel (PR060 at 4.05 on the panel stand-in), and
    // the 4G access data it writes kept with the solution.
    public partial class PanelDriverTests
    {
        // A new solution, its first terminals made zones, is written with Scrivi before any Leggi; after a local change a
        // Leggi brings the zones back. The 4G access data, saved with the solution, come back when it is reopened.
        [Fact]
        public void A_new_Centrale5_solution_is_written_before_any_Leggi_and_keeps_its_4G_access_data_once_saved()
        {
            using (var f = Finestra5(false, out var ram, out var dg, out var cliente))
            {
                Assert.Equal(0, Trasferisci(f, ram, dg, cliente, true));
                ram.Terminali[0].tipo_term = 4; ram.Terminali[1].tipo_term = 4;
                Assert.Equal(0, Trasferisci(f, ram, dg, cliente, false));
                Assert.Equal(new byte[] { 0, 0 }, new[] { ram.Terminali[0].tipo_term, ram.Terminali[1].tipo_term });

                ram.gprs.GSM_4G_NAME_APN = "iot.example"; ram.gprs.GSM_4G_USER_APN = "utente"; ram.gprs.GSM_4G_PASS_APN = "segreta";
                var db = TestDatabase.DatiGlobali();
                cliente.Nome = "Casa"; cliente.Codice = "C5-46"; cliente.Nazione = "";
                long seriale = cliente.Seriale = -1;
                Centrale5.general.Tag_RAM_Globale riaperta = null;
                Assert.Empty(MessageBoxes.Durante(() =>
                {
                    new Centrale5.Database(db.StringheGlobali, db).SaveProgrammazione(cliente, ref seriale, db.path_data + "inimdata.fdb", ram);
                    DataRow riga = null;
                    myLib.general.LoadCustomerToDatarow(db.path_data + "INIMDATA.FDB", (int)seriale, ref riga);
                    riaperta = Ram5(db, ref cliente);
                    new Centrale5.Database(db.StringheGlobali, db).LoadProgrammazione_No_Progress(ref cliente, db, db.path_data + "INIMDATA.fdb", ref riaperta, riga);
                }));
                Assert.Equal(new[] { "iot.example", "utente", "segreta" }, new[] { riaperta.gprs.GSM_4G_NAME_APN, riaperta.gprs.GSM_4G_USER_APN, riaperta.gprs.GSM_4G_PASS_APN });
            }
        }

        // The 4G access point name as the panel's memory holds it (text, 255 after it) is read back as that text.
        [Fact]
        public void The_4G_access_point_name_read_from_the_panels_memory_is_its_text()
        {
            string apn = null;
            myLib.general.byteToStrNexus(new byte[] { (byte)'i', (byte)'o', (byte)'t', 255, 255 }, 0, 5, ref apn);
            Assert.Equal("iot", apn);
        }
    }
}
