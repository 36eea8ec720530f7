using Infragistics.Win.Misc;
using Talmenex_Maps_Library;
using myLib.myDataTable;


namespace Centrale5 {
	internal partial class maps_400 {

	}
}
