using System;
namespace Centrale5
{
    partial class maps_100
    {
        // getValue names this symbol, which this map's table lacks: placeholder 0, as maps_300 and maps_310 hold it.
        public const Int32 spring_exf_peppe_data = 0;
    }
}
