namespace Centrale5 {
	partial class Living_Terminali_3 {
	}
}
