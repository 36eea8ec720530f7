namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Partial read of LetturaGenerale_50: 0 reads every description block; otherwise only
        /// the block named by DescrLetturaParz ("TASTIERE", "PROXI", …) and those after it.
        /// </summary>
        public int LetturaParziale = 0;
        public string DescrLetturaParz = "";
    }
}
