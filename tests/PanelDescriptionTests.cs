using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The panel's description, written with the panel parameters (the Centrale page's write), comes back
    // with their read, on both families and on Centrale5's 4.0x and 1.x/2.x address tables.
    public partial class PanelDriverTests
    {
        // Over the LAN, written from a new solution before any read: the write puts the solution's LAN password in the
        // panel's network programming and the program takes it for its own (ReimpostaParametriComunicazioneIP), so the
        // next connection, with that password, reads the description back.
        [Fact]
        public void The_description_written_to_a_Centrale6_panel_is_read_back()
        {
            Environment.SetEnvironmentVariable("PANEL_PASSWORD", "segreta");
            try
            {
                Pannello("6", "PX040", port: "127.0.0.1:6004");
                var dg = Dati(6, 1, "4.05", "COM3", out var cliente);
                dg.CommSettings[6].TipoComm = 1;
                dg.CommSettings[6].IPAddress = "127.0.0.1:6004";
                dg.CommSettings[6].PasswordTCP = "segreta";
                var ram = Ram6(dg, ref cliente);
                var comm = Comm6(ram, dg, ref cliente);
                var pb = new ToolStripProgressBar();
                ram.Centrale.Descrizione = "Villa Rossi";
                Assert.True(comm.ScriviParametriCentrale(ref ram, ref pb));
                comm.ReimpostaParametriComunicazioneIP(ram, ref dg);
                comm.ChiudiConnessione();
                ram.Centrale.Descrizione = "";
                Assert.True(Comm6(ram, dg, ref cliente).LeggiParametriCentrale(ref ram, ref pb));
                Assert.Equal("Villa Rossi", ram.Centrale.Descrizione.Trim());
            }
            finally { Environment.SetEnvironmentVariable("PANEL_PASSWORD", null); }
        }

        // On Centrale5 the text stands, after the write, at the description's address in the firmware's own table
        // (maps_400.cs spring_exf_peppe_data, maps_100.cs spring_exf_talveza_data), read with the family's own read.
        [Theory]
        [InlineData("4.05", 336003196)]
        [InlineData("2.00", 0x140651B0)]
        public void The_description_written_to_a_Centrale5_panel_is_read_back(string fw, int indirizzo)
        {
            Pannello("5", "PR060", fw);
            var dg = Dati(5, 0, fw, "COM3", out var cliente);
            var ram = Ram5(dg, ref cliente);
            var comm = new Centrale5.Comm(ram, dg, ref cliente, 0, true, main);
            Assert.True(comm.LeggiRevisioneFirmware(cliente.Firmware, ref cliente, Pin));
            var pb = new ToolStripProgressBar();
            ram.Centrale.Descrizione = "Villa Rossi";
            Assert.True(comm.ScriviParametriCentrale(ref ram, ref pb));
            var letti = new byte[50];
            typeof(Centrale5.Comm).GetMethod("read_d_d", NonPubblici).Invoke(comm, new object[] { letti, 50, indirizzo, 50, (byte)255, (byte)0, CampoPrivato<byte>(comm, "PortaSeriale") });
            Assert.StartsWith("Villa Rossi", System.Text.Encoding.ASCII.GetString(letti));
            ram.Centrale.Descrizione = "";
            Assert.True(comm.LeggiParametriCentrale(ref ram, ref pb));
            Assert.Equal("Villa Rossi", ram.Centrale.Descrizione.Trim());
        }
    }
}
