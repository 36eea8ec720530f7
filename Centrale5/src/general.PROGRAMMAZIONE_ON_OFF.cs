namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Arguments of Comm.Programmazione_ON_OFF under the names frmArruolaManViaradio passes; the
        /// other pieces of the same form pass the strings themselves ("ON", "OFF").
        /// </summary>
        public const string PROGRAMMAZIONE_ON = "ON";
        public const string PROGRAMMAZIONE_OFF = "OFF";
    }
}
