/*
 * Gives the partial class a public parameterless constructor whose body sets nothing.
 */
using System.Windows.Forms;


namespace Centrale5
{
	internal partial class maps_310
	{
		public maps_310()
		{
		
		}
	}
}
