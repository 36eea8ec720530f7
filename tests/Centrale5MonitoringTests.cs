using System;
using System.Reflection;
using System.Windows.Forms;
using globaldef;
using Xunit;

namespace Tests
{
    // Monitoraggio of a Centrale5 panel (Living_Monitoring_New) on the LAN connection Impostazioni sets, against the panel
    // stand-in (stubs/PanelDriver).
    public partial class PanelDriverTests
    {
        // A PR060 at 4.05 answering on the LAN address, and a solution whose Centrale5 slot is on the LAN channel (TipoComm 1).
        Centrale5.general.Tag_RAM_Globale Pannello5Lan(out globaldatatype dg, out globaldatatype.DatiAnagrafici cliente)
        {
            const string indirizzo = "127.0.0.1:6097";
            Pannello("5", "PR060", port: indirizzo);
            dg = Dati(5, 0, "4.05", "COM3", out cliente);
            dg.CommSettings[5].TipoComm = 1;
            dg.CommSettings[5].IPAddress = indirizzo;
            return Ram5(dg, ref cliente);
        }

        // Over LAN the areas' state is read from the panel (not through the cloud): an area armed reads back armed.
        [Fact]
        public void Over_LAN_an_area_armed_from_monitoring_reads_back_armed()
        {
            var ram = Pannello5Lan(out var dg, out var cliente);
            var comm = new Centrale5.Comm(ram, dg, ref cliente, 2, true, main);
            Assert.True(comm.LeggiRevisioneFirmwareNoMsg(cliente.Firmware, ref cliente, Pin));
            var aree = new Centrale5.general.T_Aree_RealTime[Centrale5.general.MAX_NUM_PARTIZIONI];
            Assert.Equal(0, comm.EseguiComando(Pin, 1, 1, 1, 0));
            Assert.Equal(0, comm.AreeRealTime(ref aree));
            Assert.Equal(1, aree[0].Inserimento);
            Assert.Equal(2, aree[1].Inserimento);
        }

        // An area's button on the areas page selects that area (the one the arming buttons then act on).
        [Fact]
        public void The_button_of_an_area_selects_it_on_the_areas_page()
        {
            var ram = Pannello5Lan(out var dg, out var cliente);
            var tab = Schede();
            using (var finestra = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var pagina = new Centrale5.Living_Monitoring_New(ref dg, ref ram, cliente, finestra))
            {
                var pulsante = (Button)pagina.Controls.Find("btnArea3", true)[0];
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pulsante, new object[] { EventArgs.Empty });
                Assert.Equal((byte)2, typeof(Centrale5.Living_Monitoring_New).GetField("Area", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina));
            }
        }

        // A zone row's button on the zones page bypasses that zone on the panel (a zone not bypassed has no image in its
        // bypass cell).
        [Fact]
        public void The_button_of_a_zone_row_bypasses_it_on_the_zones_page()
        {
            var ram = Pannello5Lan(out var dg, out var cliente);
            for (int i = 0; i < 3; i++) ram.Terminali[i].tipo_term = 0;  // zones (a blank panel's terminals are unused, 4)
            var comm = new Centrale5.Comm(ram, dg, ref cliente, 2, true, main);
            Assert.True(comm.LeggiRevisioneFirmwareNoMsg(cliente.Firmware, ref cliente, Pin));
            var tab = Schede();
            using (var finestra = new Centrale5.frmMain(ref cliente, ref dg, ref ram, ref tab, main) { TopLevel = false })
            using (var pagina = new Centrale5.Living_Monitoring_New(ref dg, ref ram, cliente, finestra))
            {
                var tipo = typeof(Centrale5.Living_Monitoring_New);
                const BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
                var zone = (Centrale5.general.T_Terminali_RealTime[])tipo.GetField("ZoneRealTime", privato).GetValue(pagina);
                for (int i = 0; i < zone.Length; i++) zone[i].zone = new Centrale5.general.T_Answ_Zone[2];
                Assert.Equal(0, comm.ZoneRealTime(ref zone));
                tipo.GetField("myComm", privato).SetValue(pagina, comm);
                var filtro = (bool[])tipo.GetField("VettTermArea", privato).GetValue(pagina);
                for (int i = 0; i < filtro.Length; i++) filtro[i] = true;
                tipo.GetMethod("CreaTabellaZone", privato).Invoke(pagina, null);
                tipo.GetMethod("RiempitabellaZone", privato).Invoke(pagina, null);
                ((TextBox)pagina.Controls.Find("txtCodiceUtenteZone", true)[0]).Text = Pin;
                var griglia = (Infragistics.Win.UltraWinGrid.UltraGrid)tipo.GetField("grdZone", privato).GetValue(pagina);
                var riga = griglia.Rows[2];
                tipo.GetMethod("grdZone_ClickCellButton", privato).Invoke(pagina, new object[] { griglia, new Infragistics.Win.UltraWinGrid.CellEventArgs(riga.Cells["_ESCLUSIONE"]) });
                int id = Convert.ToInt32(riga.Cells["_ID"].Value);
                Assert.Equal(0, comm.ZoneRealTime(ref zone));
                Assert.Equal(1, zone[id].zone[0].zone_answ_flags.esclusa);
            }
        }
    }
}
