namespace Centrale6
{
    public partial class Living_Terminali
    {
        /// <summary>
        /// Number of devices in the drawn system, set from the panel's table sizes (Living_Terminali.InizializzaComponenti), as the
        /// Centrale5 twin Living_Terminali_3 holds it.
        /// </summary>
        private int MAX_NUM_DEVICES = 0;
    }
}
