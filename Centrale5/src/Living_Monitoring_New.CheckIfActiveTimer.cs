using System;

namespace Centrale5
{
    public partial class Living_Monitoring_New
    {
        /// <summary>
        /// 1 when the timed window of the timer (start to end, hour and minute) holds the current time, 0 otherwise;
        /// a window whose end is before its start runs across midnight.
        /// </summary>
        private byte CheckIfActiveTimer(general.t_timer_orario timer)
        {
            int ora = DateTime.Now.Hour * 60 + DateTime.Now.Minute;
            int inizio = timer.inizio_h * 60 + timer.inizio_m;
            int fine = timer.fine_h * 60 + timer.fine_m;
            bool attivo = inizio <= fine ? ora >= inizio && ora < fine : ora >= inizio || ora < fine;
            return (byte)(attivo ? 1 : 0);
        }
    }
}
