namespace Talmenex.Apparecchiature
{
    /// <summary>
    /// Panel models by area count, as Living_Chiavi lays out its area columns: NX8 10 areas, NX6 20, NX4 and NX3 30,
    /// numbered as Living_Zone's ZB (10, 20, 30 areas = 0, 1, 2) and its four models 0 to 3 (inferred).
    /// </summary>
    public enum ModelliPannello : short
    {
        NX8 = 0,
        NX6 = 1,
        NX4 = 2,
        NX3 = 3,
    }
}
