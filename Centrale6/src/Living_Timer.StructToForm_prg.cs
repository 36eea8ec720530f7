/*
 * Loads one timer's settings from the in-memory controller image `_ram` into this form and
 * translates the form's captions. The timer shown is always the one at index `_TIMER[0]`.
 * `StructToForm_prg` chooses ordinary or astronomical mode from a firmware check and a sentinel
 * offset, then fills either the weekly and exception boxes and area checkboxes or the two offset
 * spin boxes. `CodificaTimerToString` and `CodificaTimerToString1` turn stored bytes into
 * two-digit text, where the byte 255 becomes two blanks. `CodificaStringToTimer` turns text back
 * into bytes, where empty text becomes 255. `impostaLingua` sets captions, area checkbox
 * visibility and permissions, and closing the form calls `FormToStruct` to copy the controls back.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using TALMENEX;
using Personal;
using myLib;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{
	public partial class Living_Timer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the controls from `_ram` for the timer at index `_TIMER[0]`; the description is
        /// loaded in both modes, but each mode only writes its own controls, so the controls of the
        /// other mode keep whatever they held before.
        /// </summary>
        private void StructToForm_prg()
        {
            // Scratch strings for one day's two on/off pairs and one exception's start/stop date
            // and time; they are rebuilt on each loop pass before being copied into that row's
            // text boxes.
            string Prg_on1;
            string Prg_off1;
            string Prg_on2;
            string Prg_off2;
            string Exc_dataatt;
            string Exc_datadis;
            string Exc_oraatt;
            string Exc_oradis;
            // Uses the same `_TIMER[0]` index as the timer and astro tables below, so the
            // description, schedule and offsets all refer to one timer.
            tbDescr.Text = _ram.Descrizioni.timers[_TIMER[0]].descrizione;

            // When the firmware check against "3.1" is true, ordinary mode is forced without
            // looking at the astro data; `impostaLingua` hides both radio buttons under the same
            // test, so the user cannot switch modes on that firmware.
            if (general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                rbTimerOrdinario.Checked = true;
            }
            else if (_ram.AstroWatch.astro_watch[_TIMER[0]].astro_off.offset_to_sunrise == 100000)
            {
                rbTimerOrdinario.Checked = true;
            }
            else
            {
                rbTimerAstronomico.Checked = true;
            }

            // The branch follows the radio button just set, so changing the checks above also
            // changes which group of controls gets filled.
            if (rbTimerOrdinario.Checked)
            {
                // Day index 0 goes to the `dom*` boxes and 1 to 6 go to `lun*` to `sab*`; if
                // `MAX_NUM_DAYSOFWEEK` were above 7, the extra indices would match no case and be
                // dropped.
                for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                {
                    // Each time is hour and minute joined by `_TimeSeparator`. For example, `h_on`
                    // 7 and `min_on` 5 with a ':' separator give "07:05", and a 255 hour gives two
                    // blanks before the separator.
                    Prg_on1 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on);
                    Prg_off1 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off);
                    Prg_on2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on2) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on2);
                    Prg_off2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off2) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off2);
                    // The switch maps the loop index to the fixed set of designer controls for
                    // that day, because the boxes are separate named fields and not an indexed
                    // collection.
                    switch (i)
                    {
                        case 0:
                            domOn1.Text = Prg_on1;
                            domOff1.Text = Prg_off1;
                            domOn2.Text = Prg_on2;
                            domOff2.Text = Prg_off2;
                            break;
                        case 1:
                            lunOn1.Text = Prg_on1;
                            lunOff1.Text = Prg_off1;
                            lunOn2.Text = Prg_on2;
                            lunOff2.Text = Prg_off2;
                            break;
                        case 2:
                            marOn1.Text = Prg_on1;
                            marOff1.Text = Prg_off1;
                            marOn2.Text = Prg_on2;
                            marOff2.Text = Prg_off2;
                            break;
                        case 3:
                            merOn1.Text = Prg_on1;
                            merOff1.Text = Prg_off1;
                            merOn2.Text = Prg_on2;
                            merOff2.Text = Prg_off2;
                            break;
                        case 4:
                            gioOn1.Text = Prg_on1;
                            gioOff1.Text = Prg_off1;
                            gioOn2.Text = Prg_on2;
                            gioOff2.Text = Prg_off2;
                            break;
                        case 5:
                            venOn1.Text = Prg_on1;
                            venOff1.Text = Prg_off1;
                            venOn2.Text = Prg_on2;
                            venOff2.Text = Prg_off2;
                            break;
                        case 6:
                            sabOn1.Text = Prg_on1;
                            sabOff1.Text = Prg_off1;
                            sabOn2.Text = Prg_on2;
                            sabOff2.Text = Prg_off2;
                            break;
                    }
                }
                // Exception slots 0 to 14 fill the `exc1*` to `exc15*` rows; an index past 14
                // matches no case and nothing is shown for it.
                for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                {
                    Exc_dataatt = "";
                    Exc_datadis = "";
                    Exc_oraatt = "";
                    Exc_oradis = "";
                    // The day goes through `CodificaTimerToString`, but the month goes through
                    // `CodificaTimerToString1`, which adds one. For example, `giorno_start` 25
                    // with `mese_start` 11 and a '/' separator shows "25/12".
                    Exc_dataatt = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_start) + _DateSeparator + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_start);
                    Exc_datadis = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_stop) + _DateSeparator + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_stop);
                    // The exception's on/off time comes from its nested `giorno` record and is
                    // formatted the same way as the weekly times.
                    Exc_oraatt = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_on) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_on);
                    Exc_oradis = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_off) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_off);

                    // Same index-to-control mapping as the weekly loop: each case writes the start
                    // date, stop date, on time and off time of one exception group box.
                    switch (i)
                    {
                        case 0:
                            exc1attDATA.Text = Exc_dataatt;
                            exc1disDATA.Text = Exc_datadis;
                            exc1attORA.Text = Exc_oraatt;
                            exc1disORA.Text = Exc_oradis;
                            break;
                        case 1:
                            exc2attDATA.Text = Exc_dataatt;
                            exc2disDATA.Text = Exc_datadis;
                            exc2attORA.Text = Exc_oraatt;
                            exc2disORA.Text = Exc_oradis;
                            break;
                        case 2:
                            exc3attDATA.Text = Exc_dataatt;
                            exc3disDATA.Text = Exc_datadis;
                            exc3attORA.Text = Exc_oraatt;
                            exc3disORA.Text = Exc_oradis;
                            break;
                        case 3:
                            exc4attDATA.Text = Exc_dataatt;
                            exc4disDATA.Text = Exc_datadis;
                            exc4attORA.Text = Exc_oraatt;
                            exc4disORA.Text = Exc_oradis;
                            break;
                        case 4:
                            exc5attDATA.Text = Exc_dataatt;
                            exc5disDATA.Text = Exc_datadis;
                            exc5attORA.Text = Exc_oraatt;
                            exc5disORA.Text = Exc_oradis;
                            break;
                        case 5:
                            exc6attDATA.Text = Exc_dataatt;
                            exc6disDATA.Text = Exc_datadis;
                            exc6attORA.Text = Exc_oraatt;
                            exc6disORA.Text = Exc_oradis;
                            break;
                        case 6:
                            exc7attDATA.Text = Exc_dataatt;
                            exc7disDATA.Text = Exc_datadis;
                            exc7attORA.Text = Exc_oraatt;
                            exc7disORA.Text = Exc_oradis;
                            break;
                        case 7:
                            exc8attDATA.Text = Exc_dataatt;
                            exc8disDATA.Text = Exc_datadis;
                            exc8attORA.Text = Exc_oraatt;
                            exc8disORA.Text = Exc_oradis;
                            break;
                        case 8:
                            exc9attDATA.Text = Exc_dataatt;
                            exc9disDATA.Text = Exc_datadis;
                            exc9attORA.Text = Exc_oraatt;
                            exc9disORA.Text = Exc_oradis;
                            break;
                        case 9:
                            exc10attDATA.Text = Exc_dataatt;
                            exc10disDATA.Text = Exc_datadis;
                            exc10attORA.Text = Exc_oraatt;
                            exc10disORA.Text = Exc_oradis;
                            break;
                        case 10:
                            exc11attDATA.Text = Exc_dataatt;
                            exc11disDATA.Text = Exc_datadis;
                            exc11attORA.Text = Exc_oraatt;
                            exc11disORA.Text = Exc_oradis;
                            break;
                        case 11:
                            exc12attDATA.Text = Exc_dataatt;
                            exc12disDATA.Text = Exc_datadis;
                            exc12attORA.Text = Exc_oraatt;
                            exc12disORA.Text = Exc_oradis;
                            break;
                        case 12:
                            exc13attDATA.Text = Exc_dataatt;
                            exc13disDATA.Text = Exc_datadis;
                            exc13attORA.Text = Exc_oraatt;
                            exc13disORA.Text = Exc_oradis;
                            break;
                        case 13:
                            exc14attDATA.Text = Exc_dataatt;
                            exc14disDATA.Text = Exc_datadis;
                            exc14attORA.Text = Exc_oraatt;
                            exc14disORA.Text = Exc_oradis;
                            break;
                        case 14:
                            exc15attDATA.Text = Exc_dataatt;
                            exc15disDATA.Text = Exc_datadis;
                            exc15attORA.Text = Exc_oraatt;
                            exc15disORA.Text = Exc_oradis;
                            break;
                    }
                }
                //********CARICAMENTO AREE************
                for (byte i = 0; i < gbAree.Controls.Count; i++)
                {
                    // Only `UltraCheckEditor` children of `gbAree` are touched. Each checkbox's
                    // `Tag` holds a bit index, and it is checked when that bit is set in the
                    // timer's 32-bit `Aree` mask; for example, Tag 3 is checked when bit 3 is set.
                    // A Tag that `Convert.ToByte` cannot read throws.
                    if (gbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[i]).Checked = general.IsBitSet32(_ram.Timers[_TIMER[0]].Aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[i]).Tag));
                }
            }
            else
            {
                // The spin boxes show the stored offsets divided by 60, and `Convert.ToInt32`
                // turns the quotient into the whole value the `NumericUpDown` takes. For example,
                // a stored 1800 shows as 30. Sunrise is read from `astro_off` and sunset from
                // `astro_on`.
                nudOffsetToSunrise.Value = Convert.ToInt32(_ram.AstroWatch.astro_watch[_TIMER[0]].astro_off.offset_to_sunrise / 60);
                nudOffsetToSunset.Value = Convert.ToInt32(_ram.AstroWatch.astro_watch[_TIMER[0]].astro_on.offset_to_sunset / 60);
            }
        }

        /// <summary>
        /// Two-digit display of a stored byte: 255 means "not set" and becomes two spaces; any
        /// other value is zero-padded to at least two digits, so 7 gives "07" and 123 gives "123".
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 255)
                return "  ";
            else
                return MyVal.ToString("00");

        }

        /// <summary>
        /// Same as `CodificaTimerToString`, but the value is shown plus one, used for months; a
        /// stored 0 shows "01" and 11 shows "12". 255 still gives two spaces because it is tested
        /// before the addition.
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            if (MyVal == 255)
                return "  ";
            else
                return Convert.ToByte(MyVal + 1).ToString("00");
        }

        /// <summary>
        /// Reverses the display formatting: empty text gives 255, the "not set" byte, and otherwise
        /// the value is parsed by `general.ConvertiToDateTime`. `Tipo` picks the part kept: 0 hour,
        /// 1 minute, 2 month, 3 day. The month is returned as parsed, without the minus one that
        /// would mirror `CodificaTimerToString1`.
        /// </summary>
        private byte CodificaStringToTimer(object MyVal, byte Tipo = 0)
        {
            // The empty check comes before any parsing, so a blank box never reaches
            // `ConvertiToDateTime`.
            if (MyVal.ToString() == "")
            {
                return 255;
            }

            switch (Tipo)
            {
                case 0:
                    {
                        return (byte)general.ConvertiToDateTime(MyVal).Hour;
                    }
                case 1:
                    {
                        return (byte)general.ConvertiToDateTime(MyVal).Minute;
                    }
                case 2:
                    {
                        return (byte)general.ConvertiToDateTime(MyVal).Month;
                    }
                case 3:
                    {
                        return (byte)general.ConvertiToDateTime(MyVal).Day;
                    }
            }

            // Reached only for a `Tipo` other than 0 to 3, which is treated like empty input.
            return 255;
        }

        /// <summary>
        /// Sets captions from the global string table, shows the exception groups and the area
        /// checkboxes that the model uses, and enables buttons from the user group's permissions.
        /// </summary>
        private void impostaLingua()
        {
            //Imposta barra degli strumenti
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            // Each `CercaStringa` call takes a string id, the global table, a sub-index and a
            // flag; captions that share an id differ only in the sub-index, as with the radio
            // buttons and offset labels below.
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 100, true);

            rbTimerOrdinario.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 100, true);
            rbTimerAstronomico.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 101, true);
            lblOffsetToSunset.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 102, true);
            lblOffsetToSunrise.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 103, true);

            //Prg
            gbDomenica.Text = StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0, true);
            gbLunedi.Text = StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0, true);
            gbMartedi.Text = StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0, true);
            gbMercoledi.Text = StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0, true);
            gbGiovedi.Text = StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0, true);
            gbVenerdi.Text = StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0, true);
            gbSabato.Text = StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0, true);
            // The off label text is looked up once and then copied to the other thirteen off
            // labels, so every day's two off captions match.
            lbllunOff1.Text = StringheFunct.CercaStringa(9022, _DatiGlobali.StringheGlobali, 0, true);
            lblmarOff1.Text = lbllunOff1.Text;
            lblmerOff1.Text = lbllunOff1.Text;
            lblgioOff1.Text = lbllunOff1.Text;
            lblvenOff1.Text = lbllunOff1.Text;
            lblsabOff1.Text = lbllunOff1.Text;
            lbldomOff1.Text = lbllunOff1.Text;
            lbllunOff2.Text = lbllunOff1.Text;
            lblmarOff2.Text = lbllunOff1.Text;
            lblmerOff2.Text = lbllunOff1.Text;
            lblgioOff2.Text = lbllunOff1.Text;
            lblvenOff2.Text = lbllunOff1.Text;
            lblsabOff2.Text = lbllunOff1.Text;
            lbldomOff2.Text = lbllunOff1.Text;
            // The on labels use the same pattern: one lookup, then copies to all fourteen on
            // captions.
            lbllunOn1.Text = StringheFunct.CercaStringa(9021, _DatiGlobali.StringheGlobali, 0, true);
            lblmarOn1.Text = lbllunOn1.Text;
            lblmerOn1.Text = lbllunOn1.Text;
            lblgioOn1.Text = lbllunOn1.Text;
            lblvenOn1.Text = lbllunOn1.Text;
            lblsabOn1.Text = lbllunOn1.Text;
            lbldomOn1.Text = lbllunOn1.Text;
            lbllunOn2.Text = lbllunOn1.Text;
            lblmarOn2.Text = lbllunOn1.Text;
            lblmerOn2.Text = lbllunOn1.Text;
            lblgioOn2.Text = lbllunOn1.Text;
            lblvenOn2.Text = lbllunOn1.Text;
            lblsabOn2.Text = lbllunOn1.Text;
            lbldomOn2.Text = lbllunOn1.Text;
            //Eccezioni
            lblPeriodoDa1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 100, true);
            // Each label here copies the one before it rather than the first, so the chain only
            // works in this order; moving a line above its predecessor would copy stale text.
            lblPeriodoDa2.Text = lblPeriodoDa1.Text;
            lblPeriodoDa3.Text = lblPeriodoDa2.Text;
            lblPeriodoDa4.Text = lblPeriodoDa3.Text;
            lblPeriodoDa5.Text = lblPeriodoDa4.Text;
            lblPeriodoDa6.Text = lblPeriodoDa5.Text;
            lblPeriodoDa7.Text = lblPeriodoDa6.Text;
            lblPeriodoDa8.Text = lblPeriodoDa7.Text;
            lblPeriodoDa9.Text = lblPeriodoDa8.Text;
            lblPeriodoDa10.Text = lblPeriodoDa9.Text;
            lblPeriodoDa11.Text = lblPeriodoDa10.Text;
            lblPeriodoDa12.Text = lblPeriodoDa11.Text;
            lblPeriodoDa13.Text = lblPeriodoDa12.Text;
            lblPeriodoDa14.Text = lblPeriodoDa13.Text;
            lblPeriodoDa15.Text = lblPeriodoDa14.Text;
            // The "to" labels chain the same way from `lblPeriodoA1`, using the same id 9345 as
            // the "from" labels with the next sub-index.
            lblPeriodoA1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 101, true);
            lblPeriodoA2.Text = lblPeriodoA1.Text;
            lblPeriodoA3.Text = lblPeriodoA2.Text;
            lblPeriodoA4.Text = lblPeriodoA3.Text;
            lblPeriodoA5.Text = lblPeriodoA4.Text;
            lblPeriodoA6.Text = lblPeriodoA5.Text;
            lblPeriodoA7.Text = lblPeriodoA6.Text;
            lblPeriodoA8.Text = lblPeriodoA7.Text;
            lblPeriodoA9.Text = lblPeriodoA8.Text;
            lblPeriodoA10.Text = lblPeriodoA9.Text;
            lblPeriodoA11.Text = lblPeriodoA10.Text;
            lblPeriodoA12.Text = lblPeriodoA11.Text;
            lblPeriodoA13.Text = lblPeriodoA12.Text;
            lblPeriodoA14.Text = lblPeriodoA13.Text;
            lblPeriodoA15.Text = lblPeriodoA14.Text;
            // The exception on and off time labels also chain from their first label, with
            // sub-indices 102 and 103 of the same id.
            lblOraOn1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 102, true);
            lblOraOn2.Text = lblOraOn1.Text;
            lblOraOn3.Text = lblOraOn2.Text;
            lblOraOn4.Text = lblOraOn3.Text;
            lblOraOn5.Text = lblOraOn4.Text;
            lblOraOn6.Text = lblOraOn5.Text;
            lblOraOn7.Text = lblOraOn6.Text;
            lblOraOn8.Text = lblOraOn7.Text;
            lblOraOn9.Text = lblOraOn8.Text;
            lblOraOn10.Text = lblOraOn9.Text;
            lblOraOn11.Text = lblOraOn10.Text;
            lblOraOn12.Text = lblOraOn11.Text;
            lblOraOn13.Text = lblOraOn12.Text;
            lblOraOn14.Text = lblOraOn13.Text;
            lblOraOn15.Text = lblOraOn14.Text;
            lblOraOff1.Text = StringheFunct.CercaStringa(9345, _DatiGlobali.StringheGlobali, 103, true);
            lblOraOff2.Text = lblOraOff1.Text;
            lblOraOff3.Text = lblOraOff2.Text;
            lblOraOff4.Text = lblOraOff3.Text;
            lblOraOff5.Text = lblOraOff4.Text;
            lblOraOff6.Text = lblOraOff5.Text;
            lblOraOff7.Text = lblOraOff6.Text;
            lblOraOff8.Text = lblOraOff7.Text;
            lblOraOff9.Text = lblOraOff8.Text;
            lblOraOff10.Text = lblOraOff9.Text;
            lblOraOff11.Text = lblOraOff10.Text;
            lblOraOff12.Text = lblOraOff11.Text;
            lblOraOff13.Text = lblOraOff12.Text;
            lblOraOff14.Text = lblOraOff13.Text;
            lblOraOff15.Text = lblOraOff14.Text;
            //GroupBox Eccezioni Programmazione
            ultraExpandableGroupBox1.Text = StringheFunct.CercaStringa(9891, _DatiGlobali.StringheGlobali, 0, true);
            // Every exception group gets the same looked-up word followed by its slot number; the
            // lookup is repeated for each box instead of being stored once.
            gbExc1.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            gbExc2.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            gbExc3.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            gbExc4.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            gbExc5.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 5";
            gbExc6.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 6";
            gbExc7.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 7";
            gbExc8.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 8";
            gbExc9.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 9";
            gbExc10.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 10";
            gbExc11.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 11";
            gbExc12.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 12";
            gbExc13.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 13";
            gbExc14.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 14";
            gbExc15.Text = StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0, true) + " 15";
            //Descrizione
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);

            // Makes exception groups 6 to 15 visible; `Find` with `false` searches only the
            // panel's direct children, and `flist[0]` assumes each named box exists there.
            for (byte i = 6; i <= 15; i++)
            {
                Control[] flist = ultraExpandableGroupBoxPanel1.Controls.Find("gbExc" + i.ToString(), false);
                ((Infragistics.Win.Misc.UltraGroupBox)flist[0]).Visible = true;
            }
            //gbAree
            gbAree.Text = StringheFunct.CercaStringa(9898, _DatiGlobali.StringheGlobali, 0, true);
            // Models 0 and 1 both label area checkboxes 1 to 10 from the area descriptions and
            // hide checkboxes 11 to 30. Any other model value skips the switch, so those
            // checkboxes keep their designer text and visibility.
            switch (_Cliente.Modello)
            {
                case 0:
                    // The checkbox numbers are one-based while the `aree` indices are zero-based,
                    // so `uceArea1` shows `aree[0]`.
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;

                    uceArea11.Visible = false;
                    uceArea12.Visible = false;
                    uceArea13.Visible = false;
                    uceArea14.Visible = false;
                    uceArea15.Visible = false;
                    uceArea16.Visible = false;
                    uceArea17.Visible = false;
                    uceArea18.Visible = false;
                    uceArea19.Visible = false;
                    uceArea20.Visible = false;
                    uceArea21.Visible = false;
                    uceArea22.Visible = false;
                    uceArea23.Visible = false;
                    uceArea24.Visible = false;
                    uceArea25.Visible = false;
                    uceArea26.Visible = false;
                    uceArea27.Visible = false;
                    uceArea28.Visible = false;
                    uceArea29.Visible = false;
                    uceArea30.Visible = false;
                    break;
                case 1:
                    uceArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceArea10.Text = _ram.Descrizioni.aree[9].descrizione;

                    uceArea11.Visible = false;
                    uceArea12.Visible = false;
                    uceArea13.Visible = false;
                    uceArea14.Visible = false;
                    uceArea15.Visible = false;
                    uceArea16.Visible = false;
                    uceArea17.Visible = false;
                    uceArea18.Visible = false;
                    uceArea19.Visible = false;
                    uceArea20.Visible = false;
                    uceArea21.Visible = false;
                    uceArea22.Visible = false;
                    uceArea23.Visible = false;
                    uceArea24.Visible = false;
                    uceArea25.Visible = false;
                    uceArea26.Visible = false;
                    uceArea27.Visible = false;
                    uceArea28.Visible = false;
                    uceArea29.Visible = false;
                    uceArea30.Visible = false;
                    break;
            }
            // The area group is shown for every model; only the individual checkboxes depend on
            // the switch above.
            gbAree.Visible = true;

            // The clear link and both timer buttons take sub-indices of id 30038; both buttons use
            // sub-index 102, so the ordinary and astronomical buttons share one caption.
            lnklblClear.Text = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 101, true);
            btnTimer.Text = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 102, true);
            btnTimer_Astro.Text = StringheFunct.CercaStringa(30038, _DatiGlobali.StringheGlobali, 102, true);
            //***********************************
            //***********AUTORIZZAZIONI**********
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            // Uses the same firmware test as `StructToForm_prg`; on that firmware the form stays
            // in ordinary mode with no visible way to choose astronomical mode.
            if (general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                rbTimerOrdinario.Visible = false;
                rbTimerAstronomico.Visible = false;
            }
            else
            {
                rbTimerOrdinario.Visible = true;
                rbTimerAstronomico.Visible = true;
            }
        }

        /// <summary>
        /// Moves focus to the tool strip first, so whichever editor had focus loses it before
        /// `FormToStruct` reads the controls back into the structure on close.
        /// </summary>
        private void Living_Timers5_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }
        /// <summary>
        /// Abilita/disabilita le operazioni disponibili sul form
        /// </summary>
        /// <param name="Op">0 = abilità, 1 = disabilita</param>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Only 0 and 1 change the tool strip; any other value leaves its enabled state
            // unchanged.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }
    }
}
