using System;
using globaldef;
using Xunit;

namespace Tests
{
    // Centrale5 at firmware 2.00 on the LAN channel (a PR060 panel stand-in made for 2.00).
    public partial class PanelDriverTests
    {
        // Leggi into a new 2.00 solution, an area and a zone renamed and the last key changed, Scrivi, then Leggi into
        // another solution: the names and the key (the 1.x/2.x record of 22 bytes) come back from the panel.
        [Fact]
        public void Leggi_a_name_change_Scrivi_and_Leggi_run_in_a_row_on_a_Centrale5_200_panel_over_LAN()
        {
            const string indirizzo = "127.0.0.1:6133";
            // The value matches the PasswordTCP given to each solution, and the finally clears it
            // so later tests run without it.
            Environment.SetEnvironmentVariable("PANEL_PASSWORD", "segreta");
            try
            {
                Pannello("5", "PR060", "2.00", indirizzo);
                globaldatatype Lan(out globaldatatype.DatiAnagrafici c)
                {
                    var d = Dati(5, 0, "2.00", "COM3", out c);
                    d.CommSettings[5].TipoComm = 1;
                    d.CommSettings[5].IPAddress = indirizzo;
                    d.CommSettings[5].PasswordTCP = "segreta";
                    return d;
                }
                var dg = Lan(out var cliente);
                var ram = Ram5(dg, ref cliente);
                var tab = Schede();
                // The last index of the key table, so the write and read cover the final key
                // record.
                int chiave = Centrale5.general.MAX_NUM_CHIAVI - 1;
                using (var finestra = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main))
                {
                    // Both results start at 1, so a 0 shows the transfer ran inside Messaggio and
                    // reported success.
                    byte letto = 1, scritto = 1;
                    Messaggio(() => letto = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main).LetturaGenerale(finestra));
                    Assert.Equal(0, letto);
                    ram.Descrizioni.aree[1].descrizione = "Ufficio";
                    ram.Descrizioni.logici[4].descrizione = "Finestra";
                    ram.Chiavi[chiave].timer = 7;
                    // 0x1234 has two different bytes, so a parameter read back with its bytes
                    // swapped or cut would fail the check.
                    ram.Chiavi[chiave].macro_chiave3.parametro = 0x1234;
                    Messaggio(() => scritto = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main).ScritturaGenerale(finestra));
                    Assert.Equal(0, scritto);
                }

                var dg2 = Lan(out var cliente2);
                // The second RAM is built from scratch, so the changed values can only reach it
                // through LetturaGenerale.
                var letta = Ram5(dg2, ref cliente2);
                using (var finestra = new Centrale5.frmMain(ref cliente2, ref dg2, ref letta, ref tab, main))
                {
                    byte letto = 1;
                    Messaggio(() => letto = new Centrale5.Comm(letta, dg2, ref cliente2, 0, true, main).LetturaGenerale(finestra));
                    Assert.Equal(0, letto);
                }
                // Trim removes any padding the read leaves around the name before it is compared.
                Assert.Equal("Ufficio", letta.Descrizioni.aree[1].descrizione.Trim());
                Assert.Equal("Finestra", letta.Descrizioni.logici[4].descrizione.Trim());
                Assert.Equal(7, letta.Chiavi[chiave].timer);
                Assert.Equal(0x1234, letta.Chiavi[chiave].macro_chiave3.parametro);
            }
            finally { Environment.SetEnvironmentVariable("PANEL_PASSWORD", null); }
        }
    }
}
