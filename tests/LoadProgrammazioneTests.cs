/*
 * Writes a programme for each panel family with SaveProgrammazione, then reads it back into a
 * freshly built RAM with LoadProgrammazione_No_Progress. Any value in the reloaded RAM can
 * therefore only come from the database. All the work runs inside MessageBoxes.Durante, and the
 * test expects no message box.
 */
using globaldef;
using Xunit;

namespace Tests
{
    // A reopened solution keeps the expansion its Terminali page added (both families) and, in Centrale5, each radio
    // siren's own programme: Database.LoadProgrammazione reads back what SaveProgrammazione writes.
    public partial class DatabaseTests
    {
        [Fact]
        public void A_solution_is_reopened_with_its_expansion_and_each_radio_siren_with_its_own_programme()
        {
            const string fw = "4.05";
            var dg = TestDatabase.DatiGlobali();
            Centrale5.general.Tag_RAM_Globale ram5 = null;
            Centrale6.general.Tag_RAM_Globale ram6 = null;
            var box = MessageBoxes.Durante(() =>
            {
                var c5 = NuovoCliente(dg, 5, fw, "Casa Neri", "C5-57");
                // For Centrale5, InizializzaVariabili runs before the RAM is built. The Centrale6
                // path below has no such step.
                Centrale5.general.InizializzaVariabili(0, fw);
                var ram = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram, dg, ref c5);
                // Bit 0 of the expander-present array is the mark that must survive the save.
                myLib.general.SetBit_Array(ref ram.DevPresenti.Expander, 0, true);
                // The two radio sirens get different values, 1 and 2, so a load that copied one
                // siren's programme into both would fail the check.
                ram.PrgSirena_VR[0].prgsirena[0] = 1;
                ram.PrgSirena_VR[1].prgsirena[0] = 2;
                long s5 = c5.Seriale;
                // s5 takes the serial the save leaves, and RigaCliente looks up the customer row
                // by that serial. The file name differs only in case from the one the load uses,
                // which is the same file on Windows.
                new Centrale5.Database(dg.StringheGlobali, dg).SaveProgrammazione(c5, ref s5, dg.path_data + "inimdata.fdb", ram);
                // The customer is reloaded from its stored row before the new RAM is built, as
                // when a solution is reopened.
                myLib.general.LoadCliente(ref c5, RigaCliente(dg, s5), dg.CommSettings, dg);
                ram5 = new Centrale5.general.Tag_RAM_Globale(0, dg, fw);
                Centrale5.general.Inizializza(ref ram5, dg, ref c5);
                new Centrale5.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref c5, dg, dg.path_data + "INIMDATA.fdb", ref ram5, RigaCliente(dg, s5));

                var c6 = NuovoCliente(dg, 6, fw, "Casa Neri", "C6-57");
                var r6 = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                Centrale6.general.Inizializza(ref r6, dg, ref c6);
                myLib.general.SetBit_Array(ref r6.DevPresenti.Expander, 0, true);
                long s6 = c6.Seriale;
                new Centrale6.Database(dg.StringheGlobali, dg).SaveProgrammazione(c6, ref s6, dg.path_data + "inimdata.fdb", r6);
                myLib.general.LoadCliente(ref c6, RigaCliente(dg, s6), dg.CommSettings, dg);
                ram6 = new Centrale6.general.Tag_RAM_Globale(0, dg, fw);
                Centrale6.general.Inizializza(ref ram6, dg, ref c6);
                new Centrale6.Database(dg.StringheGlobali, dg).LoadProgrammazione_No_Progress(ref c6, dg, dg.path_data + "INIMDATA.fdb", ref ram6, RigaCliente(dg, s6));
            });
            Assert.Empty(box);
            Assert.True(myLib.general.IsBitSet_Array(ram5.DevPresenti.Expander, 0));
            Assert.True(myLib.general.IsBitSet_Array(ram6.DevPresenti.Expander, 0));
            // The two sirens come back with their own values in order, 1 then 2.
            Assert.Equal(new byte[] { 1, 2 }, new[] { ram5.PrgSirena_VR[0].prgsirena[0], ram5.PrgSirena_VR[1].prgsirena[0] });
        }
    }
}
