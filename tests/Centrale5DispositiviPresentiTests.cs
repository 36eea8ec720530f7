/*
 * A Centrale5 solution is given seven device-present counts, saved to the database, then loaded
 * into a new RAM image for the same customer. The test passes only if no message box was shown and
 * every count reads back as set.
 */
using globaldef;
using Xunit;

namespace Tests
{
    // A Centrale5 solution keeps every kind of device present that its save writes (LIVING_DEV_PRESENTI).
    public partial class DatabaseTests
    {
        [Fact]
        public void A_Centrale5_solution_is_saved_and_reopened_with_its_shutter_modules_sirens_and_other_devices()
        {
            const string fw = "4.05";
            var dg = TestDatabase.DatiGlobali();
            var riletto = new globaldatatype.DatiAnagrafici();
            Centrale5.general.Tag_RAM_Globale ram2 = null;
            // Durante runs the save and the reload together and returns the message boxes raised
            // meanwhile; the Assert.Empty after it requires there were none.
            var box = MessageBoxes.Durante(() =>
            {
                var cliente = NuovoCliente(dg, 5, fw, "Villa Verdi", "C5-46");
                Centrale5.general.InizializzaVariabili(0, fw);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram, dg, ref cliente);
                // The counts are set after Inizializza, so what is saved is these values and not
                // the initialised ones.
                ram.DevPresenti.Sirene = 9; ram.DevPresenti.SensoriVideo = 2; ram.DevPresenti.SensoriTemperatura = 4;
                ram.DevPresenti.Tapparella = 3; ram.DevPresenti.Stazioni = 5; ram.DevPresenti.Nebbiogeni = 6; ram.DevPresenti.Nexus = 1;
                // SaveProgrammazione takes the serial by ref, and the reload finds the customer's
                // row by the value it holds after the save.
                long seriale = cliente.Seriale;
                new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(cliente, ref seriale, dg.path_data + "inimdata.fdb", ram);

                myLib.general.LoadCliente(ref riletto, RigaCliente(dg, seriale), dg.CommSettings, dg);
                // The reload builds its RAM in the same order as the first image: variables for
                // the reloaded firmware, a new RAM, Inizializza, and only then LoadProgrammazione.
                Centrale5.general.InizializzaVariabili(0, riletto.Firmware);
                ram2 = new Centrale5.general.Tag_RAM_Globale(0, dg, riletto.Firmware);
                Centrale5.general.Inizializza(ref ram2, dg, ref riletto);
                new Centrale5.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref riletto, dg, dg.path_data + "INIMDATA.fdb", ref ram2, RigaCliente(dg, seriale));
            });
            Assert.Empty(box);
            var d = ram2.DevPresenti;
            // The counts are compared in the order they were set: 9 sirens, 2 video sensors, 4
            // temperature sensors, 3 shutters, 5 stations, 6 fog generators, 1 Nexus.
            Assert.Equal(new long[] { 9, 2, 4, 3, 5, 6, 1 }, new long[] { d.Sirene, d.SensoriVideo, d.SensoriTemperatura, d.Tapparella, d.Stazioni, d.Nebbiogeni, d.Nexus });
        }
    }
}
