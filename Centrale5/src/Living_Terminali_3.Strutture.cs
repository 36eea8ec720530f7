/*
 * Nested value types of this form: a componente record, an impianto pairing a TipoCentrale byte
 * with its componenti array, and a descr entry with a usata flag.
 */
using System.Windows.Forms;
namespace Centrale5
{
    public partial class Living_Terminali_3 : Form
    {
        #region STRUCT
        // Struttura per definire le info dei componenti dell'impianto
        public struct componente
        {
            public int device;
            public int ord;
            public string terminali;
            public string zone;
            public bool Abilitato;
            public bool ViaRadio;
        }
        public struct impianto
        {
            public byte TipoCentrale;
            /// <summary>
            /// Null in a default impianto, and copying an impianto copies only the reference, so
            /// both copies share this one array.
            /// </summary>
            public componente[] componenti;
        }

        public struct descr
        {
            public bool usata;
            public string descrizione;
        }
        #endregion
    }
}
