// Living_Zone.cs switches over _Cliente.Modello with the panel models named by their area count. The models are
// globaldef.ModelliCU: the 10-area branch reads area bits 0..9 (TDIGIT_BASIC), the 20-area one 0..19
// (TDIGIT_ADVANCED) and the 30-area one 0..29 (TDIGIT_COMPACT; Living_ConfiguraTerminali gives T900 30 areas too,
// but an enum member holds one value, so a T900 panel takes no branch here, as in the first commit's switch).
namespace Centrale5
{
    public partial class Living_Zone
    {
        private enum ZB : byte
        {
            CENTRALE_10_ZONE = (byte)globaldef.ModelliCU.TDIGIT_BASIC,
            CENTRALE_20_ZONE = (byte)globaldef.ModelliCU.TDIGIT_ADVANCED,
            CENTRALE_30_ZONE = (byte)globaldef.ModelliCU.TDIGIT_COMPACT
        }
    }
}
