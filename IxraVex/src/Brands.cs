namespace IxraVex
{
	/// <summary>
	/// The brand values that personalSettings.Brand holds (pers_TALMENEX, pers_SIC): brand 1 opens
	/// the Talmenex dialogs, brand 2 the combined (_SIC) ones.
	/// </summary>
	public enum Brands
	{
		TALMENEX = Personal.personalSettings.pers_TALMENEX,
		COMBINATI = Personal.personalSettings.pers_SIC
	}
}
