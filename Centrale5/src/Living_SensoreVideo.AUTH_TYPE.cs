namespace Centrale5
{
    public partial class Living_SensoreVideo
    {
        /// <summary>
        /// The user right that gates this screen's tool strip. (inferred: from Centrale6's Living_SensoreVideo,
        /// which gates the same two buttons on right 0, eAutorizzazioni.ProgrammazioneStandard.)
        /// </summary>
        private enum AUTH_TYPE : byte
        {
            AUT_ZONECONTROLLO = 0
        }
    }
}
