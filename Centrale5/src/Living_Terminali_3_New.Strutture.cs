/*
 * Nested value-type records for the form: impianto holds a byte type code and a componente array,
 * and descr holds a used flag with text.
 */
namespace Centrale5
{
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using myLib;

    public partial class Living_Terminali_3_New : Form
    {
        public struct componente
        {
            public int device;
            public int ord;
            public string terminali;
            public string zone;
            public bool Abilitato;
            public bool ViaRadio;
        }
        public struct descr
        {
            public bool usata;
            public string descrizione;
        }
        public struct impianto
        {
            public byte TipoCentrale;
            /// <summary>
            /// Null until assigned; copying an impianto shares this array.
            /// </summary>
            public componente[] componenti;
        }
    }
}
