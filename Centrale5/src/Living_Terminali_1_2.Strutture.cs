/*
 * Nested value types: an installation pairs a panel-type byte with component entries, and a
 * separate pair flags a description as used.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;	//USATO PER GRAFICA
using System.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale5
{
	public partial class Living_Terminali_1_2 : System.Windows.Forms.Form 	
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
			/// Copying an impianto copies only this array reference, so both copies share entries.
			/// </summary>
			public componente[] componenti;
		}
	}
}
