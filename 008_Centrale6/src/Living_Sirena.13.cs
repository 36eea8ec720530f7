using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinListView;
using System.Net.Sockets;
using Infragistics.Win.UltraWinTree;
using System.Linq.Expressions;

using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;


namespace Centrale6
{
    public partial class Living_Sirena : Form
    {
        /// <summary>
        /// Programming data for one siren, kept with its device type and subtype so the bytes can
        /// be read against the right layout.
        /// </summary>
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
        /// <summary>
        /// Live readings for a wired siren. Voltages and temperature are held as text, while tamper
        /// and foam states are numbers.
        /// </summary>
        public struct T_TRSirena
        {
            public string VBatt;
            public string VLine;
            public string Temp;
            public double Tamper;
            public double FoamDX;
            public double FoamSX;
        }
        /// <summary>
        /// Readings for the wireless siren type. Each field is a single raw byte.
        /// </summary>
        public struct T_TRSirenaVR
        {
            public byte Foam;
            public byte Tamper;
            public byte VBatt;
            public byte LivelloSegnale;
            public byte LedSegnalazione;
            public byte LedSegnalazione1;
            public byte LedSegnalazione2;
        }
    }
}
