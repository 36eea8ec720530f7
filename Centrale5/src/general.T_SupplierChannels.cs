using System;
namespace Centrale5
{
    public partial class general
    {
        public partial struct T_PwrStatusComplete
        {
            // Which entry of ValueString holds each supply channel (Living_Monitoring_New.InizializzaPower indexes it through the
            // reading it holds).
            public T_SupplierChannels SupplierChannels => new T_SupplierChannels();
        }

        /// <summary>
        /// Channel indices of the power-supply status: Centrale6's twin page (Living_Monitoring_NEW.IsolatorePower/.PowerDAC) shows
        /// ValueString[2], [3], [4] as outputs AUX 1-3 and [5] as the bus (inferred: from that twin).
        /// </summary>
        [Serializable]
        public struct T_SupplierChannels
        {
            public byte aux_1 => 2;
            public byte aux_2 => 3;
            public byte aux_3 => 4;
            public byte bus => 5;
        }
    }
}
