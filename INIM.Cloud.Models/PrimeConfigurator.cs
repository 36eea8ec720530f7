using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using INIM.Cloud.Models;
using INIM.Cloud.Models.Prime;

namespace INIM.Cloud
{
    /// <summary>
    /// Addresses scanned devices on a Prime panel. Validate reads the panel (its model, licensed
    /// terminals, terminals, peripherals and keys) and the scanned codes to add, as the JSON that
    /// myLib.IndirizzamentoDispositivi writes, and gives each added device an address:
    /// <list type="bullet">
    /// <item>a zone device (class 2) becomes a terminal, at the lowest terminal number below
    /// LicensedTerminals that is free;</item>
    /// <item>a key (class 128) gets the lowest free key number; its serial is the six characters
    /// of the code at offset 5 (offset 2 for a code shorter than 11 characters);</item>
    /// <item>any other device gets the lowest number free within its class.</item>
    /// </list>
    /// A missing code, a code already on the panel or scanned twice, a device of unknown class (0), a key code
    /// too short for a serial and a zone device with no terminal left are errors: GetErrorList
    /// lists them and the device gets no address.
    /// </summary>
    public class PrimeConfigurator
    {
        const int ClasseZona = 2;
        const int ClasseChiave = 128;

        readonly List<string> errori = new List<string>();
        UnitConfiguration configurazione = new UnitConfiguration();

        public void Validate(string jsonQRCodes, string jsonPanel)
        {
            errori.Clear();
            configurazione = new UnitConfiguration();
            Pannello pannello = Leggi<Pannello>(jsonPanel);
            Codici codici = Leggi<Codici>(jsonQRCodes);

            foreach (Terminale t in pannello.Terminals ?? new Terminale[0])
                configurazione.Terminals.Add(new PrimeTerminal { Id = t.Id });
            foreach (Periferica p in pannello.Peripherals ?? new Periferica[0])
                configurazione.Peripherals.Add(new PrimePeripheral { Id = p.Id, QRCode = p.QRCode, Class = p.Class });
            foreach (Chiave k in pannello.Keys ?? new Chiave[0])
                configurazione.Keys.Add(new PrimeKey { Id = k.Id, Serial = k.Serial });

            var visti = new HashSet<string>(configurazione.Peripherals.Where(p => !string.IsNullOrEmpty(p.QRCode)).Select(p => p.QRCode));
            foreach (Codice c in codici.QRCodes ?? new Codice[0])
            {
                if (c.Action != "add")
                    continue;
                if (string.IsNullOrEmpty(c.QRCode))
                {
                    errori.Add("Codice QR mancante");
                    continue;
                }
                if (!visti.Add(c.QRCode))
                {
                    errori.Add("Codice QR già presente: " + c.QRCode);
                    continue;
                }
                switch (c.Class)
                {
                    case 0:
                        errori.Add("Dispositivo di classe sconosciuta: " + c.QRCode);
                        break;
                    case ClasseZona:
                        int terminale = PrimoLibero(configurazione.Terminals.Select(t => t.Id));
                        if (terminale >= pannello.LicensedTerminals)
                            errori.Add("Nessun terminale libero per: " + c.QRCode);
                        else
                            configurazione.Terminals.Add(new PrimeTerminal { Id = terminale, QRCode = c.QRCode });
                        break;
                    case ClasseChiave:
                        if (c.QRCode.Length < 8)
                        {
                            errori.Add("Codice chiave non valido: " + c.QRCode);
                            break;
                        }
                        string seriale = c.QRCode.Length >= 11 ? c.QRCode.Substring(5, 6) : c.QRCode.Substring(2, 6);
                        configurazione.Keys.Add(new PrimeKey { Id = PrimoLibero(configurazione.Keys.Select(k => k.Id)), Serial = seriale });
                        break;
                    default:
                        int id = PrimoLibero(configurazione.Peripherals.Where(p => p.Class == c.Class).Select(p => p.Id));
                        configurazione.Peripherals.Add(new PrimePeripheral { Id = id, QRCode = c.QRCode, Class = c.Class });
                        break;
                }
            }
        }

        public UnitConfiguration GetCurrentConfig()
        {
            return configurazione;
        }

        public List<string> GetErrorList()
        {
            return errori;
        }

        static int PrimoLibero(IEnumerable<int> usati)
        {
            var set = new HashSet<int>(usati);
            int id = 0;
            while (set.Contains(id))
                id++;
            return id;
        }

        static T Leggi<T>(string json)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(json ?? "")))
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
        }

        [DataContract]
        class Codice
        {
            [DataMember] public string QRCode;
            [DataMember] public string Action;
            [DataMember] public int Class;
        }

        [DataContract]
        class Codici
        {
            [DataMember] public Codice[] QRCodes;
        }

        [DataContract]
        class Terminale
        {
            [DataMember] public int Id;
        }

        [DataContract]
        class Periferica
        {
            [DataMember] public int Id;
            [DataMember] public string QRCode;
            [DataMember] public int Class;
        }

        [DataContract]
        class Chiave
        {
            [DataMember] public int Id;
            [DataMember] public string Serial;
        }

        [DataContract]
        class Pannello
        {
            [DataMember] public int LicensedTerminals;
            [DataMember] public Terminale[] Terminals;
            [DataMember] public Periferica[] Peripherals;
            [DataMember] public Chiave[] Keys;
        }
    }
}
