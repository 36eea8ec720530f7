/*
 * Declares value-type records nested in the form: an impianto holds a byte type code and an array
 * of componente entries, and a descr pairs a used flag with text.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        public struct descr
        {
            public bool usata;
            public string descrizione;
        };

        public struct impianto
        {
            public byte TipoCentrale;
            /// <summary>
            /// Copying an impianto shares this array rather than duplicating its entries, and the
            /// array stays null until assigned.
            /// </summary>
            public componente[] componenti;
        };

        public struct componente
        {
            public int device;
            public int ord;
            public string terminali;
            public string zone;
            public bool Abilitato;
            public bool ViaRadio;
        };
    }
}
