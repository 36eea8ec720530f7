/*
 * Declares value-type records nested in the form: an impianto holds a central type byte and
 * componente entries, and descr pairs a used flag with a text.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using System.Data.Common;

namespace Centrale6
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        #region "xml"
        #region "Struttura Dati"
        public struct componente
        {
            public int device;
            public int ord;
            public String terminali;
            public String zone;
            public Boolean Abilitato;
            public Boolean ViaRadio;
        }
        public struct descr
        {
            public Boolean usata;
            public String descrizione;
        }
        public struct impianto
        {
            public byte TipoCentrale;
            /// <summary>
            /// Null in a default impianto until an array is assigned; entries are structs, so
            /// changing a copied element leaves the array unchanged.
            /// </summary>
            public componente[] componenti;
        }
        #endregion
        #endregion
    }
}
