using Infragistics.Win.Misc;


namespace Centrale5 {
	internal partial class maps_400 {

	}
}
