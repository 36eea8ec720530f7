namespace IxraVex
{
	/// <summary>
	/// Panel family numbers as the solutions store them in TipoCentrale (5 opens a
	/// Centrale5.frmMain, 6 a Centrale6.frmMain). They are ints so that ToString gives "5",
	/// the group key the solution lists use.
	/// </summary>
	public static class GlobalData
	{
		public const int Centrale5 = 5;
		public const int Centrale6 = 6;
	}
}
