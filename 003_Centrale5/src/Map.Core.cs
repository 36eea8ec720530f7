using System;

namespace Centrale5
{
    /// <summary>
    /// The members of Map that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Map.
    /// </summary>
    public partial class Map
    {

        public int exf_webapi_config;

        public int exf_prg_gsm;

        public int MAX_GSM_APN_STRING = 0;

        public int MAX_GSM_USR_STRING = 0;

        public int MAX_GSM_PWD_STRING = 0;
    }
}
