// The fields and constructor of Living_Zone.HeaderDrawZone, which its other piece reads and Living_Zone's grid code calls
// (new HeaderDrawZone(_datiglob, _ram, _Cliente.Modello)), with Living_Codici's HeaderDrawCodici as the model.
namespace Centrale5
{
    public partial class Living_Zone
    {
        private partial class HeaderDrawZone
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            // The panel model the grid shows, which sets how many area columns the headers label.
            private short _tipo;

            public HeaderDrawZone(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }
        }
    }
}
