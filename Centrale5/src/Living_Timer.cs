/*
 * Gives the timer form's date and time controls one fixed culture, and moves the form's entries
 * into a stored structure. InizializzaCultureInfoSuTimer sets an en-GB CultureInfo on every weekly
 * on/off control and every numbered exception control. It then copies that culture's time and date
 * separators into _TimeSeparator and _DateSeparator. FormToStruct runs one of two transfer
 * routines, chosen by _isMultiPRG, inside a catch-all. In this file the two separator fields are
 * assigned only by the culture setup, so code that reads them depends on that method having run
 * first.
 */
using System.Windows.Forms;


namespace Centrale5
{
    public partial class Living_Timer : Form
    {
         
        #region Reset_Form_Timer
        /// <summary>
        /// Sets the en-GB culture on 88 controls: 28 weekly controls in seven day-prefixed groups
        /// of four, and 60 exception controls in fifteen numbered groups of four (7 × 4 = 28, 15 ×
        /// 4 = 60). The culture is named explicitly rather than taken from the thread's current
        /// culture. The controls' formatting therefore stays the same whatever regional settings
        /// the machine has.
        /// </summary>
        private void InizializzaCultureInfoSuTimer()
        {
            // Each day group holds two on/off pairs, On1/Off1 and On2/Off2, and all four get the
            // same culture so both pairs are formatted alike. A control added to a group needs its
            // own line here, or it keeps whatever CultureInfo it had before.
            lunOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            lunOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            lunOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            lunOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            // Same four-control pattern as the lun group, repeated for each following day prefix
            // through dom.
            marOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            marOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            marOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            marOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            merOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            merOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            merOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            merOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            gioOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            gioOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            gioOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            gioOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            venOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            venOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            venOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            venOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            sabOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            sabOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            sabOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            sabOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            // dom is the last of the seven day groups; after it the method moves on to the
            // exception controls.
            domOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            domOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            domOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            domOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            // Each numbered exception group has four controls: a DATA and an ORA control for att,
            // and the same pair for dis. The block repeats unchanged from exc1 to exc15, so a
            // sixteenth group would need the same four assignments.
            exc1attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc1disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc1attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc1disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc2attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc2disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc2attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc2disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc3attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc3disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc3attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc3disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc4attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc4disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc4attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc4disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc5attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc5disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc5attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc5disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc6attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc6disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc6attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc6disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc7attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc7disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc7attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc7disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc8attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc8disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc8attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc8disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc9attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc9disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc9attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc9disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            // Groups 10 to 15 follow exactly the same layout as groups 1 to 9; only the number in
            // the control name changes.
            exc10attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc10disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc10attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc10disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc11attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc11disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc11attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc11disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc12attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc12disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc12attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc12disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc13attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc13disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc13attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc13disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            exc14attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc14disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc14attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc14disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            // exc15 is the highest group set here. Any exception control outside these fifteen
            // groups keeps its previous CultureInfo.
            exc15attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc15disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc15attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc15disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            // The separators come from a culture created the same way as the controls' culture.
            // Text split or built with _TimeSeparator therefore agrees with what the time controls
            // show; for en-GB this is the colon.
            _TimeSeparator = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB").DateTimeFormat.TimeSeparator;
            // Likewise, _DateSeparator matches the date controls' format; for en-GB it is the
            // slash. Both fields are written on every call, so running the method again just
            // resets them to the same values.
            _DateSeparator = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB").DateTimeFormat.DateSeparator;
        }

        // Trasferisce dati dal form alla struttura hard
        private void FormToStruct()
        {
            // Any exception thrown by either transfer routine is caught and discarded.
            // FormToStruct therefore always returns normally, and the caller gets no sign of
            // whether the structure was fully updated.
            try
            {
                // _isMultiPRG is read on each call, so changing it between calls switches which
                // routine the next transfer uses. Exactly one of the two routines runs per call,
                // never both.
                if (_isMultiPRG)
                {
                    // Runs when _isMultiPRG is true; any exception it throws is swallowed by the
                    // surrounding catch.
                    FormToStruct_multiprg();
                }
                else
                {
                    // Runs whenever _isMultiPRG is false, including when it still has its default
                    // value.
                    FormToStruct_prg();
                }
            }
            catch { }
        }
        #endregion

    }
}
