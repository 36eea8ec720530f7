// The fields and constructor of Living_Chiavi.HeaderDrawChiavi, which its other piece reads and Living_Chiavi's grid code calls
// (new HeaderDrawChiavi(_datiglob, _ram, _Cliente.Modello)), with Living_Codici's HeaderDrawCodici as the model.
namespace Centrale5
{
    public partial class Living_Chiavi
    {
        private partial class HeaderDrawChiavi
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            // The panel model the grid shows, which sets how many area columns the headers label.
            private short _tipo;

            public HeaderDrawChiavi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }
        }
    }
}
