using System.Collections.Generic;

namespace INIM.Cloud.Models
{
    /// <summary>A panel's devices after a validation: every terminal, peripheral and key, with its address.</summary>
    public class UnitConfiguration
    {
        public List<Prime.PrimeTerminal> Terminals { get; } = new List<Prime.PrimeTerminal>();
        public List<Prime.PrimePeripheral> Peripherals { get; } = new List<Prime.PrimePeripheral>();
        public List<Prime.PrimeKey> Keys { get; } = new List<Prime.PrimeKey>();
    }
}

namespace INIM.Cloud.Models.Prime
{
    /// <summary>A logical terminal; QRCode is set for one added from a scanned code.</summary>
    public class PrimeTerminal
    {
        public int Id { get; set; }
        public string QRCode { get; set; }
    }

    /// <summary>A peripheral; Id is its address within its class.</summary>
    public class PrimePeripheral
    {
        public int Id { get; set; }
        public string QRCode { get; set; }
        internal int Class { get; set; }
    }

    /// <summary>A key; Serial is its six hexadecimal digits.</summary>
    public class PrimeKey
    {
        public int Id { get; set; }
        public string Serial { get; set; }
    }
}
