/*
 * Part of the Living_Timer class, it pins every schedule control on the form to the en-GB culture
 * and copies form values into a structure. InizializzaCultureInfoSuTimer sets the culture on 28
 * paired On/Off controls and 60 exception-program controls. It also stores the en-GB time and date
 * separators in _TimeSeparator and _DateSeparator, so those fields hold their values only once the
 * method has run. FormToStruct reads the _isMultiPRG flag and hands the copying to one of two
 * methods. Any exception from either method is swallowed, so callers never see a failure.
 */
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Timer
    {

        #region Inizializza Culture su Timer...
        /// <summary>
        /// Gives each control the same fixed culture, whatever culture the machine uses. Text shown
        /// or parsed by a control therefore follows en-GB rules, so the separators cached at the
        /// end match what the controls use.
        /// </summary>
        private void InizializzaCultureInfoSuTimer()
        {
            // Each On control is paired with the Off control on the next line under the same
            // prefix and number. Every prefix has two such pairs, numbered 1 and 2. Each
            // assignment calls CreateSpecificCulture again rather than sharing one variable, but
            // every call asks for the same culture name.
            lunOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            lunOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            lunOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            lunOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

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

            domOn1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            domOff1.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");

            domOn2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            domOff2.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");


            // 08-05-2017 due nuovi programmi per i timer delle eccezioni
            exc1attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            // Each numbered exception program, 1 to 15, has four controls: a start and an end
            // value for both DATA and ORA. All four need the same culture so that a date and a
            // time from one program are read under the same rules.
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

            exc15attDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc15disDATA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc15attORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            exc15disORA.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");


            // The separators are taken from the same culture that was just given to the controls.
            // Text built or split with them then agrees with the controls' own format, for example
            // hours, _TimeSeparator and minutes giving a value like 07:30 under en-GB. If the
            // controls' culture is changed, these two lines must change with it.
            _TimeSeparator = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB").DateTimeFormat.TimeSeparator;
            _DateSeparator = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB").DateTimeFormat.DateSeparator;


        }
        #endregion


        /// <summary>
        /// Copies the form's current values into a structure by delegating to one of two methods.
        /// The choice depends only on _isMultiPRG as it stands at the moment of the call.
        /// </summary>
        private void FormToStruct()
        {

            // The empty catch swallows every exception thrown by either branch. The caller gets no
            // signal that the copy stopped early, and anything the called method wrote before the
            // exception stays as written.
            try
            {

                // The flag picks between the two layouts. True routes to the multi-program method,
                // and false routes to the single-program one.
                if (_isMultiPRG)
                {
                    // Only this method runs when _isMultiPRG is true. FormToStruct_prg is not
                    // called in this case.
                    FormToStruct_multiprg();
                }
                else
                {
                    // Only this method runs when _isMultiPRG is false. If it throws, the exception
                    // ends here in the empty catch rather than reaching the caller.
                    FormToStruct_prg();
                }

            }
            catch
            {

            }


        }


    }
}
