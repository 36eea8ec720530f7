/*
 * Checks PrimeConfigurator.Validate against one panel description. That panel already uses
 * terminals 0 and 2, peripherals 0 and 1 of class 8, peripheral 0 of class 16 and key 0. Scanned
 * codes must take the lowest free address of their class, and codes that fail must be left out.
 */
using System.Linq;
using INIM.Cloud;
using Xunit;

namespace Tests
{
    public class PrimeConfiguratorTests
    {
        const string Panel = "{\"ModelFamily\":\"PRIME\",\"ModelNumber\":\"3\",\"LicensedTerminals\":3,\"UnusedTerminals\":1," +
            "\"Terminals\":[{\"Id\":0,\"IdParent\":0},{\"Id\":2,\"IdParent\":0}]," +
            "\"Peripherals\":[{\"Id\":0,\"QRCode\":\"KEYPAD-A\",\"Class\":8},{\"Id\":1,\"QRCode\":\"\",\"Class\":8},{\"Id\":0,\"QRCode\":\"\",\"Class\":16}]," +
            "\"Keys\":[{\"Id\":0,\"Serial\":\"0A0B0C\"}]}";

        /// <summary>
        /// Codes are pasted in without escaping, so they must not contain quotes.
        /// </summary>
        static string Add(params string[] codes) =>
            "{\"QRCodes\":[" + string.Join(",", codes) + "]}";

        static string Code(string qr, int cls) =>
            "{\"QRCode\":\"" + qr + "\",\"Id\":-1,\"IdReceiver\":-1,\"Action\":\"add\",\"Class\":" + cls + ",\"Type\":0,\"WlsType\":-1,\"Name\":\"-\"}";

        [Fact]
        public void Validate_gives_each_scanned_device_the_lowest_free_address_of_its_kind()
        {
            var cfg = new PrimeConfigurator();
            cfg.Validate(Add(Code("KEYPAD-B", 8), Code("READER-1", 16), Code("ZONE-1", 2), Code("KQ1231A2B3C9", 128)), Panel);
            Assert.Empty(cfg.GetErrorList());
            var result = cfg.GetCurrentConfig();
            // Ids 0 and 1 of class 8 are taken, so 2; class 16 has only 0 taken, so 1; terminals
            // use 0 and 2, so 1.
            Assert.Equal(2, result.Peripherals.Single(p => p.QRCode == "KEYPAD-B").Id);
            Assert.Equal(1, result.Peripherals.Single(p => p.QRCode == "READER-1").Id);
            Assert.Equal(1, result.Terminals.Single(t => t.QRCode == "ZONE-1").Id);
            Assert.Equal(1, result.Keys.Single(k => k.Serial == "1A2B3C").Id);
        }

        [Fact]
        public void Duplicate_codes_unknown_classes_and_a_full_panel_are_errors_and_get_no_address()
        {
            var cfg = new PrimeConfigurator();
            cfg.Validate(Add(Code("KEYPAD-A", 8), Code("X-1", 0), Code("ZONE-1", 2), Code("ZONE-2", 2), Code("ZONE-2", 2), Code("K1", 128)), Panel);
            // Only one scanned zone may get a terminal, since the panel has one unused; the test
            // expects five of the six codes to be errors.
            Assert.Equal(5, cfg.GetErrorList().Count);
            var result = cfg.GetCurrentConfig();
            Assert.Single(result.Terminals, t => t.QRCode != null);
            Assert.DoesNotContain(result.Peripherals, p => p.QRCode == "X-1");
            Assert.Single(result.Peripherals, p => p.QRCode == "KEYPAD-A");
            Assert.Single(result.Keys);
        }
    }
}
