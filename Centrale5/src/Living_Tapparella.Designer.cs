using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    partial class Living_Tapparella : System.Windows.Forms.Form
    {
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
    }
}
