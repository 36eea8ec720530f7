namespace Centrale6
{
    public partial class frmMain
    {
        /// <summary>
        /// Tab codes of the terminals page, passed as text (ToString) to VaiAScheda and on to Living_Terminali's
        /// sWhere, whose cases they name.
        /// </summary>
        public enum codici_terminali
        {
            ESP
        }
    }
}
