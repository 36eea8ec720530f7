namespace Inim.RadioTransceiver
{
    public class General
    {
        /// <summary>
        /// Panel models that Living_Zone's FormToStruct_40 compares with the customer's Modello ("Prime 32/64/128"),
        /// numbered in order from 0 as the other model lists of the module (inferred).
        /// </summary>
        public enum Prodotti : byte
        {
            Inim32 = 0,
            Inim64 = 1,
            Inim128 = 2,
        }
    }

    public class Radio
    {
        /// <summary>Message groups of the voice message table, as general.DeterminaOrdinaleMsg numbers them.</summary>
        public enum Ordinali
        {
            Zone = 34,
        }
    }
}
