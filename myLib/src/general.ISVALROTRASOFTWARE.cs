namespace myLib
{
    public partial class general
    {
        /// <summary>
        /// Brand flag of the build: IxraVex.frmMain sets it from personal.intMess ("VALROTRA") before any
        /// panel window opens; Centrale5 and Centrale6 read it through their general, which derive from
        /// this class, so both modules see the one value.
        /// </summary>
        public static bool ISVALROTRASOFTWARE = false;
    }
}
