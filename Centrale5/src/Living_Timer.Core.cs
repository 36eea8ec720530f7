/*
 * Edits one or several scheduler entries held in the shared memory image _ram, moving values
 * between that image and the form's controls. StructToForm and StructToForm_prg read the entry at
 * _TIMER[0] into the day, exception, zone and sun-offset controls, turning stored bytes into
 * two-digit text with 255 as blank. FormToStruct_prg parses that text back with
 * CodificaStringToTimer and writes it into the same entry. The previous and next buttons call
 * FormToStruct before changing _TIMER[0] and reloading, so edits stay with the entry being left. A
 * non-empty _sIDTimerS puts the window in batch mode, where fields are blanked, single-entry
 * buttons are hidden and the clear link wipes every listed entry. DCampiModificati records which
 * controls changed after load.
 */
using System.Windows.Forms;
using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Personal;
using FirebirdSql.Data.FirebirdClient;
using System.Net.Sockets;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Data;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_Timer that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_Timer.
    /// </summary>
    public partial class Living_Timer
    {
		/// <summary>
		/// Copies the form into the memory image for the timer _TIMER[0]. Ordinary mode writes the
		/// weekly slots, exceptions and zone mask from the form; astronomic mode writes the sunrise
		/// and sunset offsets and fills every weekly and exception slot with fixed values.
		/// </summary>
		private void FormToStruct_prg()
		{
			// Only the first element of _TIMER is used, even if it holds more entries.
			ushort uid = _TIMER[0];
			
			
			// The description is written before the mode check, so it is saved in both ordinary
			// and astronomic mode. uid takes its value from a byte element, so it is always from 0
			// to 255.
			_ram.Descrizioni.timers[uid].descrizione = tbDescr.Text;
			// These locals are shared by the day loop and the exception loop. In each loop, every
			// switch case assigns all the values that the stores after the switch then use, so
			// nothing read for one day or exception reaches the next.
			byte H = 0, m = 0, H_off = 0, m_off = 0, H2 = 0, m2 = 0, H_off2 = 0, m_off2 = 0, d_st = 0, m_st = 0, d_p = 0, m_p = 0;
			// The radio button decides which half of the entry is written. This branch writes the
			// weekly slots, exceptions and zone mask, and the else branch writes the sun offsets
			// and blanks the rest. Only one of the two runs per call.
			if (rbTimerOrdinario.Checked)
			{
				//Timer Ordinario
				_ram.AstroWatch.astro_watch[uid].astro_on.offset_to_sunset = 100000;
				// 100000 in offset_to_sunrise is the exact value StructToForm_prg tests to reload
				// the entry as an ordinary timer, so the two must stay equal. offset_to_sunset
				// gets the same value but is not tested on load.
				_ram.AstroWatch.astro_watch[uid].astro_off.offset_to_sunrise  = 100000;
				// The loop index h is both the switch selector and the week_days index, so the
				// case order fixes which day's controls land in which stored day.
				for (byte h = 0; h < general.MAX_NUM_DAYSOFWEEK; h++)
				{
					// Day index 0 is Sunday (dom), 1 Monday (lun) through 6 Saturday (sab). The
					// index written to week_days follows this order, not Monday-first.
					switch (h)
					{
						case 0:
							// With the default Tipo 0 the call keeps the hour and with Tipo 1 the
							// minute, so a control showing 07:30 gives H = 7 and m = 30. A control
							// whose value text is empty gives 255 for both.
							H = CodificaStringToTimer(domOn1.Value);
							m = CodificaStringToTimer(domOn1.Value, 1);
							H_off = CodificaStringToTimer(domOff1.Value);
							m_off = CodificaStringToTimer(domOff1.Value, 1);
							H2 = CodificaStringToTimer(domOn2.Value);
							m2 = CodificaStringToTimer(domOn2.Value, 1);
							H_off2 = CodificaStringToTimer(domOff2.Value);
							m_off2 = CodificaStringToTimer(domOff2.Value, 1);
							break;
						case 1:
							H = CodificaStringToTimer(lunOn1.Value);
							m = CodificaStringToTimer(lunOn1.Value, 1);
							H_off = CodificaStringToTimer(lunOff1.Value);
							m_off = CodificaStringToTimer(lunOff1.Value, 1);
							H2 = CodificaStringToTimer(lunOn2.Value);
							m2 = CodificaStringToTimer(lunOn2.Value, 1);
							H_off2 = CodificaStringToTimer(lunOff2.Value);
							m_off2 = CodificaStringToTimer(lunOff2.Value, 1);
							break;
						case 2:
							H = CodificaStringToTimer(marOn1.Value);
							m = CodificaStringToTimer(marOn1.Value, 1);
							H_off = CodificaStringToTimer(marOff1.Value);
							m_off = CodificaStringToTimer(marOff1.Value, 1);
							H2 = CodificaStringToTimer(marOn2.Value);
							m2 = CodificaStringToTimer(marOn2.Value, 1);
							H_off2 = CodificaStringToTimer(marOff2.Value);
							m_off2 = CodificaStringToTimer(marOff2.Value, 1);
							break;
						case 3:
							H = CodificaStringToTimer(merOn1.Value);
							m = CodificaStringToTimer(merOn1.Value, 1);
							H_off = CodificaStringToTimer(merOff1.Value);
							m_off = CodificaStringToTimer(merOff1.Value, 1);
							H2 = CodificaStringToTimer(merOn2.Value);
							m2 = CodificaStringToTimer(merOn2.Value, 1);
							H_off2 = CodificaStringToTimer(merOff2.Value);
							m_off2 = CodificaStringToTimer(merOff2.Value, 1);
							break;
						case 4:
							H = CodificaStringToTimer(gioOn1.Value);
							m = CodificaStringToTimer(gioOn1.Value, 1);
							H_off = CodificaStringToTimer(gioOff1.Value);
							m_off = CodificaStringToTimer(gioOff1.Value, 1);
							H2 = CodificaStringToTimer(gioOn2.Value);
							m2 = CodificaStringToTimer(gioOn2.Value, 1);
							H_off2 = CodificaStringToTimer(gioOff2.Value);
							m_off2 = CodificaStringToTimer(gioOff2.Value, 1);
							break;
						case 5:
							H = CodificaStringToTimer(venOn1.Value);
							m = CodificaStringToTimer(venOn1.Value, 1);
							H_off = CodificaStringToTimer(venOff1.Value);
							m_off = CodificaStringToTimer(venOff1.Value, 1);
							H2 = CodificaStringToTimer(venOn2.Value);
							m2 = CodificaStringToTimer(venOn2.Value, 1);
							H_off2 = CodificaStringToTimer(venOff2.Value);
							m_off2 = CodificaStringToTimer(venOff2.Value, 1);
							break;
						case 6:
							H = CodificaStringToTimer(sabOn1.Value);
							m = CodificaStringToTimer(sabOn1.Value, 1);
							H_off = CodificaStringToTimer(sabOff1.Value);
							m_off = CodificaStringToTimer(sabOff1.Value, 1);
							H2 = CodificaStringToTimer(sabOn2.Value);
							m2 = CodificaStringToTimer(sabOn2.Value, 1);
							H_off2 = CodificaStringToTimer(sabOff2.Value);
							m_off2 = CodificaStringToTimer(sabOff2.Value, 1);
							break;
					}
					
					// Each case assigns all eight values, so every day is written from its own
					// controls.
					_ram.Timers[uid].week_days[h].h_on = H;
					_ram.Timers[uid].week_days[h].min_on = m;
					_ram.Timers[uid].week_days[h].h_off = H_off;
					_ram.Timers[uid].week_days[h].min_off = m_off;
					_ram.Timers[uid].week_days[h].h_on2 = H2;
					_ram.Timers[uid].week_days[h].min_on2 = m2;
					_ram.Timers[uid].week_days[h].h_off2 = H_off2;
					_ram.Timers[uid].week_days[h].min_off2 = m_off2;
				}
				
				// Each case refreshes all eight locals, both times and both dates, before the
				// stores that follow the switch.
				for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
				{
					// Exception i maps to controls exc(i+1). Within each control, part 0 is the
					// hour and part 1 the minute of an ORA control, while part 2 is the day and
					// part 3 the month of a DATA control.
					switch (i)
					{
						case 0:
							H = CodificaStringToTimer(exc1attORA.Value);
							m = CodificaStringToTimer(exc1attORA.Value, 1);
							d_st = CodificaStringToTimer(exc1attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc1attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc1disORA.Value);
							m_off = CodificaStringToTimer(exc1disORA.Value, 1);
							d_p = CodificaStringToTimer(exc1disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc1disDATA.Value, 3);
							break;
						case 1:
							H = CodificaStringToTimer(exc2attORA.Value);
							m = CodificaStringToTimer(exc2attORA.Value, 1);
							d_st = CodificaStringToTimer(exc2attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc2attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc2disORA.Value);
							m_off = CodificaStringToTimer(exc2disORA.Value, 1);
							d_p = CodificaStringToTimer(exc2disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc2disDATA.Value, 3);
							break;
						case 2:
							H = CodificaStringToTimer(exc3attORA.Value);
							m = CodificaStringToTimer(exc3attORA.Value, 1);
							d_st = CodificaStringToTimer(exc3attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc3attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc3disORA.Value);
							m_off = CodificaStringToTimer(exc3disORA.Value, 1);
							d_p = CodificaStringToTimer(exc3disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc3disDATA.Value, 3);
							break;
						case 3:
							H = CodificaStringToTimer(exc4attORA.Value);
							m = CodificaStringToTimer(exc4attORA.Value, 1);
							d_st = CodificaStringToTimer(exc4attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc4attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc4disORA.Value);
							m_off = CodificaStringToTimer(exc4disORA.Value, 1);
							d_p = CodificaStringToTimer(exc4disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc4disDATA.Value, 3);
							break;
						case 4:
							H = CodificaStringToTimer(exc5attORA.Value);
							m = CodificaStringToTimer(exc5attORA.Value, 1);
							d_st = CodificaStringToTimer(exc5attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc5attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc5disORA.Value);
							m_off = CodificaStringToTimer(exc5disORA.Value, 1);
							d_p = CodificaStringToTimer(exc5disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc5disDATA.Value, 3);
							break;
						case 5:
							H = CodificaStringToTimer(exc6attORA.Value);
							m = CodificaStringToTimer(exc6attORA.Value, 1);
							d_st = CodificaStringToTimer(exc6attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc6attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc6disORA.Value);
							m_off = CodificaStringToTimer(exc6disORA.Value, 1);
							d_p = CodificaStringToTimer(exc6disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc6disDATA.Value, 3);
							break;
						case 6:
							H = CodificaStringToTimer(exc7attORA.Value);
							m = CodificaStringToTimer(exc7attORA.Value, 1);
							d_st = CodificaStringToTimer(exc7attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc7attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc7disORA.Value);
							m_off = CodificaStringToTimer(exc7disORA.Value, 1);
							d_p = CodificaStringToTimer(exc7disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc7disDATA.Value, 3);
							break;
						case 7:
							H = CodificaStringToTimer(exc8attORA.Value);
							m = CodificaStringToTimer(exc8attORA.Value, 1);
							d_st = CodificaStringToTimer(exc8attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc8attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc8disORA.Value);
							m_off = CodificaStringToTimer(exc8disORA.Value, 1);
							d_p = CodificaStringToTimer(exc8disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc8disDATA.Value, 3);
							break;
						case 8:
							H = CodificaStringToTimer(exc9attORA.Value);
							m = CodificaStringToTimer(exc9attORA.Value, 1);
							d_st = CodificaStringToTimer(exc9attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc9attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc9disORA.Value);
							m_off = CodificaStringToTimer(exc9disORA.Value, 1);
							d_p = CodificaStringToTimer(exc9disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc9disDATA.Value, 3);
							break;
						case 9:
							H = CodificaStringToTimer(exc10attORA.Value);
							m = CodificaStringToTimer(exc10attORA.Value, 1);
							d_st = CodificaStringToTimer(exc10attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc10attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc10disORA.Value);
							m_off = CodificaStringToTimer(exc10disORA.Value, 1);
							d_p = CodificaStringToTimer(exc10disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc10disDATA.Value, 3);
							break;
						case 10:
							H = CodificaStringToTimer(exc11attORA.Value);
							m = CodificaStringToTimer(exc11attORA.Value, 1);
							d_st = CodificaStringToTimer(exc11attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc11attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc11disORA.Value);
							m_off = CodificaStringToTimer(exc11disORA.Value, 1);
							d_p = CodificaStringToTimer(exc11disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc11disDATA.Value, 3);
							break;
						case 11:
							H = CodificaStringToTimer(exc12attORA.Value);
							m = CodificaStringToTimer(exc12attORA.Value, 1);
							d_st = CodificaStringToTimer(exc12attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc12attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc12disORA.Value);
							m_off = CodificaStringToTimer(exc12disORA.Value, 1);
							d_p = CodificaStringToTimer(exc12disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc12disDATA.Value, 3);
							break;
						case 12:
							H = CodificaStringToTimer(exc13attORA.Value);
							m = CodificaStringToTimer(exc13attORA.Value, 1);
							d_st = CodificaStringToTimer(exc13attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc13attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc13disORA.Value);
							m_off = CodificaStringToTimer(exc13disORA.Value, 1);
							d_p = CodificaStringToTimer(exc13disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc13disDATA.Value, 3);
							break;
						case 13:
							H = CodificaStringToTimer(exc14attORA.Value);
							m = CodificaStringToTimer(exc14attORA.Value, 1);
							d_st = CodificaStringToTimer(exc14attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc14attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc14disORA.Value);
							m_off = CodificaStringToTimer(exc14disORA.Value, 1);
							d_p = CodificaStringToTimer(exc14disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc14disDATA.Value, 3);
							break;
						case 14:
							H = CodificaStringToTimer(exc15attORA.Value);
							m = CodificaStringToTimer(exc15attORA.Value, 1);
							d_st = CodificaStringToTimer(exc15attDATA.Value, 2);
							m_st = CodificaStringToTimer(exc15attDATA.Value, 3);
							H_off = CodificaStringToTimer(exc15disORA.Value);
							m_off = CodificaStringToTimer(exc15disORA.Value, 1);
							d_p = CodificaStringToTimer(exc15disDATA.Value, 2);
							m_p = CodificaStringToTimer(exc15disDATA.Value, 3);
							break;
					}
					
					// The exception uses only the first on/off slot of giorno; the second slot is
					// not written in ordinary mode.
					_ram.Timers[uid].exceptions[i].giorno.h_on = H;
					_ram.Timers[uid].exceptions[i].giorno.min_on = m;
					// giorno_start is stored exactly as returned, without the minus one that is
					// applied to the two month values below.
					_ram.Timers[uid].exceptions[i].giorno_start = d_st;
					// The date control gives a 1-based month but the image stores it 0-based, so
					// March (3) is stored as 2. A value of byte.MaxValue is stored unchanged
					// rather than decremented, so 255 stays 255 instead of becoming 254.
					if (m_st != byte.MaxValue) _ram.Timers[uid].exceptions[i].mese_start = (byte)(m_st - 1);
					else _ram.Timers[uid].exceptions[i].mese_start =m_st;
					// giorno_stop is likewise stored unchanged, so an empty stop-date control
					// leaves 255 here.
					_ram.Timers[uid].exceptions[i].giorno_stop = d_p;
					// Same month rule as the start date: 1-based in the form, 0-based in the
					// image, with 255 passed through unchanged.
					if (m_p != byte.MaxValue) _ram.Timers[uid].exceptions[i].mese_stop = (byte)(m_p - 1);
					else _ram.Timers[uid].exceptions[i].mese_stop = m_p;
					// An empty disORA control gives 255 for both min_off and h_off, which
					// CodificaTimerToString later shows as blank text.
					_ram.Timers[uid].exceptions[i].giorno.min_off = m_off;
					_ram.Timers[uid].exceptions[i].giorno.h_off = H_off;
				}
				
				
				// The mask is cleared first, so bits that have no check box in gbAree end up 0
				// rather than keeping old values. SetBit32 then sets or clears each box's bit.
				_ram.Timers[uid].Aree = 0;
				// The loop walks gbAree's child controls in collection order. The order does not
				// matter, because each box names its bit through its Tag and not through its
				// position.
				for (byte l = 0; l < gbAree.Controls.Count; l++)
				{
					if (gbAree.Controls[l] is UltraCheckEditor)
					{
						// The box's Tag is the bit number. Convert.ToByte throws if the Tag is not
						// a number from 0 to 255. Controls other than check editors in the group
						// are skipped.
						_ram.Timers[uid].Aree = myLib.general.SetBit32(_ram.Timers[uid].Aree, System.Convert.ToByte(gbAree.Controls[l].Tag), ((UltraCheckEditor)gbAree.Controls[l]).Checked);
					}
				}
							
			}
			else
			{
				
				// The spin box value is multiplied by 60 before storing. For example, 30 is stored
				// as 1800 and -15 as -900. The same scaling applies to the sunrise offset below.
				_ram.AstroWatch.astro_watch[uid].astro_on.offset_to_sunset = System.Convert.ToInt32(System.Convert.ToInt32(nudOffsetToSunset.Value) * 60);
				// This overwrites the 100000 that ordinary mode stores here, so the next load
				// treats the entry as astronomic. A value times 60 can never equal 100000, because
				// 100000 is not a multiple of 60 and also lies outside the ±1440 range.
				_ram.AstroWatch.astro_watch[uid].astro_off.offset_to_sunrise = System.Convert.ToInt32(System.Convert.ToInt32(nudOffsetToSunrise.Value) * 60);
				
				// This loop reads no control, so whatever the day fields show is discarded in this
				// mode.
				for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
				{
					// In astronomic mode every weekly hour and minute, for both slots, is set to
					// 255.
					_ram.Timers[uid].week_days[i].h_on = 255;
					_ram.Timers[uid].week_days[i].min_on = 255;
					_ram.Timers[uid].week_days[i].h_off = 255;
					_ram.Timers[uid].week_days[i].min_off = 255;
					_ram.Timers[uid].week_days[i].h_on2 = 255;
					_ram.Timers[uid].week_days[i].min_on2 = 255;
					_ram.Timers[uid].week_days[i].h_off2 = 255;
					_ram.Timers[uid].week_days[i].min_off2 = 255;
				}
				
				for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
				{
					// The first slot of each exception is blanked with the same 255 as the weekly
					// slots.
					_ram.Timers[uid].exceptions[i].giorno.h_on = 255;
					_ram.Timers[uid].exceptions[i].giorno.min_on = 255;
					_ram.Timers[uid].exceptions[i].giorno.min_off = 255;
					_ram.Timers[uid].exceptions[i].giorno.h_off = 255;
					// In astronomic mode the second slot of each exception is written as 0, while
					// the first slot and the dates are written as 255. The two values are kept
					// distinct as written.
					_ram.Timers[uid].exceptions[i].giorno.h_on2 = 0;
					_ram.Timers[uid].exceptions[i].giorno.min_on2 = 0;
					_ram.Timers[uid].exceptions[i].giorno.min_off2 = 0;
					_ram.Timers[uid].exceptions[i].giorno.h_off2 = 0;
					// All exception dates are set to 255 as well, so no exception keeps a date
					// from the ordinary schedule.
					_ram.Timers[uid].exceptions[i].giorno_start = 255;
					_ram.Timers[uid].exceptions[i].mese_start = 255;
					_ram.Timers[uid].exceptions[i].giorno_stop = 255;
					_ram.Timers[uid].exceptions[i].mese_stop = 255;
				}
				
				// 1073741823 is 2^30 - 1, which sets the low 30 bits, one for each of the thirty
				// zone check boxes. In astronomic mode the timer is given every zone regardless of
				// the boxes.
				_ram.Timers[uid].Aree = 1073741823;
				// Every zone is scanned, and only those whose timer field equals this entry's
				// index plus one are changed. For _TIMER[0] = 4, a zone holding 5 is reset to 0,
				// while a zone holding 4 is left alone.
				for (byte i = 0; i < _ram.Aree.Length; i++)
				{
					// Zones refer to a timer by its index plus one, with 0 meaning no timer. Any
					// zone still pointing at this timer is unlinked here. This happens only in the
					// astronomic branch.
					if (_ram.Aree[i].timer == _TIMER[0] + 1) _ram.Aree[i].timer = 0;
				}
			}
		}
		
		/// <summary>
		/// Fills the form from the image, or blanks it when several panels are being edited. Any
		/// exception is swallowed, so the form can be left partly filled without notice.
		/// </summary>
		private void StructToForm()
		{
		    // The try covers both fill paths, including the Convert.ToByte on each zone box's Tag
		    // and the array reads at _TIMER[0]. Controls filled before a failure keep their new
		    // values.
		    try
		    {
		        // _isMultiPRG is set in the constructor from _sIDTimerS, so the branch taken here
		        // matches the mode chosen when the window was built, unless the public field is
		        // changed later.
		        if (!_isMultiPRG)
		        {
		            StructToForm_prg();
		        }
		        else
		        {
		            StructToForm_multiprg();
		        }
		    }
		    catch
		    {
		        // ignored
		    }
		}
		
		/// <summary>
		/// Blanks every field so that no single panel's values are shown while several panels are
		/// being edited. Offsets go to 0, times and dates to empty text, and zone boxes to
		/// unchecked.
		/// </summary>
		private void StructToForm_multiprg()
		{
		    // Zero is within the designer range of -1440 to 1440 for both spin boxes, so these
		    // assignments do not throw.
		    nudOffsetToSunrise.Value = 0;
		    nudOffsetToSunset.Value = 0;
		    
		    // Each day has four editors, two on/off pairs, and all four are blanked, so no part of
		    // an earlier entry's schedule stays visible.
		    lunOn1.Text = "";
		    lunOff1.Text = "";
		    lunOn2.Text = "";
		    lunOff2.Text = "";

		    marOn1.Text = "";
		    marOff1.Text = "";
		    marOn2.Text = "";
		    marOff2.Text = "";

		    merOn1.Text = "";
		    merOff1.Text = "";
		    merOn2.Text = "";
		    merOff2.Text = "";

		    gioOn1.Text = "";
		    gioOff1.Text = "";
		    gioOn2.Text = "";
		    gioOff2.Text = "";

		    venOn1.Text = "";
		    venOff1.Text = "";
		    venOn2.Text = "";
		    venOff2.Text = "";

		    sabOn1.Text = "";
		    sabOff1.Text = "";
		    sabOn2.Text = "";
		    sabOff2.Text = "";

		    // Sunday is cleared last here, although it is day index 0 in the image. Each control
		    // is set on its own, so the order of these blocks has no effect.
		    domOn1.Text = "";
		    domOff1.Text = "";
		    domOn2.Text = "";
		    domOff2.Text = "";


		    // All fifteen exceptions are cleared, matching the fifteen handled in
		    // FormToStruct_prg.
		    exc1attDATA.Text = "";
		    exc1disDATA.Text = "";
		    exc1attORA.Text = "";
		    exc1disORA.Text = "";

		    exc2attDATA.Text = "";
		    exc2disDATA.Text = "";
		    exc2attORA.Text = "";
		    exc2disORA.Text = "";

		    exc3attDATA.Text = "";
		    exc3disDATA.Text = "";
		    exc3attORA.Text = "";
		    exc3disORA.Text = "";

		    exc4attDATA.Text = "";
		    exc4disDATA.Text = "";
		    exc4attORA.Text = "";
		    exc4disORA.Text = "";

		    exc5attDATA.Text = "";
		    exc5disDATA.Text = "";
		    exc5attORA.Text = "";
		    exc5disORA.Text = "";

		    exc6attDATA.Text = "";
		    exc6disDATA.Text = "";
		    exc6attORA.Text = "";
		    exc6disORA.Text = "";

		    exc7attDATA.Text = "";
		    exc7disDATA.Text = "";
		    exc7attORA.Text = "";
		    exc7disORA.Text = "";

		    exc8attDATA.Text = "";
		    exc8disDATA.Text = "";
		    exc8attORA.Text = "";
		    exc8disORA.Text = "";

		    exc9attDATA.Text = "";
		    exc9disDATA.Text = "";
		    exc9attORA.Text = "";
		    exc9disORA.Text = "";

		    exc10attDATA.Text = "";
		    exc10disDATA.Text = "";
		    exc10attORA.Text = "";
		    exc10disORA.Text = "";

		    exc11attDATA.Text = "";
		    exc11disDATA.Text = "";
		    exc11attORA.Text = "";
		    exc11disORA.Text = "";

		    exc12attDATA.Text = "";
		    exc12disDATA.Text = "";
		    exc12attORA.Text = "";
		    exc12disORA.Text = "";

		    exc13attDATA.Text = "";
		    exc13disDATA.Text = "";
		    exc13attORA.Text = "";
		    exc13disORA.Text = "";

		    exc14attDATA.Text = "";
		    exc14disDATA.Text = "";
		    exc14attORA.Text = "";
		    exc14disORA.Text = "";

		    exc15attDATA.Text = "";
		    exc15disDATA.Text = "";
		    exc15attORA.Text = "";
		    exc15disORA.Text = "";

		    
		    // Thirty zone boxes are cleared here, one for each bit of the mask built from gbAree.
		    uceArea1.Checked = false;
		    uceArea2.Checked = false;
		    uceArea3.Checked = false;
		    uceArea4.Checked = false;
		    uceArea5.Checked = false;
		    uceArea6.Checked = false;
		    uceArea7.Checked = false;
		    uceArea8.Checked = false;
		    uceArea9.Checked = false;
		    uceArea10.Checked = false;
		    uceArea11.Checked = false;
		    uceArea12.Checked = false;
		    uceArea13.Checked = false;
		    uceArea14.Checked = false;
		    uceArea15.Checked = false;
		    uceArea16.Checked = false;
		    uceArea17.Checked = false;
		    uceArea18.Checked = false;
		    uceArea19.Checked = false;
		    uceArea20.Checked = false;
		    uceArea21.Checked = false;
		    uceArea22.Checked = false;
		    uceArea23.Checked = false;
		    uceArea24.Checked = false;
		    uceArea25.Checked = false;
		    uceArea26.Checked = false;
		    uceArea27.Checked = false;
		    uceArea28.Checked = false;
		    uceArea29.Checked = false;
		    uceArea30.Checked = false;


		    //Timer OFF, per default scelto il ON-OFF classico, non con l'astronomico 
		    rbTimerOrdinario.Checked = true;

		}
        /// <summary>
        /// Fills the controls from the entry at _TIMER[0]. The mode radio is chosen first, from the
        /// firmware check and the 100000 marker, and then only the controls of the matching panel
        /// are loaded. It runs through StructToForm on load, and it is called directly by the
        /// previous and next buttons, where no try/catch surrounds it.
        /// </summary>
        private void StructToForm_prg()
        {
            // These four strings are rebuilt for every day before the switch hands them to that
            // day's editors.
            string Prg_on1;
            string Prg_off1;
            string Prg_on2;
            string Prg_off2;
            // The exception strings are reset at the top of each pass and then rebuilt from the
            // stored bytes.
            string Exc_dataatt;
            string Exc_datadis;
            string Exc_oraatt;
            string Exc_oradis;
            // The description always loads, in either timer mode.
            tbDescr.Text = _ram.Descrizioni.timers[_TIMER[0]].descrizione;

            // Panels with firmware below 3.1 always show the ordinary timer, whatever the
            // astronomical data holds. impostaLingua hides both radio buttons for the same
            // firmware, so the user cannot switch.
            if (general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                // When the selection changes, both radio buttons raise CheckedChanged.
                // rbTimerOrdinario_CheckedChanged then reloads the zone boxes or zeroes the
                // offsets before the code below runs.
                rbTimerOrdinario.Checked = true;
            }
            else if (_ram.AstroWatch.astro_watch[_TIMER[0]].astro_off.offset_to_sunrise == 100000)
            {
                // An entry whose sunrise offset holds the 100000 marker, written by the ordinary
                // branch of FormToStruct_prg, is shown as ordinary.
                rbTimerOrdinario.Checked = true;
            }
            else
            {
                // Any other sunrise offset, 0 included, selects the astronomic panel.
                rbTimerAstronomico.Checked = true;
            }

            // Only one branch fills the screen. An ordinary timer loads its weekly times,
            // exceptions and areas. An astronomical one loads only the two offsets, and the other
            // fields keep what they held.
            if (rbTimerOrdinario.Checked)
            {
                // Each pass formats all four time pairs for day i before the switch places them,
                // so the strings of one day never mix with another's.
                for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                {
                    // For h_on 7 and min_on 5 with a ':' separator, this gives "07:05". If both
                    // bytes are 255, it gives two spaces, the separator and two spaces.
                    Prg_on1 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on);
                    Prg_off1 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off);
                    Prg_on2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on2) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on2);
                    Prg_off2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off2) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off2);
                    // Day index 0 goes to the Sunday fields ("dom") and 1 to 6 to Monday through
                    // Saturday. The order must match general.MAX_NUM_DAYSOFWEEK and the week_days
                    // array. An index with no case is built but never shown.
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
                // Exception slot i goes to the exc(i+1) fields, so slots 0 to 14 fill exc1 to
                // exc15. Slots past 14 have no case and are not shown.
                for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                {
                    // These resets are overwritten by the assignments just below, so each pass
                    // starts from fresh strings.
                    Exc_dataatt = "";
                    Exc_datadis = "";
                    Exc_oraatt = "";
                    Exc_oradis = "";
                    // The day uses CodificaTimerToString and the month uses
                    // CodificaTimerToString1, so a stored day 5 and month 0 show as "05" plus the
                    // date separator plus "01".
                    Exc_dataatt = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_start) + _DateSeparator + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_start);
                    // The stop date uses the same day-plus-month format as the start date, with
                    // the month shown one higher than it is stored.
                    Exc_datadis = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_stop) + _DateSeparator + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_stop);
                    // The exception on and off times read only the first slot of giorno.
                    // FormToStruct_prg writes the same fields in ordinary mode.
                    Exc_oraatt = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_on) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_on);
                    Exc_oradis = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_off) + _TimeSeparator + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_off);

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
                    // Only check editors are loaded. Each one's Tag is the bit number in the Aree
                    // mask, and the Tag must convert to a byte. A checkbox is ticked when that bit
                    // is set, e.g. Tag 3 with Aree = 8.
                    if (gbAree.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[i]).Checked = general.IsBitSet32(_ram.Timers[_TIMER[0]].Aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[i]).Tag));
                }
            }
            else
            {
                // The stored offset is divided by 60 before display, so a stored 1800 shows as 30.
                // Any remainder is dropped.
                nudOffsetToSunrise.Value = Convert.ToInt32(_ram.AstroWatch.astro_watch[_TIMER[0]].astro_off.offset_to_sunrise / 60);
                // The sunset offset is read from astro_on, while the sunrise offset above comes
                // from astro_off.
                nudOffsetToSunset.Value = Convert.ToInt32(_ram.AstroWatch.astro_watch[_TIMER[0]].astro_on.offset_to_sunset / 60);
            }
        }

        /// <summary>
        /// Turns a stored hour, minute or day into two digits, e.g. 7 shows as "07". 255 marks an
        /// unset field and shows as two spaces, so empty slots stay blank.
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            // 255 is the only value treated as unset. Any other byte, even one above 99 such as
            // 120, goes through ToString("00") and shows as "120".
            if (MyVal == 255)
                return "  ";
            else
                return MyVal.ToString("00");

        }

        /// <summary>
        /// Same as CodificaTimerToString but adds one before formatting, so a stored month of 0
        /// shows as "01" and 11 shows as "12". 255 still shows as blank.
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            // Only values up to 254 reach this line, so MyVal + 1 is at most 255 and
            // Convert.ToByte never overflows.
            if (MyVal == 255)
                return "  ";
            else
                return Convert.ToByte(MyVal + 1).ToString("00");
        }

        /// <summary>
        /// Reads one part of a time or date text back into a byte for the panel. Empty text gives
        /// 255, the unset value the display methods turn into blanks. Tipo picks the part: 0 hour,
        /// 1 minute, 2 month, 3 day. Any other Tipo also gives 255.
        /// </summary>
        private byte CodificaStringToTimer(object MyVal, byte Tipo = 0)
        {
            // MyVal is turned into text before any test, so it must not be null; a null value
            // throws instead of returning 255.
            if (MyVal.ToString() == "")
            {
                return 255;
            }

            switch (Tipo)
            {
                case 0:
                    {
                        // The text goes through general.ConvertiToDateTime, so it must parse as a
                        // date or time. Only the requested part is kept.
                        return (byte)general.ConvertiToDateTime(MyVal).Hour;
                    }
                // Minute, month and day are taken the same way. Each call parses the whole text
                // again through general.ConvertiToDateTime.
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

            // This line is reached only for a Tipo outside 0 to 3, because every listed case
            // returns.
            return 255;
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Moves focus off the editor and stores the form, so the printout shows what is on
            // screen.
            toolStrip1.Focus();
            FormToStruct();
            // Living_Stampe receives _ram after FormToStruct has run, together with the global
            // data and the client record. ShowDialog makes this handler wait until the print
            // window closes.
            Living_Stampe fr = new Living_Stampe(_ram, _DatiGlobali, 7, 0, _Cliente);
            fr.ShowDialog();
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // "E" means the screen was opened from an event, so this goes back to that event with
            // its original parameter. Otherwise it goes back to the timer list.
            if (_sWhere == "E")
            {
                // _sParWhere and _sActiveRow are the values given to the constructor, so the event
                // screen reopens with the same parameter and grid row.
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else
            {
                // The timer list gets an empty parameter but the current _sActiveRow, which the
                // previous and next buttons keep in step with _TIMER[0].
                _myForm.VaiAScheda("TIMERS","", "", "", "", _sActiveRow);
            }            
        }
        /// <summary>
        /// Runs when the form loads. It fills the controls first, then registers every control name
        /// from the day, exception and zone groups as unchanged.
        /// </summary>
        private void Living_Timers5_Load(object sender, EventArgs e)
        {
            // Any ValueChanged or CheckedChanged event raised while StructToForm fills the
            // controls sets an entry through the campoform handlers. The Clear below drops those
            // entries, so loading is not counted as editing.
            StructToForm();
            // The dictionary is cleared first because Add throws on a key that already exists.
            // Control names must also be unique across all the group boxes below.
            DCampiModificati.Clear();
            // Every child control is registered, labels included. Label names therefore become
            // keys, even though only editors and check boxes raise the change handlers.
            foreach (Control oControl in gbLunedi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbMartedi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbMercoledi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbGiovedi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbVenerdi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbSabato.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbDomenica.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc1.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc2.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc3.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc4.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc5.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc6.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc7.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc8.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc9.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc10.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc11.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc12.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc13.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc14.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc15.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            // gbAree holds the thirty zone check boxes, whose CheckedChanged handler marks them as
            // edited.
            foreach (Control oControl in gbAree.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
        }
        /// <summary>
        /// The handler is empty, so leaving the description box triggers nothing. The text is
        /// stored only when FormToStruct_prg runs.
        /// </summary>
        private void tbDescr_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shared ValueChanged handler for the masked editors and the two spin boxes.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            // sender must be a Control, as every control wired to this handler is. Any other
            // sender would throw InvalidCastException here.
            Control contr = (Control)sender;
            // The indexer adds a missing key, so a control not registered at load is still
            // tracked.
            DCampiModificati[contr.Name] = true;
        }
        /// <summary>
        /// CheckedChanged counterpart for the thirty zone boxes. It sets the same flag as the value
        /// handler.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control contr = (Control)sender;
            DCampiModificati[contr.Name] = true;
        }
        /// <summary>
        /// Blanks, in the image, every entry listed in _sIDTimerS and then refreshes the window.
        /// The sun offsets and descriptions are not touched.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[]        sIDL    = null;
            int             iIDL    = 0;
            try
            {
                // _sIDTimerS holds timer indexes separated by dashes. Empty pieces, such as the
                // one after a trailing dash, are skipped.
                sIDL = _sIDTimerS.Split('-');
                // Indexes are applied in the order listed, so a repeated index is simply cleared
                // twice.
                for (int i = 0; i < sIDL.Length; i++)
                {
                    if (sIDL[i] != "")
                    {
                        // A piece that is not a whole number throws here, and the catch ends the
                        // whole loop. Entries before the bad piece stay cleared, and those after
                        // it keep their values.
                        iIDL = Convert.ToInt32(Convert.ToInt32(sIDL[i]));
                        // 0xff is 255, which CodificaTimerToString turns into blank text when the
                        // entry is next shown.
                        for (byte x = 0; x < general.MAX_NUM_DAYSOFWEEK; x++)
                        {
                            // Every hour and minute of both daily slots gets 0xff, the same value
                            // used for the exception slots below.
                            _ram.Timers[iIDL].week_days[x].h_on    = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_on  = 0xff;
                            _ram.Timers[iIDL].week_days[x].h_off   = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_off = 0xff;

                            _ram.Timers[iIDL].week_days[x].h_on2    = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_on2  = 0xff;
                            _ram.Timers[iIDL].week_days[x].h_off2   = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_off2 = 0xff;
                        }
                        // Only the first on/off pair of each exception is cleared here; the second
                        // slot keeps what it held.
                        for (byte y = 0; y < general.MAX_NUM_EXCEPTIONS; y++)
                        {
                            // An exception has one on/off pair plus its start and end day and
                            // month, and all of them get the same value.
                            _ram.Timers[iIDL].exceptions[y].giorno.h_on     = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno.min_on   = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno.min_off  = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno.h_off    = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno_start    = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno_stop     = 0xff;
                            _ram.Timers[iIDL].exceptions[y].mese_start      = 0xff;
                            _ram.Timers[iIDL].exceptions[y].mese_stop       = 0xff;
                        }
                        // Zero clears every assigned area bit.
                        _ram.Timers[iIDL].Aree = 0;
                    }
                }
                // StructToForm runs only after every listed entry is cleared. In batch mode it
                // blanks the form instead of showing one entry.
                StructToForm();
            }
            catch (Exception) { } //errori di formato, no problem
        }

        /// <summary>
        /// Builds the parameter for the event screen from a detail code and the entry shown now,
        /// then switches to that screen.
        /// </summary>
        private void VaiAEvento(int dettaglio)
        {
            String           sParWhere        = "";
            short           sIDTImer        = 0;
            // The byte index widens to short without loss.
            sIDTImer    = _TIMER[0];
            // The parameter is detail and timer index joined by a dash, so detail 2 on timer 7
            // gives "2-7".
            sParWhere   = dettaglio.ToString() + "-" + sIDTImer;
            // The same index is also passed on its own as text, together with the fixed source
            // code "TI".
            _myForm.VaiAScheda("EVENTO", sParWhere, "", "TI", sIDTImer.ToString(), _sActiveRow);
        }

        private void btnTimer_Click(object sender, EventArgs e)
        {
            // Opens the events that are linked to the timer currently shown.
            VaiAEvento(general.IDX_TIMER);
        }
        /// <summary>
        /// Moves the editor to the previous entry.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // At the first timer the button does nothing. The form is stored before the index
            // changes so edits go to the timer being left.
            byte id = _TIMER[0];
            // At _TIMER[0] = 0 the whole body is skipped, so nothing is saved either.
            if (_TIMER[0] > 0)
            {
                // The test above keeps _TIMER[0] - 1 at 0 or more, so Convert.ToByte cannot fail.
                id = Convert.ToByte(_TIMER[0] - 1);
                FormToStruct();
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    // The grid row follows the timer, but never goes below "0" and is left alone
                    // when it is empty.
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }
                // The index is changed inside the array the caller passed in, so the caller sees
                // the new entry number too.
                _TIMER[0] = id;
                // StructToForm_prg is called directly and not through StructToForm, so a failure
                // while filling is not swallowed and the batch blanking is not applied. These
                // buttons are hidden in batch mode.
                StructToForm_prg();
            }
        }
        /// <summary>
        /// Moves the editor to the next entry and mirrors toolStripButton5_Click.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            byte id = _TIMER[0];
            // The upper bound keeps the index within MAX_NUM_TIMERS, so Convert.ToByte below never
            // overflows.
            if (_TIMER[0] < general.MAX_NUM_TIMERS - 1)
            {
                // For _TIMER[0] = 4 this opens entry 5.
                id = Convert.ToByte(_TIMER[0] + 1);
                FormToStruct();
                // An empty row number stays empty and is never parsed.
                if (_sActiveRow != "")
                {
                    // On the last row the row number is not increased past MAX_NUM_TIMERS - 1.
                    if (_sActiveRow != (general.MAX_NUM_TIMERS - 1).ToString())
                    {
                        // When not empty, _sActiveRow must hold a whole number, or Convert.ToInt32
                        // throws here.
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                    }
                }
                _TIMER[0] = id;
                // As with the previous button, the reload is direct and runs outside the try/catch
                // of StructToForm.
                StructToForm_prg();
            }
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, so it runs once for each button whose
        /// state changes. Each run reads rbTimerOrdinario.Checked rather than sender, so both runs
        /// do the same work.
        /// </summary>
        private void rbTimerOrdinario_CheckedChanged(object sender, EventArgs e)
        {
            // The two panels share one location, so only one of them is visible at a time.
            pnlTimerOrdinario.Visible = rbTimerOrdinario.Checked;
            pnlTimerAstronomico.Visible = !rbTimerOrdinario.Checked;
            // The areas and offsets are reloaded only when a single program is open. In
            // multi-program mode the controls keep whatever they show.
            if (!_isMultiPRG)
            {
                // Going back to ordinary mode reloads the zone boxes from the stored mask, so
                // ticks not yet saved are replaced by the stored bits.
                if (rbTimerOrdinario.Checked)
                {
                    for (byte i = 0; i < gbAree.Controls.Count; i++)
                    {
                        // Each area check box's Tag is the bit number it reads in the timer's Aree
                        // mask.
                        if (gbAree.Controls[i] is UltraCheckEditor)
                        {
                            ((UltraCheckEditor)gbAree.Controls[i]).Checked = general.IsBitSet32(_ram.Timers[_TIMER[0]].Aree, Convert.ToByte(((UltraCheckEditor)gbAree.Controls[i]).Tag));
                        }
                    }
                }
                else
                {
                    // Switching to the astronomical panel resets both sun offsets to zero.
                    nudOffsetToSunrise.Value = 0;
                    nudOffsetToSunset.Value = 0;
                }
            }
        }
        /// <summary>
        /// Builds the controls in code. The rest of the class relies on what is set here. The zone
        /// boxes uceArea1 to uceArea30 carry Tags "0" to "29", the bit each reads and writes in
        /// Aree. Every time, date and spin control is wired to campoform_ValueChanged, and every
        /// zone box to campoform_CheckedChanged. Both mode radios share
        /// rbTimerOrdinario_CheckedChanged. The spin boxes allow -1440 to 1440, and lnklblClear and
        /// gbAree start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Timer));
            this.panel1 = new Panel();
            this.btnTimer = new Button();
            this.gbGiovedi = new UltraGroupBox();
            this.gioOff2 = new UltraMaskedEdit();
            this.lblgioOff2 = new Label();
            this.gioOn2 = new UltraMaskedEdit();
            this.lblgioOn2 = new Label();
            this.gioOff1 = new UltraMaskedEdit();
            this.gioOn1 = new UltraMaskedEdit();
            this.lblgioOff1 = new Label();
            this.lblgioOn1 = new Label();
            this.gbMercoledi = new UltraGroupBox();
            this.merOff2 = new UltraMaskedEdit();
            this.lblmerOff2 = new Label();
            this.merOn2 = new UltraMaskedEdit();
            this.lblmerOn2 = new Label();
            this.merOff1 = new UltraMaskedEdit();
            this.merOn1 = new UltraMaskedEdit();
            this.lblmerOff1 = new Label();
            this.lblmerOn1 = new Label();
            this.gbMartedi = new UltraGroupBox();
            this.marOff2 = new UltraMaskedEdit();
            this.lblmarOff2 = new Label();
            this.marOn2 = new UltraMaskedEdit();
            this.lblmarOn2 = new Label();
            this.marOff1 = new UltraMaskedEdit();
            this.marOn1 = new UltraMaskedEdit();
            this.lblmarOff1 = new Label();
            this.lblmarOn1 = new Label();
            this.gbLunedi = new UltraGroupBox();
            this.lunOff2 = new UltraMaskedEdit();
            this.lbllunOff2 = new Label();
            this.lunOn2 = new UltraMaskedEdit();
            this.lbllunOn2 = new Label();
            this.lunOff1 = new UltraMaskedEdit();
            this.lunOn1 = new UltraMaskedEdit();
            this.lbllunOff1 = new Label();
            this.lbllunOn1 = new Label();
            this.gbVenerdi = new UltraGroupBox();
            this.venOff2 = new UltraMaskedEdit();
            this.lblvenOff2 = new Label();
            this.venOn2 = new UltraMaskedEdit();
            this.lblvenOn2 = new Label();
            this.venOff1 = new UltraMaskedEdit();
            this.venOn1 = new UltraMaskedEdit();
            this.lblvenOff1 = new Label();
            this.lblvenOn1 = new Label();
            this.gbSabato = new UltraGroupBox();
            this.sabOff2 = new UltraMaskedEdit();
            this.lblsabOff2 = new Label();
            this.sabOn2 = new UltraMaskedEdit();
            this.lblsabOn2 = new Label();
            this.sabOff1 = new UltraMaskedEdit();
            this.sabOn1 = new UltraMaskedEdit();
            this.lblsabOff1 = new Label();
            this.lblsabOn1 = new Label();
            this.gbDomenica = new UltraGroupBox();
            this.domOff2 = new UltraMaskedEdit();
            this.lbldomOff2 = new Label();
            this.domOn2 = new UltraMaskedEdit();
            this.lbldomOn2 = new Label();
            this.domOff1 = new UltraMaskedEdit();
            this.domOn1 = new UltraMaskedEdit();
            this.lbldomOff1 = new Label();
            this.lbldomOn1 = new Label();
            this.lnklblClear = new LinkLabel();
            this.tbDescr = new UltraTextEditor();
            this.lbDescr = new Label();
            this.panel2 = new Panel();
            this.ultraExpandableGroupBox1 = new UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            this.gbAree = new UltraGroupBox();
            this.uceArea30 = new UltraCheckEditor();
            this.uceArea27 = new UltraCheckEditor();
            this.uceArea28 = new UltraCheckEditor();
            this.uceArea29 = new UltraCheckEditor();
            this.uceArea26 = new UltraCheckEditor();
            this.uceArea25 = new UltraCheckEditor();
            this.uceArea24 = new UltraCheckEditor();
            this.uceArea23 = new UltraCheckEditor();
            this.uceArea22 = new UltraCheckEditor();
            this.uceArea19 = new UltraCheckEditor();
            this.uceArea20 = new UltraCheckEditor();
            this.uceArea21 = new UltraCheckEditor();
            this.uceArea18 = new UltraCheckEditor();
            this.uceArea17 = new UltraCheckEditor();
            this.uceArea16 = new UltraCheckEditor();
            this.uceArea15 = new UltraCheckEditor();
            this.uceArea14 = new UltraCheckEditor();
            this.uceArea11 = new UltraCheckEditor();
            this.uceArea12 = new UltraCheckEditor();
            this.uceArea13 = new UltraCheckEditor();
            this.uceArea10 = new UltraCheckEditor();
            this.uceArea9 = new UltraCheckEditor();
            this.uceArea8 = new UltraCheckEditor();
            this.uceArea7 = new UltraCheckEditor();
            this.uceArea6 = new UltraCheckEditor();
            this.uceArea5 = new UltraCheckEditor();
            this.uceArea4 = new UltraCheckEditor();
            this.uceArea3 = new UltraCheckEditor();
            this.uceArea2 = new UltraCheckEditor();
            this.uceArea1 = new UltraCheckEditor();
            this.gbExc15 = new UltraGroupBox();
            this.exc15disDATA = new UltraMaskedEdit();
            this.exc15attDATA = new UltraMaskedEdit();
            this.exc15disORA = new UltraMaskedEdit();
            this.exc15attORA = new UltraMaskedEdit();
            this.lblOraOff15 = new Label();
            this.lblOraOn15 = new Label();
            this.lblPeriodoA15 = new Label();
            this.lblPeriodoDa15 = new Label();
            this.gbExc14 = new UltraGroupBox();
            this.exc14disDATA = new UltraMaskedEdit();
            this.exc14attDATA = new UltraMaskedEdit();
            this.exc14disORA = new UltraMaskedEdit();
            this.exc14attORA = new UltraMaskedEdit();
            this.lblOraOff14 = new Label();
            this.lblOraOn14 = new Label();
            this.lblPeriodoA14 = new Label();
            this.lblPeriodoDa14 = new Label();
            this.gbExc13 = new UltraGroupBox();
            this.exc13disDATA = new UltraMaskedEdit();
            this.exc13attDATA = new UltraMaskedEdit();
            this.exc13disORA = new UltraMaskedEdit();
            this.exc13attORA = new UltraMaskedEdit();
            this.lblOraOff13 = new Label();
            this.lblOraOn13 = new Label();
            this.lblPeriodoA13 = new Label();
            this.lblPeriodoDa13 = new Label();
            this.gbExc12 = new UltraGroupBox();
            this.exc12disDATA = new UltraMaskedEdit();
            this.exc12attDATA = new UltraMaskedEdit();
            this.exc12disORA = new UltraMaskedEdit();
            this.exc12attORA = new UltraMaskedEdit();
            this.lblOraOff12 = new Label();
            this.lblOraOn12 = new Label();
            this.lblPeriodoA12 = new Label();
            this.lblPeriodoDa12 = new Label();
            this.gbExc11 = new UltraGroupBox();
            this.exc11disDATA = new UltraMaskedEdit();
            this.exc11attDATA = new UltraMaskedEdit();
            this.exc11disORA = new UltraMaskedEdit();
            this.exc11attORA = new UltraMaskedEdit();
            this.lblOraOff11 = new Label();
            this.lblOraOn11 = new Label();
            this.lblPeriodoA11 = new Label();
            this.lblPeriodoDa11 = new Label();
            this.gbExc10 = new UltraGroupBox();
            this.exc10disDATA = new UltraMaskedEdit();
            this.exc10attDATA = new UltraMaskedEdit();
            this.exc10disORA = new UltraMaskedEdit();
            this.exc10attORA = new UltraMaskedEdit();
            this.lblOraOff10 = new Label();
            this.lblOraOn10 = new Label();
            this.lblPeriodoA10 = new Label();
            this.lblPeriodoDa10 = new Label();
            this.gbExc9 = new UltraGroupBox();
            this.exc9disDATA = new UltraMaskedEdit();
            this.exc9attDATA = new UltraMaskedEdit();
            this.exc9disORA = new UltraMaskedEdit();
            this.exc9attORA = new UltraMaskedEdit();
            this.lblOraOff9 = new Label();
            this.lblOraOn9 = new Label();
            this.lblPeriodoA9 = new Label();
            this.lblPeriodoDa9 = new Label();
            this.gbExc8 = new UltraGroupBox();
            this.exc8disDATA = new UltraMaskedEdit();
            this.exc8attDATA = new UltraMaskedEdit();
            this.exc8disORA = new UltraMaskedEdit();
            this.exc8attORA = new UltraMaskedEdit();
            this.lblOraOff8 = new Label();
            this.lblOraOn8 = new Label();
            this.lblPeriodoA8 = new Label();
            this.lblPeriodoDa8 = new Label();
            this.gbExc7 = new UltraGroupBox();
            this.exc7disDATA = new UltraMaskedEdit();
            this.exc7attDATA = new UltraMaskedEdit();
            this.exc7disORA = new UltraMaskedEdit();
            this.exc7attORA = new UltraMaskedEdit();
            this.lblOraOff7 = new Label();
            this.lblOraOn7 = new Label();
            this.lblPeriodoA7 = new Label();
            this.lblPeriodoDa7 = new Label();
            this.gbExc6 = new UltraGroupBox();
            this.exc6disDATA = new UltraMaskedEdit();
            this.exc6attDATA = new UltraMaskedEdit();
            this.exc6disORA = new UltraMaskedEdit();
            this.exc6attORA = new UltraMaskedEdit();
            this.lblOraOff6 = new Label();
            this.lblOraOn6 = new Label();
            this.lblPeriodoA6 = new Label();
            this.lblPeriodoDa6 = new Label();
            this.gbExc5 = new UltraGroupBox();
            this.exc5disDATA = new UltraMaskedEdit();
            this.exc5attDATA = new UltraMaskedEdit();
            this.exc5disORA = new UltraMaskedEdit();
            this.exc5attORA = new UltraMaskedEdit();
            this.lblOraOff5 = new Label();
            this.lblOraOn5 = new Label();
            this.lblPeriodoA5 = new Label();
            this.lblPeriodoDa5 = new Label();
            this.gbExc4 = new UltraGroupBox();
            this.exc4disDATA = new UltraMaskedEdit();
            this.exc4attDATA = new UltraMaskedEdit();
            this.exc4disORA = new UltraMaskedEdit();
            this.exc4attORA = new UltraMaskedEdit();
            this.lblOraOff4 = new Label();
            this.lblOraOn4 = new Label();
            this.lblPeriodoA4 = new Label();
            this.lblPeriodoDa4 = new Label();
            this.gbExc3 = new UltraGroupBox();
            this.exc3disDATA = new UltraMaskedEdit();
            this.exc3attDATA = new UltraMaskedEdit();
            this.exc3disORA = new UltraMaskedEdit();
            this.exc3attORA = new UltraMaskedEdit();
            this.lblOraOff3 = new Label();
            this.lblOraOn3 = new Label();
            this.lblPeriodoA3 = new Label();
            this.lblPeriodoDa3 = new Label();
            this.gbExc2 = new UltraGroupBox();
            this.exc2disDATA = new UltraMaskedEdit();
            this.exc2attDATA = new UltraMaskedEdit();
            this.exc2disORA = new UltraMaskedEdit();
            this.exc2attORA = new UltraMaskedEdit();
            this.lblOraOff2 = new Label();
            this.lblOraOn2 = new Label();
            this.lblPeriodoA2 = new Label();
            this.lblPeriodoDa2 = new Label();
            this.gbExc1 = new UltraGroupBox();
            this.exc1disDATA = new UltraMaskedEdit();
            this.exc1attDATA = new UltraMaskedEdit();
            this.lblPeriodoA1 = new Label();
            this.exc1disORA = new UltraMaskedEdit();
            this.exc1attORA = new UltraMaskedEdit();
            this.lblOraOff1 = new Label();
            this.lblOraOn1 = new Label();
            this.lblPeriodoDa1 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.pnlMain = new Panel();
            this.pnlTimerOrdinario = new Panel();
            this.pnlTimerAstronomico = new Panel();
            this.btnTimer_Astro = new Button();
            this.nudOffsetToSunrise = new NumericUpDown();
            this.nudOffsetToSunset = new NumericUpDown();
            this.lblOffsetToSunrise = new Label();
            this.lblOffsetToSunset = new Label();
            this.rbTimerAstronomico = new RadioButton();
            this.rbTimerOrdinario = new RadioButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.gbGiovedi).BeginInit();
            this.gbGiovedi.SuspendLayout();
            ((ISupportInitialize)this.gbMercoledi).BeginInit();
            this.gbMercoledi.SuspendLayout();
            ((ISupportInitialize)this.gbMartedi).BeginInit();
            this.gbMartedi.SuspendLayout();
            ((ISupportInitialize)this.gbLunedi).BeginInit();
            this.gbLunedi.SuspendLayout();
            ((ISupportInitialize)this.gbVenerdi).BeginInit();
            this.gbVenerdi.SuspendLayout();
            ((ISupportInitialize)this.gbSabato).BeginInit();
            this.gbSabato.SuspendLayout();
            ((ISupportInitialize)this.gbDomenica).BeginInit();
            this.gbDomenica.SuspendLayout();
            ((ISupportInitialize)this.tbDescr).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.ultraExpandableGroupBox1).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((ISupportInitialize)this.gbAree).BeginInit();
            this.gbAree.SuspendLayout();
            ((ISupportInitialize)this.uceArea30).BeginInit();
            ((ISupportInitialize)this.uceArea27).BeginInit();
            ((ISupportInitialize)this.uceArea28).BeginInit();
            ((ISupportInitialize)this.uceArea29).BeginInit();
            ((ISupportInitialize)this.uceArea26).BeginInit();
            ((ISupportInitialize)this.uceArea25).BeginInit();
            ((ISupportInitialize)this.uceArea24).BeginInit();
            ((ISupportInitialize)this.uceArea23).BeginInit();
            ((ISupportInitialize)this.uceArea22).BeginInit();
            ((ISupportInitialize)this.uceArea19).BeginInit();
            ((ISupportInitialize)this.uceArea20).BeginInit();
            ((ISupportInitialize)this.uceArea21).BeginInit();
            ((ISupportInitialize)this.uceArea18).BeginInit();
            ((ISupportInitialize)this.uceArea17).BeginInit();
            ((ISupportInitialize)this.uceArea16).BeginInit();
            ((ISupportInitialize)this.uceArea15).BeginInit();
            ((ISupportInitialize)this.uceArea14).BeginInit();
            ((ISupportInitialize)this.uceArea11).BeginInit();
            ((ISupportInitialize)this.uceArea12).BeginInit();
            ((ISupportInitialize)this.uceArea13).BeginInit();
            ((ISupportInitialize)this.uceArea10).BeginInit();
            ((ISupportInitialize)this.uceArea9).BeginInit();
            ((ISupportInitialize)this.uceArea8).BeginInit();
            ((ISupportInitialize)this.uceArea7).BeginInit();
            ((ISupportInitialize)this.uceArea6).BeginInit();
            ((ISupportInitialize)this.uceArea5).BeginInit();
            ((ISupportInitialize)this.uceArea4).BeginInit();
            ((ISupportInitialize)this.uceArea3).BeginInit();
            ((ISupportInitialize)this.uceArea2).BeginInit();
            ((ISupportInitialize)this.uceArea1).BeginInit();
            ((ISupportInitialize)this.gbExc15).BeginInit();
            this.gbExc15.SuspendLayout();
            ((ISupportInitialize)this.gbExc14).BeginInit();
            this.gbExc14.SuspendLayout();
            ((ISupportInitialize)this.gbExc13).BeginInit();
            this.gbExc13.SuspendLayout();
            ((ISupportInitialize)this.gbExc12).BeginInit();
            this.gbExc12.SuspendLayout();
            ((ISupportInitialize)this.gbExc11).BeginInit();
            this.gbExc11.SuspendLayout();
            ((ISupportInitialize)this.gbExc10).BeginInit();
            this.gbExc10.SuspendLayout();
            ((ISupportInitialize)this.gbExc9).BeginInit();
            this.gbExc9.SuspendLayout();
            ((ISupportInitialize)this.gbExc8).BeginInit();
            this.gbExc8.SuspendLayout();
            ((ISupportInitialize)this.gbExc7).BeginInit();
            this.gbExc7.SuspendLayout();
            ((ISupportInitialize)this.gbExc6).BeginInit();
            this.gbExc6.SuspendLayout();
            ((ISupportInitialize)this.gbExc5).BeginInit();
            this.gbExc5.SuspendLayout();
            ((ISupportInitialize)this.gbExc4).BeginInit();
            this.gbExc4.SuspendLayout();
            ((ISupportInitialize)this.gbExc3).BeginInit();
            this.gbExc3.SuspendLayout();
            ((ISupportInitialize)this.gbExc2).BeginInit();
            this.gbExc2.SuspendLayout();
            ((ISupportInitialize)this.gbExc1).BeginInit();
            this.gbExc1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlTimerOrdinario.SuspendLayout();
            this.pnlTimerAstronomico.SuspendLayout();
            ((ISupportInitialize)this.nudOffsetToSunrise).BeginInit();
            ((ISupportInitialize)this.nudOffsetToSunset).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTimer);
            this.panel1.Controls.Add(this.gbGiovedi);
            this.panel1.Controls.Add(this.gbMercoledi);
            this.panel1.Controls.Add(this.gbMartedi);
            this.panel1.Controls.Add(this.gbLunedi);
            this.panel1.Controls.Add(this.gbVenerdi);
            this.panel1.Controls.Add(this.gbSabato);
            this.panel1.Controls.Add(this.gbDomenica);
            this.panel1.Location = new Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(676, 210);
            this.panel1.TabIndex = 1;
            // 
            // btnTimer
            // 
            this.btnTimer.Location = new Point(486, 181);
            this.btnTimer.Name = "btnTimer";
            this.btnTimer.Size = new Size(169, 23);
            this.btnTimer.TabIndex = 123;
            this.btnTimer.Text = "_Evento timer";
            this.btnTimer.UseVisualStyleBackColor = true;
            this.btnTimer.Click += new EventHandler(this.btnTimer_Click);
            // 
            // gbGiovedi
            // 
            this.gbGiovedi.Controls.Add(this.gioOff2);
            this.gbGiovedi.Controls.Add(this.lblgioOff2);
            this.gbGiovedi.Controls.Add(this.gioOn2);
            this.gbGiovedi.Controls.Add(this.lblgioOn2);
            this.gbGiovedi.Controls.Add(this.gioOff1);
            this.gbGiovedi.Controls.Add(this.gioOn1);
            this.gbGiovedi.Controls.Add(this.lblgioOff1);
            this.gbGiovedi.Controls.Add(this.lblgioOn1);
            this.gbGiovedi.Location = new Point(486, 4);
            this.gbGiovedi.Name = "gbGiovedi";
            this.gbGiovedi.Size = new Size(150, 100);
            this.gbGiovedi.TabIndex = 4;
            this.gbGiovedi.Text = "_Giovedì";
            // 
            // gioOff2
            // 
            this.gioOff2.EditAs = EditAsType.Time;
            this.gioOff2.InputMask = "{time}";
            this.gioOff2.Location = new Point(104, 70);
            this.gioOff2.Name = "gioOff2";
            this.gioOff2.NonAutoSizeHeight = 20;
            this.gioOff2.Size = new Size(35, 20);
            this.gioOff2.TabIndex = 4;
            this.gioOff2.Text = "ultraMaskedEdit1";
            this.gioOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblgioOff2
            // 
            this.lblgioOff2.AutoSize = true;
            this.lblgioOff2.Location = new Point(74, 56);
            this.lblgioOff2.Name = "lblgioOff2";
            this.lblgioOff2.Size = new Size(45, 13);
            this.lblgioOff2.TabIndex = 8;
            this.lblgioOff2.Text = "_Ora off";
            // 
            // gioOn2
            // 
            this.gioOn2.EditAs = EditAsType.Time;
            this.gioOn2.InputMask = "{time}";
            this.gioOn2.Location = new Point(31, 70);
            this.gioOn2.Name = "gioOn2";
            this.gioOn2.NonAutoSizeHeight = 20;
            this.gioOn2.Size = new Size(35, 20);
            this.gioOn2.TabIndex = 3;
            this.gioOn2.Text = "ultraMaskedEdit10";
            this.gioOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblgioOn2
            // 
            this.lblgioOn2.AutoSize = true;
            this.lblgioOn2.Location = new Point(5, 56);
            this.lblgioOn2.Name = "lblgioOn2";
            this.lblgioOn2.Size = new Size(45, 13);
            this.lblgioOn2.TabIndex = 7;
            this.lblgioOn2.Text = "_Ora on";
            // 
            // gioOff1
            // 
            this.gioOff1.EditAs = EditAsType.Time;
            this.gioOff1.InputMask = "{time}";
            this.gioOff1.Location = new Point(104, 33);
            this.gioOff1.Name = "gioOff1";
            this.gioOff1.NonAutoSizeHeight = 20;
            this.gioOff1.Size = new Size(35, 20);
            this.gioOff1.TabIndex = 2;
            this.gioOff1.Text = "ultraMaskedEdit1";
            this.gioOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // gioOn1
            // 
            this.gioOn1.EditAs = EditAsType.Time;
            this.gioOn1.InputMask = "{time}";
            this.gioOn1.Location = new Point(32, 33);
            this.gioOn1.Name = "gioOn1";
            this.gioOn1.NonAutoSizeHeight = 20;
            this.gioOn1.Size = new Size(35, 20);
            this.gioOn1.TabIndex = 1;
            this.gioOn1.Text = "ultraMaskedEdit1";
            this.gioOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblgioOff1
            // 
            this.lblgioOff1.AutoSize = true;
            this.lblgioOff1.Location = new Point(74, 19);
            this.lblgioOff1.Name = "lblgioOff1";
            this.lblgioOff1.Size = new Size(45, 13);
            this.lblgioOff1.TabIndex = 6;
            this.lblgioOff1.Text = "_Ora off";
            // 
            // lblgioOn1
            // 
            this.lblgioOn1.AutoSize = true;
            this.lblgioOn1.Location = new Point(5, 19);
            this.lblgioOn1.Name = "lblgioOn1";
            this.lblgioOn1.Size = new Size(45, 13);
            this.lblgioOn1.TabIndex = 5;
            this.lblgioOn1.Text = "_Ora on";
            // 
            // gbMercoledi
            // 
            this.gbMercoledi.Controls.Add(this.merOff2);
            this.gbMercoledi.Controls.Add(this.lblmerOff2);
            this.gbMercoledi.Controls.Add(this.merOn2);
            this.gbMercoledi.Controls.Add(this.lblmerOn2);
            this.gbMercoledi.Controls.Add(this.merOff1);
            this.gbMercoledi.Controls.Add(this.merOn1);
            this.gbMercoledi.Controls.Add(this.lblmerOff1);
            this.gbMercoledi.Controls.Add(this.lblmerOn1);
            this.gbMercoledi.Location = new Point(328, 4);
            this.gbMercoledi.Name = "gbMercoledi";
            this.gbMercoledi.Size = new Size(150, 100);
            this.gbMercoledi.TabIndex = 3;
            this.gbMercoledi.Text = "_Mercoledì";
            // 
            // merOff2
            // 
            this.merOff2.EditAs = EditAsType.Time;
            this.merOff2.InputMask = "{time}";
            this.merOff2.Location = new Point(104, 70);
            this.merOff2.Name = "merOff2";
            this.merOff2.NonAutoSizeHeight = 20;
            this.merOff2.Size = new Size(35, 20);
            this.merOff2.TabIndex = 4;
            this.merOff2.Text = "ultraMaskedEdit1";
            this.merOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblmerOff2
            // 
            this.lblmerOff2.AutoSize = true;
            this.lblmerOff2.Location = new Point(74, 56);
            this.lblmerOff2.Name = "lblmerOff2";
            this.lblmerOff2.Size = new Size(45, 13);
            this.lblmerOff2.TabIndex = 8;
            this.lblmerOff2.Text = "_Ora off";
            // 
            // merOn2
            // 
            this.merOn2.EditAs = EditAsType.Time;
            this.merOn2.InputMask = "{time}";
            this.merOn2.Location = new Point(31, 70);
            this.merOn2.Name = "merOn2";
            this.merOn2.NonAutoSizeHeight = 20;
            this.merOn2.Size = new Size(35, 20);
            this.merOn2.TabIndex = 3;
            this.merOn2.Text = "ultraMaskedEdit8";
            this.merOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblmerOn2
            // 
            this.lblmerOn2.AutoSize = true;
            this.lblmerOn2.Location = new Point(5, 56);
            this.lblmerOn2.Name = "lblmerOn2";
            this.lblmerOn2.Size = new Size(45, 13);
            this.lblmerOn2.TabIndex = 7;
            this.lblmerOn2.Text = "_Ora on";
            // 
            // merOff1
            // 
            this.merOff1.EditAs = EditAsType.Time;
            this.merOff1.InputMask = "{time}";
            this.merOff1.Location = new Point(104, 33);
            this.merOff1.Name = "merOff1";
            this.merOff1.NonAutoSizeHeight = 20;
            this.merOff1.Size = new Size(35, 20);
            this.merOff1.TabIndex = 2;
            this.merOff1.Text = "ultraMaskedEdit1";
            this.merOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // merOn1
            // 
            this.merOn1.EditAs = EditAsType.Time;
            this.merOn1.InputMask = "{time}";
            this.merOn1.Location = new Point(32, 33);
            this.merOn1.Name = "merOn1";
            this.merOn1.NonAutoSizeHeight = 20;
            this.merOn1.Size = new Size(35, 20);
            this.merOn1.TabIndex = 1;
            this.merOn1.Text = "ultraMaskedEdit1";
            this.merOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblmerOff1
            // 
            this.lblmerOff1.AutoSize = true;
            this.lblmerOff1.Location = new Point(74, 19);
            this.lblmerOff1.Name = "lblmerOff1";
            this.lblmerOff1.Size = new Size(45, 13);
            this.lblmerOff1.TabIndex = 6;
            this.lblmerOff1.Text = "_Ora off";
            // 
            // lblmerOn1
            // 
            this.lblmerOn1.AutoSize = true;
            this.lblmerOn1.Location = new Point(5, 19);
            this.lblmerOn1.Name = "lblmerOn1";
            this.lblmerOn1.Size = new Size(45, 13);
            this.lblmerOn1.TabIndex = 5;
            this.lblmerOn1.Text = "_Ora on";
            // 
            // gbMartedi
            // 
            this.gbMartedi.Controls.Add(this.marOff2);
            this.gbMartedi.Controls.Add(this.lblmarOff2);
            this.gbMartedi.Controls.Add(this.marOn2);
            this.gbMartedi.Controls.Add(this.lblmarOn2);
            this.gbMartedi.Controls.Add(this.marOff1);
            this.gbMartedi.Controls.Add(this.marOn1);
            this.gbMartedi.Controls.Add(this.lblmarOff1);
            this.gbMartedi.Controls.Add(this.lblmarOn1);
            this.gbMartedi.Location = new Point(170, 4);
            this.gbMartedi.Name = "gbMartedi";
            this.gbMartedi.Size = new Size(150, 100);
            this.gbMartedi.TabIndex = 2;
            this.gbMartedi.Text = "_Martedì";
            // 
            // marOff2
            // 
            this.marOff2.EditAs = EditAsType.Time;
            this.marOff2.InputMask = "{time}";
            this.marOff2.Location = new Point(104, 70);
            this.marOff2.Name = "marOff2";
            this.marOff2.NonAutoSizeHeight = 20;
            this.marOff2.Size = new Size(35, 20);
            this.marOff2.TabIndex = 4;
            this.marOff2.Text = "ultraMaskedEdit1";
            this.marOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblmarOff2
            // 
            this.lblmarOff2.AutoSize = true;
            this.lblmarOff2.Location = new Point(74, 56);
            this.lblmarOff2.Name = "lblmarOff2";
            this.lblmarOff2.Size = new Size(45, 13);
            this.lblmarOff2.TabIndex = 8;
            this.lblmarOff2.Text = "_Ora off";
            // 
            // marOn2
            // 
            this.marOn2.EditAs = EditAsType.Time;
            this.marOn2.InputMask = "{time}";
            this.marOn2.Location = new Point(31, 70);
            this.marOn2.Name = "marOn2";
            this.marOn2.NonAutoSizeHeight = 20;
            this.marOn2.Size = new Size(35, 20);
            this.marOn2.TabIndex = 3;
            this.marOn2.Text = "ultraMaskedEdit6";
            this.marOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblmarOn2
            // 
            this.lblmarOn2.AutoSize = true;
            this.lblmarOn2.Location = new Point(5, 56);
            this.lblmarOn2.Name = "lblmarOn2";
            this.lblmarOn2.Size = new Size(45, 13);
            this.lblmarOn2.TabIndex = 7;
            this.lblmarOn2.Text = "_Ora on";
            // 
            // marOff1
            // 
            this.marOff1.EditAs = EditAsType.Time;
            this.marOff1.InputMask = "{time}";
            this.marOff1.Location = new Point(104, 33);
            this.marOff1.Name = "marOff1";
            this.marOff1.NonAutoSizeHeight = 20;
            this.marOff1.Size = new Size(35, 20);
            this.marOff1.TabIndex = 2;
            this.marOff1.Text = "ultraMaskedEdit1";
            this.marOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // marOn1
            // 
            this.marOn1.EditAs = EditAsType.Time;
            this.marOn1.InputMask = "{time}";
            this.marOn1.Location = new Point(32, 33);
            this.marOn1.Name = "marOn1";
            this.marOn1.NonAutoSizeHeight = 20;
            this.marOn1.Size = new Size(35, 20);
            this.marOn1.TabIndex = 1;
            this.marOn1.Text = "ultraMaskedEdit1";
            this.marOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblmarOff1
            // 
            this.lblmarOff1.AutoSize = true;
            this.lblmarOff1.Location = new Point(74, 19);
            this.lblmarOff1.Name = "lblmarOff1";
            this.lblmarOff1.Size = new Size(45, 13);
            this.lblmarOff1.TabIndex = 6;
            this.lblmarOff1.Text = "_Ora off";
            // 
            // lblmarOn1
            // 
            this.lblmarOn1.AutoSize = true;
            this.lblmarOn1.Location = new Point(5, 19);
            this.lblmarOn1.Name = "lblmarOn1";
            this.lblmarOn1.Size = new Size(45, 13);
            this.lblmarOn1.TabIndex = 5;
            this.lblmarOn1.Text = "_Ora on";
            // 
            // gbLunedi
            // 
            this.gbLunedi.Controls.Add(this.lunOff2);
            this.gbLunedi.Controls.Add(this.lbllunOff2);
            this.gbLunedi.Controls.Add(this.lunOn2);
            this.gbLunedi.Controls.Add(this.lbllunOn2);
            this.gbLunedi.Controls.Add(this.lunOff1);
            this.gbLunedi.Controls.Add(this.lunOn1);
            this.gbLunedi.Controls.Add(this.lbllunOff1);
            this.gbLunedi.Controls.Add(this.lbllunOn1);
            this.gbLunedi.Location = new Point(12, 4);
            this.gbLunedi.Name = "gbLunedi";
            this.gbLunedi.Size = new Size(150, 100);
            this.gbLunedi.TabIndex = 1;
            this.gbLunedi.Text = "_Lunedì";
            // 
            // lunOff2
            // 
            this.lunOff2.EditAs = EditAsType.Time;
            this.lunOff2.InputMask = "{time}";
            this.lunOff2.Location = new Point(104, 70);
            this.lunOff2.Name = "lunOff2";
            this.lunOff2.NonAutoSizeHeight = 20;
            this.lunOff2.Size = new Size(35, 20);
            this.lunOff2.TabIndex = 4;
            this.lunOff2.Text = "ultraMaskedEdit1";
            this.lunOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lbllunOff2
            // 
            this.lbllunOff2.AutoSize = true;
            this.lbllunOff2.Location = new Point(74, 56);
            this.lbllunOff2.Name = "lbllunOff2";
            this.lbllunOff2.Size = new Size(45, 13);
            this.lbllunOff2.TabIndex = 8;
            this.lbllunOff2.Text = "_Ora off";
            // 
            // lunOn2
            // 
            this.lunOn2.EditAs = EditAsType.Time;
            this.lunOn2.InputMask = "{time}";
            this.lunOn2.Location = new Point(31, 70);
            this.lunOn2.Name = "lunOn2";
            this.lunOn2.NonAutoSizeHeight = 20;
            this.lunOn2.Size = new Size(35, 20);
            this.lunOn2.TabIndex = 3;
            this.lunOn2.Text = "ultraMaskedEdit4";
            this.lunOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lbllunOn2
            // 
            this.lbllunOn2.AutoSize = true;
            this.lbllunOn2.Location = new Point(5, 56);
            this.lbllunOn2.Name = "lbllunOn2";
            this.lbllunOn2.Size = new Size(45, 13);
            this.lbllunOn2.TabIndex = 7;
            this.lbllunOn2.Text = "_Ora on";
            // 
            // lunOff1
            // 
            this.lunOff1.EditAs = EditAsType.Time;
            this.lunOff1.InputMask = "{time}";
            this.lunOff1.Location = new Point(104, 35);
            this.lunOff1.Name = "lunOff1";
            this.lunOff1.NonAutoSizeHeight = 20;
            this.lunOff1.Size = new Size(35, 20);
            this.lunOff1.TabIndex = 2;
            this.lunOff1.Text = "ultraMaskedEdit1";
            this.lunOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lunOn1
            // 
            this.lunOn1.EditAs = EditAsType.Time;
            this.lunOn1.InputMask = "{time}";
            this.lunOn1.Location = new Point(32, 33);
            this.lunOn1.Name = "lunOn1";
            this.lunOn1.NonAutoSizeHeight = 20;
            this.lunOn1.Size = new Size(35, 20);
            this.lunOn1.TabIndex = 1;
            this.lunOn1.Text = "ultraMaskedEdit1";
            this.lunOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lbllunOff1
            // 
            this.lbllunOff1.AutoSize = true;
            this.lbllunOff1.Location = new Point(74, 19);
            this.lbllunOff1.Name = "lbllunOff1";
            this.lbllunOff1.Size = new Size(45, 13);
            this.lbllunOff1.TabIndex = 6;
            this.lbllunOff1.Text = "_Ora off";
            // 
            // lbllunOn1
            // 
            this.lbllunOn1.AutoSize = true;
            this.lbllunOn1.Location = new Point(5, 19);
            this.lbllunOn1.Name = "lbllunOn1";
            this.lbllunOn1.Size = new Size(45, 13);
            this.lbllunOn1.TabIndex = 5;
            this.lbllunOn1.Text = "_Ora on";
            // 
            // gbVenerdi
            // 
            this.gbVenerdi.Controls.Add(this.venOff2);
            this.gbVenerdi.Controls.Add(this.lblvenOff2);
            this.gbVenerdi.Controls.Add(this.venOn2);
            this.gbVenerdi.Controls.Add(this.lblvenOn2);
            this.gbVenerdi.Controls.Add(this.venOff1);
            this.gbVenerdi.Controls.Add(this.venOn1);
            this.gbVenerdi.Controls.Add(this.lblvenOff1);
            this.gbVenerdi.Controls.Add(this.lblvenOn1);
            this.gbVenerdi.Location = new Point(12, 106);
            this.gbVenerdi.Name = "gbVenerdi";
            this.gbVenerdi.Size = new Size(150, 100);
            this.gbVenerdi.TabIndex = 5;
            this.gbVenerdi.Text = "_Venerdì";
            // 
            // venOff2
            // 
            this.venOff2.EditAs = EditAsType.Time;
            this.venOff2.InputMask = "{time}";
            this.venOff2.Location = new Point(104, 70);
            this.venOff2.Name = "venOff2";
            this.venOff2.NonAutoSizeHeight = 20;
            this.venOff2.Size = new Size(35, 20);
            this.venOff2.TabIndex = 4;
            this.venOff2.Text = "ultraMaskedEdit1";
            this.venOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblvenOff2
            // 
            this.lblvenOff2.AutoSize = true;
            this.lblvenOff2.Location = new Point(74, 56);
            this.lblvenOff2.Name = "lblvenOff2";
            this.lblvenOff2.Size = new Size(45, 13);
            this.lblvenOff2.TabIndex = 8;
            this.lblvenOff2.Text = "_Ora off";
            // 
            // venOn2
            // 
            this.venOn2.EditAs = EditAsType.Time;
            this.venOn2.InputMask = "{time}";
            this.venOn2.Location = new Point(31, 70);
            this.venOn2.Name = "venOn2";
            this.venOn2.NonAutoSizeHeight = 20;
            this.venOn2.Size = new Size(35, 20);
            this.venOn2.TabIndex = 3;
            this.venOn2.Text = "ultraMaskedEdit1";
            this.venOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblvenOn2
            // 
            this.lblvenOn2.AutoSize = true;
            this.lblvenOn2.Location = new Point(5, 56);
            this.lblvenOn2.Name = "lblvenOn2";
            this.lblvenOn2.Size = new Size(45, 13);
            this.lblvenOn2.TabIndex = 7;
            this.lblvenOn2.Text = "_Ora on";
            // 
            // venOff1
            // 
            this.venOff1.EditAs = EditAsType.Time;
            this.venOff1.InputMask = "{time}";
            this.venOff1.Location = new Point(104, 33);
            this.venOff1.Name = "venOff1";
            this.venOff1.NonAutoSizeHeight = 20;
            this.venOff1.Size = new Size(35, 20);
            this.venOff1.TabIndex = 2;
            this.venOff1.Text = "ultraMaskedEdit1";
            this.venOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // venOn1
            // 
            this.venOn1.EditAs = EditAsType.Time;
            this.venOn1.InputMask = "{time}";
            this.venOn1.Location = new Point(32, 33);
            this.venOn1.Name = "venOn1";
            this.venOn1.NonAutoSizeHeight = 20;
            this.venOn1.Size = new Size(35, 20);
            this.venOn1.TabIndex = 1;
            this.venOn1.Text = "ultraMaskedEdit1";
            this.venOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblvenOff1
            // 
            this.lblvenOff1.AutoSize = true;
            this.lblvenOff1.Location = new Point(74, 19);
            this.lblvenOff1.Name = "lblvenOff1";
            this.lblvenOff1.Size = new Size(45, 13);
            this.lblvenOff1.TabIndex = 6;
            this.lblvenOff1.Text = "_Ora off";
            // 
            // lblvenOn1
            // 
            this.lblvenOn1.AutoSize = true;
            this.lblvenOn1.Location = new Point(5, 19);
            this.lblvenOn1.Name = "lblvenOn1";
            this.lblvenOn1.Size = new Size(45, 13);
            this.lblvenOn1.TabIndex = 5;
            this.lblvenOn1.Text = "_Ora on";
            // 
            // gbSabato
            // 
            this.gbSabato.Controls.Add(this.sabOff2);
            this.gbSabato.Controls.Add(this.lblsabOff2);
            this.gbSabato.Controls.Add(this.sabOn2);
            this.gbSabato.Controls.Add(this.lblsabOn2);
            this.gbSabato.Controls.Add(this.sabOff1);
            this.gbSabato.Controls.Add(this.sabOn1);
            this.gbSabato.Controls.Add(this.lblsabOff1);
            this.gbSabato.Controls.Add(this.lblsabOn1);
            this.gbSabato.Location = new Point(170, 106);
            this.gbSabato.Name = "gbSabato";
            this.gbSabato.Size = new Size(150, 100);
            this.gbSabato.TabIndex = 6;
            this.gbSabato.Text = "_Sabato";
            // 
            // sabOff2
            // 
            this.sabOff2.EditAs = EditAsType.Time;
            this.sabOff2.InputMask = "{time}";
            this.sabOff2.Location = new Point(104, 70);
            this.sabOff2.Name = "sabOff2";
            this.sabOff2.NonAutoSizeHeight = 20;
            this.sabOff2.Size = new Size(35, 20);
            this.sabOff2.TabIndex = 4;
            this.sabOff2.Text = "ultraMaskedEdit1";
            this.sabOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblsabOff2
            // 
            this.lblsabOff2.AutoSize = true;
            this.lblsabOff2.Location = new Point(74, 56);
            this.lblsabOff2.Name = "lblsabOff2";
            this.lblsabOff2.Size = new Size(45, 13);
            this.lblsabOff2.TabIndex = 8;
            this.lblsabOff2.Text = "_Ora off";
            // 
            // sabOn2
            // 
            this.sabOn2.EditAs = EditAsType.Time;
            this.sabOn2.InputMask = "{time}";
            this.sabOn2.Location = new Point(31, 70);
            this.sabOn2.Name = "sabOn2";
            this.sabOn2.NonAutoSizeHeight = 20;
            this.sabOn2.Size = new Size(35, 20);
            this.sabOn2.TabIndex = 3;
            this.sabOn2.Text = "ultraMaskedEdit12";
            this.sabOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblsabOn2
            // 
            this.lblsabOn2.AutoSize = true;
            this.lblsabOn2.Location = new Point(5, 56);
            this.lblsabOn2.Name = "lblsabOn2";
            this.lblsabOn2.Size = new Size(45, 13);
            this.lblsabOn2.TabIndex = 7;
            this.lblsabOn2.Text = "_Ora on";
            // 
            // sabOff1
            // 
            this.sabOff1.EditAs = EditAsType.Time;
            this.sabOff1.InputMask = "{time}";
            this.sabOff1.Location = new Point(104, 33);
            this.sabOff1.Name = "sabOff1";
            this.sabOff1.NonAutoSizeHeight = 20;
            this.sabOff1.Size = new Size(35, 20);
            this.sabOff1.TabIndex = 2;
            this.sabOff1.Text = "ultraMaskedEdit1";
            this.sabOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // sabOn1
            // 
            this.sabOn1.EditAs = EditAsType.Time;
            this.sabOn1.InputMask = "{time}";
            this.sabOn1.Location = new Point(32, 33);
            this.sabOn1.Name = "sabOn1";
            this.sabOn1.NonAutoSizeHeight = 20;
            this.sabOn1.Size = new Size(35, 20);
            this.sabOn1.TabIndex = 1;
            this.sabOn1.Text = "ultraMaskedEdit1";
            this.sabOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblsabOff1
            // 
            this.lblsabOff1.AutoSize = true;
            this.lblsabOff1.Location = new Point(74, 19);
            this.lblsabOff1.Name = "lblsabOff1";
            this.lblsabOff1.Size = new Size(45, 13);
            this.lblsabOff1.TabIndex = 6;
            this.lblsabOff1.Text = "_Ora off";
            // 
            // lblsabOn1
            // 
            this.lblsabOn1.AutoSize = true;
            this.lblsabOn1.Location = new Point(5, 19);
            this.lblsabOn1.Name = "lblsabOn1";
            this.lblsabOn1.Size = new Size(45, 13);
            this.lblsabOn1.TabIndex = 5;
            this.lblsabOn1.Text = "_Ora on";
            // 
            // gbDomenica
            // 
            this.gbDomenica.Controls.Add(this.domOff2);
            this.gbDomenica.Controls.Add(this.lbldomOff2);
            this.gbDomenica.Controls.Add(this.domOn2);
            this.gbDomenica.Controls.Add(this.lbldomOn2);
            this.gbDomenica.Controls.Add(this.domOff1);
            this.gbDomenica.Controls.Add(this.domOn1);
            this.gbDomenica.Controls.Add(this.lbldomOff1);
            this.gbDomenica.Controls.Add(this.lbldomOn1);
            this.gbDomenica.Location = new Point(328, 106);
            this.gbDomenica.Name = "gbDomenica";
            this.gbDomenica.Size = new Size(150, 100);
            this.gbDomenica.TabIndex = 7;
            this.gbDomenica.Text = "_Domenica";
            // 
            // domOff2
            // 
            this.domOff2.EditAs = EditAsType.Time;
            this.domOff2.InputMask = "{time}";
            this.domOff2.Location = new Point(104, 70);
            this.domOff2.Name = "domOff2";
            this.domOff2.NonAutoSizeHeight = 20;
            this.domOff2.Size = new Size(35, 20);
            this.domOff2.TabIndex = 4;
            this.domOff2.Text = "ultraMaskedEdit1";
            this.domOff2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lbldomOff2
            // 
            this.lbldomOff2.AutoSize = true;
            this.lbldomOff2.Location = new Point(74, 56);
            this.lbldomOff2.Name = "lbldomOff2";
            this.lbldomOff2.Size = new Size(45, 13);
            this.lbldomOff2.TabIndex = 8;
            this.lbldomOff2.Text = "_Ora off";
            // 
            // domOn2
            // 
            this.domOn2.EditAs = EditAsType.Time;
            this.domOn2.InputMask = "{time}";
            this.domOn2.Location = new Point(31, 70);
            this.domOn2.Name = "domOn2";
            this.domOn2.NonAutoSizeHeight = 20;
            this.domOn2.Size = new Size(35, 20);
            this.domOn2.TabIndex = 3;
            this.domOn2.Text = "ultraMaskedEdit14";
            this.domOn2.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lbldomOn2
            // 
            this.lbldomOn2.AutoSize = true;
            this.lbldomOn2.Location = new Point(5, 56);
            this.lbldomOn2.Name = "lbldomOn2";
            this.lbldomOn2.Size = new Size(45, 13);
            this.lbldomOn2.TabIndex = 7;
            this.lbldomOn2.Text = "_Ora on";
            // 
            // domOff1
            // 
            this.domOff1.EditAs = EditAsType.Time;
            this.domOff1.InputMask = "{time}";
            this.domOff1.Location = new Point(104, 33);
            this.domOff1.Name = "domOff1";
            this.domOff1.NonAutoSizeHeight = 20;
            this.domOff1.Size = new Size(35, 20);
            this.domOff1.TabIndex = 2;
            this.domOff1.Text = "ultraMaskedEdit1";
            this.domOff1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // domOn1
            // 
            this.domOn1.EditAs = EditAsType.Time;
            this.domOn1.InputMask = "{time}";
            this.domOn1.Location = new Point(32, 33);
            this.domOn1.Name = "domOn1";
            this.domOn1.NonAutoSizeHeight = 20;
            this.domOn1.Size = new Size(35, 20);
            this.domOn1.TabIndex = 1;
            this.domOn1.Text = "ultraMaskedEdit1";
            this.domOn1.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lbldomOff1
            // 
            this.lbldomOff1.AutoSize = true;
            this.lbldomOff1.Location = new Point(74, 19);
            this.lbldomOff1.Name = "lbldomOff1";
            this.lbldomOff1.Size = new Size(45, 13);
            this.lbldomOff1.TabIndex = 6;
            this.lbldomOff1.Text = "_Ora off";
            // 
            // lbldomOn1
            // 
            this.lbldomOn1.AutoSize = true;
            this.lbldomOn1.Location = new Point(5, 19);
            this.lbldomOn1.Name = "lbldomOn1";
            this.lbldomOn1.Size = new Size(45, 13);
            this.lbldomOn1.TabIndex = 5;
            this.lbldomOn1.Text = "_Ora on";
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new Point(507, 5);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new Size(148, 18);
            this.lnklblClear.TabIndex = 113;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear.TextAlign = ContentAlignment.TopRight;
            this.lnklblClear.Visible = false;
            this.lnklblClear.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new Point(134, 56);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new Point(12, 59);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new Size(119, 18);
            this.lbDescr.TabIndex = 43;
            this.lbDescr.Text = "_Descrizione";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel2.Location = new Point(0, 236);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(676, 710);
            this.panel2.TabIndex = 2;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = DockStyle.Fill;
            this.ultraExpandableGroupBox1.ExpandedSize = new Size(676, 710);
            this.ultraExpandableGroupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraExpandableGroupBox1.Location = new Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new Size(676, 710);
            this.ultraExpandableGroupBox1.TabIndex = 30;
            this.ultraExpandableGroupBox1.Text = "ultraExpandableGroupBox1";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbAree);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc15);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc14);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc13);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbExc1);
            this.ultraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new Size(670, 688);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // gbAree
            // 
            this.gbAree.Controls.Add(this.uceArea30);
            this.gbAree.Controls.Add(this.uceArea27);
            this.gbAree.Controls.Add(this.uceArea28);
            this.gbAree.Controls.Add(this.uceArea29);
            this.gbAree.Controls.Add(this.uceArea26);
            this.gbAree.Controls.Add(this.uceArea25);
            this.gbAree.Controls.Add(this.uceArea24);
            this.gbAree.Controls.Add(this.uceArea23);
            this.gbAree.Controls.Add(this.uceArea22);
            this.gbAree.Controls.Add(this.uceArea19);
            this.gbAree.Controls.Add(this.uceArea20);
            this.gbAree.Controls.Add(this.uceArea21);
            this.gbAree.Controls.Add(this.uceArea18);
            this.gbAree.Controls.Add(this.uceArea17);
            this.gbAree.Controls.Add(this.uceArea16);
            this.gbAree.Controls.Add(this.uceArea15);
            this.gbAree.Controls.Add(this.uceArea14);
            this.gbAree.Controls.Add(this.uceArea11);
            this.gbAree.Controls.Add(this.uceArea12);
            this.gbAree.Controls.Add(this.uceArea13);
            this.gbAree.Controls.Add(this.uceArea10);
            this.gbAree.Controls.Add(this.uceArea9);
            this.gbAree.Controls.Add(this.uceArea8);
            this.gbAree.Controls.Add(this.uceArea7);
            this.gbAree.Controls.Add(this.uceArea6);
            this.gbAree.Controls.Add(this.uceArea5);
            this.gbAree.Controls.Add(this.uceArea4);
            this.gbAree.Controls.Add(this.uceArea3);
            this.gbAree.Controls.Add(this.uceArea2);
            this.gbAree.Controls.Add(this.uceArea1);
            this.gbAree.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbAree.Location = new Point(14, 477);
            this.gbAree.Name = "gbAree";
            this.gbAree.Size = new Size(626, 205);
            this.gbAree.TabIndex = 23;
            this.gbAree.Text = "_Aree";
            this.gbAree.Visible = false;
            // 
            // uceArea30
            // 
            this.uceArea30.Location = new Point(480, 134);
            this.uceArea30.Name = "uceArea30";
            this.uceArea30.Size = new Size(139, 20);
            this.uceArea30.TabIndex = 34;
            this.uceArea30.Tag = "29";
            this.uceArea30.Text = "_Area 30";
            this.uceArea30.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea27
            // 
            this.uceArea27.Location = new Point(480, 65);
            this.uceArea27.Name = "uceArea27";
            this.uceArea27.Size = new Size(139, 20);
            this.uceArea27.TabIndex = 31;
            this.uceArea27.Tag = "26";
            this.uceArea27.Text = "_Area 27";
            this.uceArea27.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea28
            // 
            this.uceArea28.Location = new Point(480, 88);
            this.uceArea28.Name = "uceArea28";
            this.uceArea28.Size = new Size(139, 20);
            this.uceArea28.TabIndex = 32;
            this.uceArea28.Tag = "27";
            this.uceArea28.Text = "_Area 28";
            this.uceArea28.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea29
            // 
            this.uceArea29.Location = new Point(480, 111);
            this.uceArea29.Name = "uceArea29";
            this.uceArea29.Size = new Size(139, 20);
            this.uceArea29.TabIndex = 33;
            this.uceArea29.Tag = "28";
            this.uceArea29.Text = "_Area 29";
            this.uceArea29.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea26
            // 
            this.uceArea26.Location = new Point(481, 42);
            this.uceArea26.Name = "uceArea26";
            this.uceArea26.Size = new Size(139, 20);
            this.uceArea26.TabIndex = 30;
            this.uceArea26.Tag = "25";
            this.uceArea26.Text = "_Area 26";
            this.uceArea26.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea25
            // 
            this.uceArea25.Location = new Point(481, 19);
            this.uceArea25.Name = "uceArea25";
            this.uceArea25.Size = new Size(139, 20);
            this.uceArea25.TabIndex = 29;
            this.uceArea25.Tag = "24";
            this.uceArea25.Text = "_Area 25";
            this.uceArea25.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea24
            // 
            this.uceArea24.Location = new Point(321, 180);
            this.uceArea24.Name = "uceArea24";
            this.uceArea24.Size = new Size(139, 20);
            this.uceArea24.TabIndex = 28;
            this.uceArea24.Tag = "23";
            this.uceArea24.Text = "_Area 24";
            this.uceArea24.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea23
            // 
            this.uceArea23.Location = new Point(321, 157);
            this.uceArea23.Name = "uceArea23";
            this.uceArea23.Size = new Size(139, 20);
            this.uceArea23.TabIndex = 27;
            this.uceArea23.Tag = "22";
            this.uceArea23.Text = "_Area 23";
            this.uceArea23.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea22
            // 
            this.uceArea22.Location = new Point(321, 134);
            this.uceArea22.Name = "uceArea22";
            this.uceArea22.Size = new Size(139, 20);
            this.uceArea22.TabIndex = 26;
            this.uceArea22.Tag = "21";
            this.uceArea22.Text = "_Area 22";
            this.uceArea22.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea19
            // 
            this.uceArea19.Location = new Point(321, 65);
            this.uceArea19.Name = "uceArea19";
            this.uceArea19.Size = new Size(139, 20);
            this.uceArea19.TabIndex = 23;
            this.uceArea19.Tag = "18";
            this.uceArea19.Text = "_Area 19";
            this.uceArea19.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea20
            // 
            this.uceArea20.Location = new Point(321, 88);
            this.uceArea20.Name = "uceArea20";
            this.uceArea20.Size = new Size(139, 20);
            this.uceArea20.TabIndex = 24;
            this.uceArea20.Tag = "19";
            this.uceArea20.Text = "_Area 20";
            this.uceArea20.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea21
            // 
            this.uceArea21.Location = new Point(321, 111);
            this.uceArea21.Name = "uceArea21";
            this.uceArea21.Size = new Size(139, 20);
            this.uceArea21.TabIndex = 25;
            this.uceArea21.Tag = "20";
            this.uceArea21.Text = "_Area 21";
            this.uceArea21.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea18
            // 
            this.uceArea18.Location = new Point(322, 42);
            this.uceArea18.Name = "uceArea18";
            this.uceArea18.Size = new Size(139, 20);
            this.uceArea18.TabIndex = 22;
            this.uceArea18.Tag = "17";
            this.uceArea18.Text = "_Area 18";
            this.uceArea18.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea17
            // 
            this.uceArea17.Location = new Point(322, 19);
            this.uceArea17.Name = "uceArea17";
            this.uceArea17.Size = new Size(139, 20);
            this.uceArea17.TabIndex = 21;
            this.uceArea17.Tag = "16";
            this.uceArea17.Text = "_Area 17";
            this.uceArea17.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea16
            // 
            this.uceArea16.Location = new Point(162, 180);
            this.uceArea16.Name = "uceArea16";
            this.uceArea16.Size = new Size(139, 20);
            this.uceArea16.TabIndex = 20;
            this.uceArea16.Tag = "15";
            this.uceArea16.Text = "_Area 16";
            this.uceArea16.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea15
            // 
            this.uceArea15.Location = new Point(162, 157);
            this.uceArea15.Name = "uceArea15";
            this.uceArea15.Size = new Size(139, 20);
            this.uceArea15.TabIndex = 19;
            this.uceArea15.Tag = "14";
            this.uceArea15.Text = "_Area 15";
            this.uceArea15.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea14
            // 
            this.uceArea14.Location = new Point(162, 134);
            this.uceArea14.Name = "uceArea14";
            this.uceArea14.Size = new Size(139, 20);
            this.uceArea14.TabIndex = 18;
            this.uceArea14.Tag = "13";
            this.uceArea14.Text = "_Area 14";
            this.uceArea14.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea11
            // 
            this.uceArea11.Location = new Point(162, 65);
            this.uceArea11.Name = "uceArea11";
            this.uceArea11.Size = new Size(139, 20);
            this.uceArea11.TabIndex = 15;
            this.uceArea11.Tag = "10";
            this.uceArea11.Text = "_Area 11";
            this.uceArea11.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea12
            // 
            this.uceArea12.Location = new Point(162, 88);
            this.uceArea12.Name = "uceArea12";
            this.uceArea12.Size = new Size(139, 20);
            this.uceArea12.TabIndex = 16;
            this.uceArea12.Tag = "11";
            this.uceArea12.Text = "_Area 12";
            this.uceArea12.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea13
            // 
            this.uceArea13.Location = new Point(162, 111);
            this.uceArea13.Name = "uceArea13";
            this.uceArea13.Size = new Size(139, 20);
            this.uceArea13.TabIndex = 17;
            this.uceArea13.Tag = "12";
            this.uceArea13.Text = "_Area 13";
            this.uceArea13.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea10
            // 
            this.uceArea10.Location = new Point(163, 42);
            this.uceArea10.Name = "uceArea10";
            this.uceArea10.Size = new Size(139, 20);
            this.uceArea10.TabIndex = 14;
            this.uceArea10.Tag = "9";
            this.uceArea10.Text = "_Area 10";
            this.uceArea10.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea9
            // 
            this.uceArea9.Location = new Point(163, 19);
            this.uceArea9.Name = "uceArea9";
            this.uceArea9.Size = new Size(139, 20);
            this.uceArea9.TabIndex = 13;
            this.uceArea9.Tag = "8";
            this.uceArea9.Text = "_Area 9";
            this.uceArea9.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea8
            // 
            this.uceArea8.Location = new Point(6, 180);
            this.uceArea8.Name = "uceArea8";
            this.uceArea8.Size = new Size(139, 20);
            this.uceArea8.TabIndex = 12;
            this.uceArea8.Tag = "7";
            this.uceArea8.Text = "_Area 8";
            this.uceArea8.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea7
            // 
            this.uceArea7.Location = new Point(6, 157);
            this.uceArea7.Name = "uceArea7";
            this.uceArea7.Size = new Size(139, 20);
            this.uceArea7.TabIndex = 11;
            this.uceArea7.Tag = "6";
            this.uceArea7.Text = "_Area 7";
            this.uceArea7.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea6
            // 
            this.uceArea6.Location = new Point(6, 134);
            this.uceArea6.Name = "uceArea6";
            this.uceArea6.Size = new Size(139, 20);
            this.uceArea6.TabIndex = 10;
            this.uceArea6.Tag = "5";
            this.uceArea6.Text = "_Area 6";
            this.uceArea6.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea5
            // 
            this.uceArea5.Location = new Point(6, 111);
            this.uceArea5.Name = "uceArea5";
            this.uceArea5.Size = new Size(139, 20);
            this.uceArea5.TabIndex = 9;
            this.uceArea5.Tag = "4";
            this.uceArea5.Text = "_Area 5";
            this.uceArea5.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea4
            // 
            this.uceArea4.Location = new Point(6, 88);
            this.uceArea4.Name = "uceArea4";
            this.uceArea4.Size = new Size(139, 20);
            this.uceArea4.TabIndex = 8;
            this.uceArea4.Tag = "3";
            this.uceArea4.Text = "_Area 4";
            this.uceArea4.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea3
            // 
            this.uceArea3.Location = new Point(6, 65);
            this.uceArea3.Name = "uceArea3";
            this.uceArea3.Size = new Size(139, 20);
            this.uceArea3.TabIndex = 7;
            this.uceArea3.Tag = "2";
            this.uceArea3.Text = "_Area 3";
            this.uceArea3.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea2
            // 
            this.uceArea2.Location = new Point(6, 42);
            this.uceArea2.Name = "uceArea2";
            this.uceArea2.Size = new Size(139, 20);
            this.uceArea2.TabIndex = 6;
            this.uceArea2.Tag = "1";
            this.uceArea2.Text = "_Area 2";
            this.uceArea2.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // uceArea1
            // 
            this.uceArea1.Location = new Point(6, 19);
            this.uceArea1.Name = "uceArea1";
            this.uceArea1.Size = new Size(139, 20);
            this.uceArea1.TabIndex = 5;
            this.uceArea1.Tag = "0";
            this.uceArea1.Text = "_Area 1";
            this.uceArea1.CheckedChanged += new EventHandler(this.campoform_CheckedChanged);
            // 
            // gbExc15
            // 
            this.gbExc15.Controls.Add(this.exc15disDATA);
            this.gbExc15.Controls.Add(this.exc15attDATA);
            this.gbExc15.Controls.Add(this.exc15disORA);
            this.gbExc15.Controls.Add(this.exc15attORA);
            this.gbExc15.Controls.Add(this.lblOraOff15);
            this.gbExc15.Controls.Add(this.lblOraOn15);
            this.gbExc15.Controls.Add(this.lblPeriodoA15);
            this.gbExc15.Controls.Add(this.lblPeriodoDa15);
            this.gbExc15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc15.Location = new Point(434, 383);
            this.gbExc15.Name = "gbExc15";
            this.gbExc15.Size = new Size(206, 89);
            this.gbExc15.TabIndex = 22;
            this.gbExc15.Text = "_Eccezione 15";
            // 
            // exc15disDATA
            // 
            this.exc15disDATA.EditAs = EditAsType.Date;
            this.exc15disDATA.InputMask = "dd/mm";
            this.exc15disDATA.Location = new Point(161, 19);
            this.exc15disDATA.Name = "exc15disDATA";
            this.exc15disDATA.NonAutoSizeHeight = 20;
            this.exc15disDATA.Size = new Size(40, 20);
            this.exc15disDATA.TabIndex = 23;
            this.exc15disDATA.Text = "ultraMaskedEdit7";
            this.exc15disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc15attDATA
            // 
            this.exc15attDATA.EditAs = EditAsType.Date;
            this.exc15attDATA.InputMask = "dd/mm";
            this.exc15attDATA.Location = new Point(103, 19);
            this.exc15attDATA.Name = "exc15attDATA";
            this.exc15attDATA.NonAutoSizeHeight = 20;
            this.exc15attDATA.Size = new Size(40, 20);
            this.exc15attDATA.TabIndex = 22;
            this.exc15attDATA.Text = "ultraMaskedEdit1";
            this.exc15attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc15disORA
            // 
            this.exc15disORA.EditAs = EditAsType.Time;
            this.exc15disORA.InputMask = "{time}";
            this.exc15disORA.Location = new Point(103, 65);
            this.exc15disORA.Name = "exc15disORA";
            this.exc15disORA.NonAutoSizeHeight = 20;
            this.exc15disORA.Size = new Size(40, 20);
            this.exc15disORA.TabIndex = 36;
            this.exc15disORA.Text = "ultraMaskedEdit29";
            this.exc15disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc15attORA
            // 
            this.exc15attORA.EditAs = EditAsType.Time;
            this.exc15attORA.InputMask = "{time}";
            this.exc15attORA.Location = new Point(103, 42);
            this.exc15attORA.Name = "exc15attORA";
            this.exc15attORA.NonAutoSizeHeight = 20;
            this.exc15attORA.Size = new Size(40, 20);
            this.exc15attORA.TabIndex = 35;
            this.exc15attORA.Text = "ultraMaskedEdit10";
            this.exc15attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff15
            // 
            this.lblOraOff15.AutoSize = true;
            this.lblOraOff15.BackColor = Color.White;
            this.lblOraOff15.Location = new Point(20, 70);
            this.lblOraOff15.Name = "lblOraOff15";
            this.lblOraOff15.Size = new Size(41, 13);
            this.lblOraOff15.TabIndex = 34;
            this.lblOraOff15.Text = "label23";
            // 
            // lblOraOn15
            // 
            this.lblOraOn15.AutoSize = true;
            this.lblOraOn15.BackColor = Color.White;
            this.lblOraOn15.Location = new Point(20, 46);
            this.lblOraOn15.Name = "lblOraOn15";
            this.lblOraOn15.Size = new Size(41, 13);
            this.lblOraOn15.TabIndex = 33;
            this.lblOraOn15.Text = "label33";
            // 
            // lblPeriodoA15
            // 
            this.lblPeriodoA15.AutoSize = true;
            this.lblPeriodoA15.BackColor = Color.White;
            this.lblPeriodoA15.Location = new Point(141, 24);
            this.lblPeriodoA15.Name = "lblPeriodoA15";
            this.lblPeriodoA15.Size = new Size(15, 13);
            this.lblPeriodoA15.TabIndex = 24;
            this.lblPeriodoA15.Text = "al";
            // 
            // lblPeriodoDa15
            // 
            this.lblPeriodoDa15.AutoSize = true;
            this.lblPeriodoDa15.BackColor = Color.White;
            this.lblPeriodoDa15.Location = new Point(3, 22);
            this.lblPeriodoDa15.Name = "lblPeriodoDa15";
            this.lblPeriodoDa15.Size = new Size(99, 13);
            this.lblPeriodoDa15.TabIndex = 16;
            this.lblPeriodoDa15.Text = "periodo_attivazione";
            // 
            // gbExc14
            // 
            this.gbExc14.Controls.Add(this.exc14disDATA);
            this.gbExc14.Controls.Add(this.exc14attDATA);
            this.gbExc14.Controls.Add(this.exc14disORA);
            this.gbExc14.Controls.Add(this.exc14attORA);
            this.gbExc14.Controls.Add(this.lblOraOff14);
            this.gbExc14.Controls.Add(this.lblOraOn14);
            this.gbExc14.Controls.Add(this.lblPeriodoA14);
            this.gbExc14.Controls.Add(this.lblPeriodoDa14);
            this.gbExc14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc14.Location = new Point(221, 383);
            this.gbExc14.Name = "gbExc14";
            this.gbExc14.Size = new Size(206, 89);
            this.gbExc14.TabIndex = 21;
            this.gbExc14.Text = "_Eccezione 14";
            // 
            // exc14disDATA
            // 
            this.exc14disDATA.EditAs = EditAsType.Date;
            this.exc14disDATA.InputMask = "dd/mm";
            this.exc14disDATA.Location = new Point(161, 19);
            this.exc14disDATA.Name = "exc14disDATA";
            this.exc14disDATA.NonAutoSizeHeight = 20;
            this.exc14disDATA.Size = new Size(40, 20);
            this.exc14disDATA.TabIndex = 23;
            this.exc14disDATA.Text = "ultraMaskedEdit7";
            this.exc14disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc14attDATA
            // 
            this.exc14attDATA.EditAs = EditAsType.Date;
            this.exc14attDATA.InputMask = "dd/mm";
            this.exc14attDATA.Location = new Point(103, 19);
            this.exc14attDATA.Name = "exc14attDATA";
            this.exc14attDATA.NonAutoSizeHeight = 20;
            this.exc14attDATA.Size = new Size(40, 20);
            this.exc14attDATA.TabIndex = 22;
            this.exc14attDATA.Text = "ultraMaskedEdit1";
            this.exc14attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc14disORA
            // 
            this.exc14disORA.EditAs = EditAsType.Time;
            this.exc14disORA.InputMask = "{time}";
            this.exc14disORA.Location = new Point(103, 65);
            this.exc14disORA.Name = "exc14disORA";
            this.exc14disORA.NonAutoSizeHeight = 20;
            this.exc14disORA.Size = new Size(40, 20);
            this.exc14disORA.TabIndex = 36;
            this.exc14disORA.Text = "ultraMaskedEdit1";
            this.exc14disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc14attORA
            // 
            this.exc14attORA.EditAs = EditAsType.Time;
            this.exc14attORA.InputMask = "{time}";
            this.exc14attORA.Location = new Point(103, 42);
            this.exc14attORA.Name = "exc14attORA";
            this.exc14attORA.NonAutoSizeHeight = 20;
            this.exc14attORA.Size = new Size(40, 20);
            this.exc14attORA.TabIndex = 35;
            this.exc14attORA.Text = "ultraMaskedEdit10";
            this.exc14attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff14
            // 
            this.lblOraOff14.AutoSize = true;
            this.lblOraOff14.BackColor = Color.White;
            this.lblOraOff14.Location = new Point(20, 70);
            this.lblOraOff14.Name = "lblOraOff14";
            this.lblOraOff14.Size = new Size(41, 13);
            this.lblOraOff14.TabIndex = 34;
            this.lblOraOff14.Text = "label23";
            // 
            // lblOraOn14
            // 
            this.lblOraOn14.AutoSize = true;
            this.lblOraOn14.BackColor = Color.White;
            this.lblOraOn14.Location = new Point(20, 46);
            this.lblOraOn14.Name = "lblOraOn14";
            this.lblOraOn14.Size = new Size(41, 13);
            this.lblOraOn14.TabIndex = 33;
            this.lblOraOn14.Text = "label33";
            // 
            // lblPeriodoA14
            // 
            this.lblPeriodoA14.AutoSize = true;
            this.lblPeriodoA14.BackColor = Color.White;
            this.lblPeriodoA14.Location = new Point(141, 24);
            this.lblPeriodoA14.Name = "lblPeriodoA14";
            this.lblPeriodoA14.Size = new Size(15, 13);
            this.lblPeriodoA14.TabIndex = 24;
            this.lblPeriodoA14.Text = "al";
            // 
            // lblPeriodoDa14
            // 
            this.lblPeriodoDa14.AutoSize = true;
            this.lblPeriodoDa14.BackColor = Color.White;
            this.lblPeriodoDa14.Location = new Point(3, 22);
            this.lblPeriodoDa14.Name = "lblPeriodoDa14";
            this.lblPeriodoDa14.Size = new Size(99, 13);
            this.lblPeriodoDa14.TabIndex = 16;
            this.lblPeriodoDa14.Text = "periodo_attivazione";
            // 
            // gbExc13
            // 
            this.gbExc13.Controls.Add(this.exc13disDATA);
            this.gbExc13.Controls.Add(this.exc13attDATA);
            this.gbExc13.Controls.Add(this.exc13disORA);
            this.gbExc13.Controls.Add(this.exc13attORA);
            this.gbExc13.Controls.Add(this.lblOraOff13);
            this.gbExc13.Controls.Add(this.lblOraOn13);
            this.gbExc13.Controls.Add(this.lblPeriodoA13);
            this.gbExc13.Controls.Add(this.lblPeriodoDa13);
            this.gbExc13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc13.Location = new Point(9, 383);
            this.gbExc13.Name = "gbExc13";
            this.gbExc13.Size = new Size(206, 89);
            this.gbExc13.TabIndex = 20;
            this.gbExc13.Text = "_Eccezione 13";
            // 
            // exc13disDATA
            // 
            this.exc13disDATA.EditAs = EditAsType.Date;
            this.exc13disDATA.InputMask = "dd/mm";
            this.exc13disDATA.Location = new Point(163, 20);
            this.exc13disDATA.Name = "exc13disDATA";
            this.exc13disDATA.NonAutoSizeHeight = 20;
            this.exc13disDATA.Size = new Size(40, 20);
            this.exc13disDATA.TabIndex = 21;
            this.exc13disDATA.Text = "ultraMaskedEdit5";
            this.exc13disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc13attDATA
            // 
            this.exc13attDATA.EditAs = EditAsType.Date;
            this.exc13attDATA.InputMask = "dd/mm";
            this.exc13attDATA.Location = new Point(101, 20);
            this.exc13attDATA.Name = "exc13attDATA";
            this.exc13attDATA.NonAutoSizeHeight = 20;
            this.exc13attDATA.Size = new Size(40, 20);
            this.exc13attDATA.TabIndex = 20;
            this.exc13attDATA.Text = "ultraMaskedEdit1";
            this.exc13attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc13disORA
            // 
            this.exc13disORA.EditAs = EditAsType.Time;
            this.exc13disORA.InputMask = "{time}";
            this.exc13disORA.Location = new Point(101, 65);
            this.exc13disORA.Name = "exc13disORA";
            this.exc13disORA.NonAutoSizeHeight = 20;
            this.exc13disORA.Size = new Size(40, 20);
            this.exc13disORA.TabIndex = 32;
            this.exc13disORA.Text = "ultraMaskedEdit1";
            this.exc13disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc13attORA
            // 
            this.exc13attORA.EditAs = EditAsType.Time;
            this.exc13attORA.InputMask = "{time}";
            this.exc13attORA.Location = new Point(101, 42);
            this.exc13attORA.Name = "exc13attORA";
            this.exc13attORA.NonAutoSizeHeight = 20;
            this.exc13attORA.Size = new Size(40, 20);
            this.exc13attORA.TabIndex = 31;
            this.exc13attORA.Text = "ultraMaskedEdit8";
            this.exc13attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff13
            // 
            this.lblOraOff13.AutoSize = true;
            this.lblOraOff13.BackColor = Color.White;
            this.lblOraOff13.Location = new Point(20, 70);
            this.lblOraOff13.Name = "lblOraOff13";
            this.lblOraOff13.Size = new Size(41, 13);
            this.lblOraOff13.TabIndex = 30;
            this.lblOraOff13.Text = "label21";
            // 
            // lblOraOn13
            // 
            this.lblOraOn13.AutoSize = true;
            this.lblOraOn13.BackColor = Color.White;
            this.lblOraOn13.Location = new Point(20, 46);
            this.lblOraOn13.Name = "lblOraOn13";
            this.lblOraOn13.Size = new Size(41, 13);
            this.lblOraOn13.TabIndex = 29;
            this.lblOraOn13.Text = "label31";
            // 
            // lblPeriodoA13
            // 
            this.lblPeriodoA13.AutoSize = true;
            this.lblPeriodoA13.BackColor = Color.White;
            this.lblPeriodoA13.Location = new Point(141, 23);
            this.lblPeriodoA13.Name = "lblPeriodoA13";
            this.lblPeriodoA13.Size = new Size(15, 13);
            this.lblPeriodoA13.TabIndex = 22;
            this.lblPeriodoA13.Text = "al";
            // 
            // lblPeriodoDa13
            // 
            this.lblPeriodoDa13.AutoSize = true;
            this.lblPeriodoDa13.BackColor = Color.White;
            this.lblPeriodoDa13.Location = new Point(2, 22);
            this.lblPeriodoDa13.Name = "lblPeriodoDa13";
            this.lblPeriodoDa13.Size = new Size(99, 13);
            this.lblPeriodoDa13.TabIndex = 16;
            this.lblPeriodoDa13.Text = "periodo_attivazione";
            // 
            // gbExc12
            // 
            this.gbExc12.Controls.Add(this.exc12disDATA);
            this.gbExc12.Controls.Add(this.exc12attDATA);
            this.gbExc12.Controls.Add(this.exc12disORA);
            this.gbExc12.Controls.Add(this.exc12attORA);
            this.gbExc12.Controls.Add(this.lblOraOff12);
            this.gbExc12.Controls.Add(this.lblOraOn12);
            this.gbExc12.Controls.Add(this.lblPeriodoA12);
            this.gbExc12.Controls.Add(this.lblPeriodoDa12);
            this.gbExc12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc12.Location = new Point(434, 288);
            this.gbExc12.Name = "gbExc12";
            this.gbExc12.Size = new Size(206, 89);
            this.gbExc12.TabIndex = 19;
            this.gbExc12.Text = "_Eccezione 12";
            // 
            // exc12disDATA
            // 
            this.exc12disDATA.EditAs = EditAsType.Date;
            this.exc12disDATA.InputMask = "dd/mm";
            this.exc12disDATA.Location = new Point(161, 19);
            this.exc12disDATA.Name = "exc12disDATA";
            this.exc12disDATA.NonAutoSizeHeight = 20;
            this.exc12disDATA.Size = new Size(40, 20);
            this.exc12disDATA.TabIndex = 23;
            this.exc12disDATA.Text = "ultraMaskedEdit7";
            this.exc12disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc12attDATA
            // 
            this.exc12attDATA.EditAs = EditAsType.Date;
            this.exc12attDATA.InputMask = "dd/mm";
            this.exc12attDATA.Location = new Point(103, 19);
            this.exc12attDATA.Name = "exc12attDATA";
            this.exc12attDATA.NonAutoSizeHeight = 20;
            this.exc12attDATA.Size = new Size(40, 20);
            this.exc12attDATA.TabIndex = 22;
            this.exc12attDATA.Text = "ultraMaskedEdit1";
            this.exc12attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc12disORA
            // 
            this.exc12disORA.EditAs = EditAsType.Time;
            this.exc12disORA.InputMask = "{time}";
            this.exc12disORA.Location = new Point(103, 65);
            this.exc12disORA.Name = "exc12disORA";
            this.exc12disORA.NonAutoSizeHeight = 20;
            this.exc12disORA.Size = new Size(40, 20);
            this.exc12disORA.TabIndex = 36;
            this.exc12disORA.Text = "ultraMaskedEdit17";
            this.exc12disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc12attORA
            // 
            this.exc12attORA.EditAs = EditAsType.Time;
            this.exc12attORA.InputMask = "{time}";
            this.exc12attORA.Location = new Point(103, 42);
            this.exc12attORA.Name = "exc12attORA";
            this.exc12attORA.NonAutoSizeHeight = 20;
            this.exc12attORA.Size = new Size(40, 20);
            this.exc12attORA.TabIndex = 35;
            this.exc12attORA.Text = "ultraMaskedEdit10";
            this.exc12attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff12
            // 
            this.lblOraOff12.AutoSize = true;
            this.lblOraOff12.BackColor = Color.White;
            this.lblOraOff12.Location = new Point(20, 70);
            this.lblOraOff12.Name = "lblOraOff12";
            this.lblOraOff12.Size = new Size(41, 13);
            this.lblOraOff12.TabIndex = 34;
            this.lblOraOff12.Text = "label23";
            // 
            // lblOraOn12
            // 
            this.lblOraOn12.AutoSize = true;
            this.lblOraOn12.BackColor = Color.White;
            this.lblOraOn12.Location = new Point(20, 46);
            this.lblOraOn12.Name = "lblOraOn12";
            this.lblOraOn12.Size = new Size(41, 13);
            this.lblOraOn12.TabIndex = 33;
            this.lblOraOn12.Text = "label33";
            // 
            // lblPeriodoA12
            // 
            this.lblPeriodoA12.AutoSize = true;
            this.lblPeriodoA12.BackColor = Color.White;
            this.lblPeriodoA12.Location = new Point(141, 24);
            this.lblPeriodoA12.Name = "lblPeriodoA12";
            this.lblPeriodoA12.Size = new Size(15, 13);
            this.lblPeriodoA12.TabIndex = 24;
            this.lblPeriodoA12.Text = "al";
            // 
            // lblPeriodoDa12
            // 
            this.lblPeriodoDa12.AutoSize = true;
            this.lblPeriodoDa12.BackColor = Color.White;
            this.lblPeriodoDa12.Location = new Point(3, 22);
            this.lblPeriodoDa12.Name = "lblPeriodoDa12";
            this.lblPeriodoDa12.Size = new Size(99, 13);
            this.lblPeriodoDa12.TabIndex = 16;
            this.lblPeriodoDa12.Text = "periodo_attivazione";
            // 
            // gbExc11
            // 
            this.gbExc11.Controls.Add(this.exc11disDATA);
            this.gbExc11.Controls.Add(this.exc11attDATA);
            this.gbExc11.Controls.Add(this.exc11disORA);
            this.gbExc11.Controls.Add(this.exc11attORA);
            this.gbExc11.Controls.Add(this.lblOraOff11);
            this.gbExc11.Controls.Add(this.lblOraOn11);
            this.gbExc11.Controls.Add(this.lblPeriodoA11);
            this.gbExc11.Controls.Add(this.lblPeriodoDa11);
            this.gbExc11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc11.Location = new Point(221, 288);
            this.gbExc11.Name = "gbExc11";
            this.gbExc11.Size = new Size(206, 89);
            this.gbExc11.TabIndex = 18;
            this.gbExc11.Text = "_Eccezione 11";
            // 
            // exc11disDATA
            // 
            this.exc11disDATA.EditAs = EditAsType.Date;
            this.exc11disDATA.InputMask = "dd/mm";
            this.exc11disDATA.Location = new Point(161, 19);
            this.exc11disDATA.Name = "exc11disDATA";
            this.exc11disDATA.NonAutoSizeHeight = 20;
            this.exc11disDATA.Size = new Size(40, 20);
            this.exc11disDATA.TabIndex = 23;
            this.exc11disDATA.Text = "ultraMaskedEdit7";
            this.exc11disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc11attDATA
            // 
            this.exc11attDATA.EditAs = EditAsType.Date;
            this.exc11attDATA.InputMask = "dd/mm";
            this.exc11attDATA.Location = new Point(103, 19);
            this.exc11attDATA.Name = "exc11attDATA";
            this.exc11attDATA.NonAutoSizeHeight = 20;
            this.exc11attDATA.Size = new Size(40, 20);
            this.exc11attDATA.TabIndex = 22;
            this.exc11attDATA.Text = "ultraMaskedEdit1";
            this.exc11attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc11disORA
            // 
            this.exc11disORA.EditAs = EditAsType.Time;
            this.exc11disORA.InputMask = "{time}";
            this.exc11disORA.Location = new Point(103, 65);
            this.exc11disORA.Name = "exc11disORA";
            this.exc11disORA.NonAutoSizeHeight = 20;
            this.exc11disORA.Size = new Size(40, 20);
            this.exc11disORA.TabIndex = 36;
            this.exc11disORA.Text = "ultraMaskedEdit1";
            this.exc11disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc11attORA
            // 
            this.exc11attORA.EditAs = EditAsType.Time;
            this.exc11attORA.InputMask = "{time}";
            this.exc11attORA.Location = new Point(103, 42);
            this.exc11attORA.Name = "exc11attORA";
            this.exc11attORA.NonAutoSizeHeight = 20;
            this.exc11attORA.Size = new Size(40, 20);
            this.exc11attORA.TabIndex = 35;
            this.exc11attORA.Text = "ultraMaskedEdit10";
            this.exc11attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff11
            // 
            this.lblOraOff11.AutoSize = true;
            this.lblOraOff11.BackColor = Color.White;
            this.lblOraOff11.Location = new Point(20, 70);
            this.lblOraOff11.Name = "lblOraOff11";
            this.lblOraOff11.Size = new Size(41, 13);
            this.lblOraOff11.TabIndex = 34;
            this.lblOraOff11.Text = "label23";
            // 
            // lblOraOn11
            // 
            this.lblOraOn11.AutoSize = true;
            this.lblOraOn11.BackColor = Color.White;
            this.lblOraOn11.Location = new Point(20, 46);
            this.lblOraOn11.Name = "lblOraOn11";
            this.lblOraOn11.Size = new Size(41, 13);
            this.lblOraOn11.TabIndex = 33;
            this.lblOraOn11.Text = "label33";
            // 
            // lblPeriodoA11
            // 
            this.lblPeriodoA11.AutoSize = true;
            this.lblPeriodoA11.BackColor = Color.White;
            this.lblPeriodoA11.Location = new Point(141, 24);
            this.lblPeriodoA11.Name = "lblPeriodoA11";
            this.lblPeriodoA11.Size = new Size(15, 13);
            this.lblPeriodoA11.TabIndex = 24;
            this.lblPeriodoA11.Text = "al";
            // 
            // lblPeriodoDa11
            // 
            this.lblPeriodoDa11.AutoSize = true;
            this.lblPeriodoDa11.BackColor = Color.White;
            this.lblPeriodoDa11.Location = new Point(3, 22);
            this.lblPeriodoDa11.Name = "lblPeriodoDa11";
            this.lblPeriodoDa11.Size = new Size(99, 13);
            this.lblPeriodoDa11.TabIndex = 16;
            this.lblPeriodoDa11.Text = "periodo_attivazione";
            // 
            // gbExc10
            // 
            this.gbExc10.Controls.Add(this.exc10disDATA);
            this.gbExc10.Controls.Add(this.exc10attDATA);
            this.gbExc10.Controls.Add(this.exc10disORA);
            this.gbExc10.Controls.Add(this.exc10attORA);
            this.gbExc10.Controls.Add(this.lblOraOff10);
            this.gbExc10.Controls.Add(this.lblOraOn10);
            this.gbExc10.Controls.Add(this.lblPeriodoA10);
            this.gbExc10.Controls.Add(this.lblPeriodoDa10);
            this.gbExc10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc10.Location = new Point(9, 288);
            this.gbExc10.Name = "gbExc10";
            this.gbExc10.Size = new Size(206, 89);
            this.gbExc10.TabIndex = 17;
            this.gbExc10.Text = "_Eccezione 10";
            // 
            // exc10disDATA
            // 
            this.exc10disDATA.EditAs = EditAsType.Date;
            this.exc10disDATA.InputMask = "dd/mm";
            this.exc10disDATA.Location = new Point(163, 20);
            this.exc10disDATA.Name = "exc10disDATA";
            this.exc10disDATA.NonAutoSizeHeight = 20;
            this.exc10disDATA.Size = new Size(40, 20);
            this.exc10disDATA.TabIndex = 21;
            this.exc10disDATA.Text = "ultraMaskedEdit5";
            this.exc10disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc10attDATA
            // 
            this.exc10attDATA.EditAs = EditAsType.Date;
            this.exc10attDATA.InputMask = "dd/mm";
            this.exc10attDATA.Location = new Point(101, 20);
            this.exc10attDATA.Name = "exc10attDATA";
            this.exc10attDATA.NonAutoSizeHeight = 20;
            this.exc10attDATA.Size = new Size(40, 20);
            this.exc10attDATA.TabIndex = 20;
            this.exc10attDATA.Text = "ultraMaskedEdit1";
            this.exc10attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc10disORA
            // 
            this.exc10disORA.EditAs = EditAsType.Time;
            this.exc10disORA.InputMask = "{time}";
            this.exc10disORA.Location = new Point(101, 65);
            this.exc10disORA.Name = "exc10disORA";
            this.exc10disORA.NonAutoSizeHeight = 20;
            this.exc10disORA.Size = new Size(40, 20);
            this.exc10disORA.TabIndex = 32;
            this.exc10disORA.Text = "ultraMaskedEdit1";
            this.exc10disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc10attORA
            // 
            this.exc10attORA.EditAs = EditAsType.Time;
            this.exc10attORA.InputMask = "{time}";
            this.exc10attORA.Location = new Point(101, 42);
            this.exc10attORA.Name = "exc10attORA";
            this.exc10attORA.NonAutoSizeHeight = 20;
            this.exc10attORA.Size = new Size(40, 20);
            this.exc10attORA.TabIndex = 31;
            this.exc10attORA.Text = "ultraMaskedEdit8";
            this.exc10attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff10
            // 
            this.lblOraOff10.AutoSize = true;
            this.lblOraOff10.BackColor = Color.White;
            this.lblOraOff10.Location = new Point(20, 70);
            this.lblOraOff10.Name = "lblOraOff10";
            this.lblOraOff10.Size = new Size(41, 13);
            this.lblOraOff10.TabIndex = 30;
            this.lblOraOff10.Text = "label21";
            // 
            // lblOraOn10
            // 
            this.lblOraOn10.AutoSize = true;
            this.lblOraOn10.BackColor = Color.White;
            this.lblOraOn10.Location = new Point(20, 46);
            this.lblOraOn10.Name = "lblOraOn10";
            this.lblOraOn10.Size = new Size(41, 13);
            this.lblOraOn10.TabIndex = 29;
            this.lblOraOn10.Text = "label31";
            // 
            // lblPeriodoA10
            // 
            this.lblPeriodoA10.AutoSize = true;
            this.lblPeriodoA10.BackColor = Color.White;
            this.lblPeriodoA10.Location = new Point(141, 23);
            this.lblPeriodoA10.Name = "lblPeriodoA10";
            this.lblPeriodoA10.Size = new Size(15, 13);
            this.lblPeriodoA10.TabIndex = 22;
            this.lblPeriodoA10.Text = "al";
            // 
            // lblPeriodoDa10
            // 
            this.lblPeriodoDa10.AutoSize = true;
            this.lblPeriodoDa10.BackColor = Color.White;
            this.lblPeriodoDa10.Location = new Point(2, 22);
            this.lblPeriodoDa10.Name = "lblPeriodoDa10";
            this.lblPeriodoDa10.Size = new Size(99, 13);
            this.lblPeriodoDa10.TabIndex = 16;
            this.lblPeriodoDa10.Text = "periodo_attivazione";
            // 
            // gbExc9
            // 
            this.gbExc9.Controls.Add(this.exc9disDATA);
            this.gbExc9.Controls.Add(this.exc9attDATA);
            this.gbExc9.Controls.Add(this.exc9disORA);
            this.gbExc9.Controls.Add(this.exc9attORA);
            this.gbExc9.Controls.Add(this.lblOraOff9);
            this.gbExc9.Controls.Add(this.lblOraOn9);
            this.gbExc9.Controls.Add(this.lblPeriodoA9);
            this.gbExc9.Controls.Add(this.lblPeriodoDa9);
            this.gbExc9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc9.Location = new Point(434, 193);
            this.gbExc9.Name = "gbExc9";
            this.gbExc9.Size = new Size(206, 89);
            this.gbExc9.TabIndex = 16;
            this.gbExc9.Text = "_Eccezione 9";
            // 
            // exc9disDATA
            // 
            this.exc9disDATA.EditAs = EditAsType.Date;
            this.exc9disDATA.InputMask = "dd/mm";
            this.exc9disDATA.Location = new Point(161, 19);
            this.exc9disDATA.Name = "exc9disDATA";
            this.exc9disDATA.NonAutoSizeHeight = 20;
            this.exc9disDATA.Size = new Size(40, 20);
            this.exc9disDATA.TabIndex = 23;
            this.exc9disDATA.Text = "ultraMaskedEdit7";
            this.exc9disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc9attDATA
            // 
            this.exc9attDATA.EditAs = EditAsType.Date;
            this.exc9attDATA.InputMask = "dd/mm";
            this.exc9attDATA.Location = new Point(103, 19);
            this.exc9attDATA.Name = "exc9attDATA";
            this.exc9attDATA.NonAutoSizeHeight = 20;
            this.exc9attDATA.Size = new Size(40, 20);
            this.exc9attDATA.TabIndex = 22;
            this.exc9attDATA.Text = "ultraMaskedEdit1";
            this.exc9attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc9disORA
            // 
            this.exc9disORA.EditAs = EditAsType.Time;
            this.exc9disORA.InputMask = "{time}";
            this.exc9disORA.Location = new Point(103, 65);
            this.exc9disORA.Name = "exc9disORA";
            this.exc9disORA.NonAutoSizeHeight = 20;
            this.exc9disORA.Size = new Size(40, 20);
            this.exc9disORA.TabIndex = 36;
            this.exc9disORA.Text = "ultraMaskedEdit5";
            this.exc9disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc9attORA
            // 
            this.exc9attORA.EditAs = EditAsType.Time;
            this.exc9attORA.InputMask = "{time}";
            this.exc9attORA.Location = new Point(103, 42);
            this.exc9attORA.Name = "exc9attORA";
            this.exc9attORA.NonAutoSizeHeight = 20;
            this.exc9attORA.Size = new Size(40, 20);
            this.exc9attORA.TabIndex = 35;
            this.exc9attORA.Text = "ultraMaskedEdit10";
            this.exc9attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff9
            // 
            this.lblOraOff9.AutoSize = true;
            this.lblOraOff9.BackColor = Color.White;
            this.lblOraOff9.Location = new Point(20, 70);
            this.lblOraOff9.Name = "lblOraOff9";
            this.lblOraOff9.Size = new Size(41, 13);
            this.lblOraOff9.TabIndex = 34;
            this.lblOraOff9.Text = "label23";
            // 
            // lblOraOn9
            // 
            this.lblOraOn9.AutoSize = true;
            this.lblOraOn9.BackColor = Color.White;
            this.lblOraOn9.Location = new Point(20, 46);
            this.lblOraOn9.Name = "lblOraOn9";
            this.lblOraOn9.Size = new Size(41, 13);
            this.lblOraOn9.TabIndex = 33;
            this.lblOraOn9.Text = "label33";
            // 
            // lblPeriodoA9
            // 
            this.lblPeriodoA9.AutoSize = true;
            this.lblPeriodoA9.BackColor = Color.White;
            this.lblPeriodoA9.Location = new Point(141, 24);
            this.lblPeriodoA9.Name = "lblPeriodoA9";
            this.lblPeriodoA9.Size = new Size(15, 13);
            this.lblPeriodoA9.TabIndex = 24;
            this.lblPeriodoA9.Text = "al";
            // 
            // lblPeriodoDa9
            // 
            this.lblPeriodoDa9.AutoSize = true;
            this.lblPeriodoDa9.BackColor = Color.White;
            this.lblPeriodoDa9.Location = new Point(3, 22);
            this.lblPeriodoDa9.Name = "lblPeriodoDa9";
            this.lblPeriodoDa9.Size = new Size(99, 13);
            this.lblPeriodoDa9.TabIndex = 16;
            this.lblPeriodoDa9.Text = "periodo_attivazione";
            // 
            // gbExc8
            // 
            this.gbExc8.Controls.Add(this.exc8disDATA);
            this.gbExc8.Controls.Add(this.exc8attDATA);
            this.gbExc8.Controls.Add(this.exc8disORA);
            this.gbExc8.Controls.Add(this.exc8attORA);
            this.gbExc8.Controls.Add(this.lblOraOff8);
            this.gbExc8.Controls.Add(this.lblOraOn8);
            this.gbExc8.Controls.Add(this.lblPeriodoA8);
            this.gbExc8.Controls.Add(this.lblPeriodoDa8);
            this.gbExc8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc8.Location = new Point(221, 193);
            this.gbExc8.Name = "gbExc8";
            this.gbExc8.Size = new Size(206, 89);
            this.gbExc8.TabIndex = 15;
            this.gbExc8.Text = "_Eccezione 8";
            // 
            // exc8disDATA
            // 
            this.exc8disDATA.EditAs = EditAsType.Date;
            this.exc8disDATA.InputMask = "dd/mm";
            this.exc8disDATA.Location = new Point(161, 19);
            this.exc8disDATA.Name = "exc8disDATA";
            this.exc8disDATA.NonAutoSizeHeight = 20;
            this.exc8disDATA.Size = new Size(40, 20);
            this.exc8disDATA.TabIndex = 23;
            this.exc8disDATA.Text = "ultraMaskedEdit7";
            this.exc8disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc8attDATA
            // 
            this.exc8attDATA.EditAs = EditAsType.Date;
            this.exc8attDATA.InputMask = "dd/mm";
            this.exc8attDATA.Location = new Point(103, 19);
            this.exc8attDATA.Name = "exc8attDATA";
            this.exc8attDATA.NonAutoSizeHeight = 20;
            this.exc8attDATA.Size = new Size(40, 20);
            this.exc8attDATA.TabIndex = 22;
            this.exc8attDATA.Text = "ultraMaskedEdit1";
            this.exc8attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc8disORA
            // 
            this.exc8disORA.EditAs = EditAsType.Time;
            this.exc8disORA.InputMask = "{time}";
            this.exc8disORA.Location = new Point(103, 65);
            this.exc8disORA.Name = "exc8disORA";
            this.exc8disORA.NonAutoSizeHeight = 20;
            this.exc8disORA.Size = new Size(40, 20);
            this.exc8disORA.TabIndex = 36;
            this.exc8disORA.Text = "ultraMaskedEdit1";
            this.exc8disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc8attORA
            // 
            this.exc8attORA.EditAs = EditAsType.Time;
            this.exc8attORA.InputMask = "{time}";
            this.exc8attORA.Location = new Point(103, 42);
            this.exc8attORA.Name = "exc8attORA";
            this.exc8attORA.NonAutoSizeHeight = 20;
            this.exc8attORA.Size = new Size(40, 20);
            this.exc8attORA.TabIndex = 35;
            this.exc8attORA.Text = "ultraMaskedEdit10";
            this.exc8attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff8
            // 
            this.lblOraOff8.AutoSize = true;
            this.lblOraOff8.BackColor = Color.White;
            this.lblOraOff8.Location = new Point(20, 70);
            this.lblOraOff8.Name = "lblOraOff8";
            this.lblOraOff8.Size = new Size(41, 13);
            this.lblOraOff8.TabIndex = 34;
            this.lblOraOff8.Text = "label23";
            // 
            // lblOraOn8
            // 
            this.lblOraOn8.AutoSize = true;
            this.lblOraOn8.BackColor = Color.White;
            this.lblOraOn8.Location = new Point(20, 46);
            this.lblOraOn8.Name = "lblOraOn8";
            this.lblOraOn8.Size = new Size(41, 13);
            this.lblOraOn8.TabIndex = 33;
            this.lblOraOn8.Text = "label33";
            // 
            // lblPeriodoA8
            // 
            this.lblPeriodoA8.AutoSize = true;
            this.lblPeriodoA8.BackColor = Color.White;
            this.lblPeriodoA8.Location = new Point(141, 24);
            this.lblPeriodoA8.Name = "lblPeriodoA8";
            this.lblPeriodoA8.Size = new Size(15, 13);
            this.lblPeriodoA8.TabIndex = 24;
            this.lblPeriodoA8.Text = "al";
            // 
            // lblPeriodoDa8
            // 
            this.lblPeriodoDa8.AutoSize = true;
            this.lblPeriodoDa8.BackColor = Color.White;
            this.lblPeriodoDa8.Location = new Point(3, 22);
            this.lblPeriodoDa8.Name = "lblPeriodoDa8";
            this.lblPeriodoDa8.Size = new Size(99, 13);
            this.lblPeriodoDa8.TabIndex = 16;
            this.lblPeriodoDa8.Text = "periodo_attivazione";
            // 
            // gbExc7
            // 
            this.gbExc7.Controls.Add(this.exc7disDATA);
            this.gbExc7.Controls.Add(this.exc7attDATA);
            this.gbExc7.Controls.Add(this.exc7disORA);
            this.gbExc7.Controls.Add(this.exc7attORA);
            this.gbExc7.Controls.Add(this.lblOraOff7);
            this.gbExc7.Controls.Add(this.lblOraOn7);
            this.gbExc7.Controls.Add(this.lblPeriodoA7);
            this.gbExc7.Controls.Add(this.lblPeriodoDa7);
            this.gbExc7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc7.Location = new Point(9, 193);
            this.gbExc7.Name = "gbExc7";
            this.gbExc7.Size = new Size(206, 89);
            this.gbExc7.TabIndex = 14;
            this.gbExc7.Text = "_Eccezione 7";
            // 
            // exc7disDATA
            // 
            this.exc7disDATA.EditAs = EditAsType.Date;
            this.exc7disDATA.InputMask = "dd/mm";
            this.exc7disDATA.Location = new Point(163, 20);
            this.exc7disDATA.Name = "exc7disDATA";
            this.exc7disDATA.NonAutoSizeHeight = 20;
            this.exc7disDATA.Size = new Size(40, 20);
            this.exc7disDATA.TabIndex = 21;
            this.exc7disDATA.Text = "ultraMaskedEdit5";
            this.exc7disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc7attDATA
            // 
            this.exc7attDATA.EditAs = EditAsType.Date;
            this.exc7attDATA.InputMask = "dd/mm";
            this.exc7attDATA.Location = new Point(101, 20);
            this.exc7attDATA.Name = "exc7attDATA";
            this.exc7attDATA.NonAutoSizeHeight = 20;
            this.exc7attDATA.Size = new Size(40, 20);
            this.exc7attDATA.TabIndex = 20;
            this.exc7attDATA.Text = "ultraMaskedEdit1";
            this.exc7attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc7disORA
            // 
            this.exc7disORA.EditAs = EditAsType.Time;
            this.exc7disORA.InputMask = "{time}";
            this.exc7disORA.Location = new Point(101, 65);
            this.exc7disORA.Name = "exc7disORA";
            this.exc7disORA.NonAutoSizeHeight = 20;
            this.exc7disORA.Size = new Size(40, 20);
            this.exc7disORA.TabIndex = 32;
            this.exc7disORA.Text = "ultraMaskedEdit1";
            this.exc7disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc7attORA
            // 
            this.exc7attORA.EditAs = EditAsType.Time;
            this.exc7attORA.InputMask = "{time}";
            this.exc7attORA.Location = new Point(101, 42);
            this.exc7attORA.Name = "exc7attORA";
            this.exc7attORA.NonAutoSizeHeight = 20;
            this.exc7attORA.Size = new Size(40, 20);
            this.exc7attORA.TabIndex = 31;
            this.exc7attORA.Text = "ultraMaskedEdit8";
            this.exc7attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff7
            // 
            this.lblOraOff7.AutoSize = true;
            this.lblOraOff7.BackColor = Color.White;
            this.lblOraOff7.Location = new Point(20, 70);
            this.lblOraOff7.Name = "lblOraOff7";
            this.lblOraOff7.Size = new Size(41, 13);
            this.lblOraOff7.TabIndex = 30;
            this.lblOraOff7.Text = "label21";
            // 
            // lblOraOn7
            // 
            this.lblOraOn7.AutoSize = true;
            this.lblOraOn7.BackColor = Color.White;
            this.lblOraOn7.Location = new Point(20, 46);
            this.lblOraOn7.Name = "lblOraOn7";
            this.lblOraOn7.Size = new Size(41, 13);
            this.lblOraOn7.TabIndex = 29;
            this.lblOraOn7.Text = "label31";
            // 
            // lblPeriodoA7
            // 
            this.lblPeriodoA7.AutoSize = true;
            this.lblPeriodoA7.BackColor = Color.White;
            this.lblPeriodoA7.Location = new Point(141, 23);
            this.lblPeriodoA7.Name = "lblPeriodoA7";
            this.lblPeriodoA7.Size = new Size(15, 13);
            this.lblPeriodoA7.TabIndex = 22;
            this.lblPeriodoA7.Text = "al";
            // 
            // lblPeriodoDa7
            // 
            this.lblPeriodoDa7.AutoSize = true;
            this.lblPeriodoDa7.BackColor = Color.White;
            this.lblPeriodoDa7.Location = new Point(2, 22);
            this.lblPeriodoDa7.Name = "lblPeriodoDa7";
            this.lblPeriodoDa7.Size = new Size(99, 13);
            this.lblPeriodoDa7.TabIndex = 16;
            this.lblPeriodoDa7.Text = "periodo_attivazione";
            // 
            // gbExc6
            // 
            this.gbExc6.Controls.Add(this.exc6disDATA);
            this.gbExc6.Controls.Add(this.exc6attDATA);
            this.gbExc6.Controls.Add(this.exc6disORA);
            this.gbExc6.Controls.Add(this.exc6attORA);
            this.gbExc6.Controls.Add(this.lblOraOff6);
            this.gbExc6.Controls.Add(this.lblOraOn6);
            this.gbExc6.Controls.Add(this.lblPeriodoA6);
            this.gbExc6.Controls.Add(this.lblPeriodoDa6);
            this.gbExc6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc6.Location = new Point(434, 98);
            this.gbExc6.Name = "gbExc6";
            this.gbExc6.Size = new Size(206, 89);
            this.gbExc6.TabIndex = 13;
            this.gbExc6.Text = "_Eccezione 6";
            // 
            // exc6disDATA
            // 
            this.exc6disDATA.EditAs = EditAsType.Date;
            this.exc6disDATA.InputMask = "dd/mm";
            this.exc6disDATA.Location = new Point(161, 19);
            this.exc6disDATA.Name = "exc6disDATA";
            this.exc6disDATA.NonAutoSizeHeight = 20;
            this.exc6disDATA.Size = new Size(40, 20);
            this.exc6disDATA.TabIndex = 23;
            this.exc6disDATA.Text = "ultraMaskedEdit7";
            this.exc6disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc6attDATA
            // 
            this.exc6attDATA.EditAs = EditAsType.Date;
            this.exc6attDATA.InputMask = "dd/mm";
            this.exc6attDATA.Location = new Point(103, 19);
            this.exc6attDATA.Name = "exc6attDATA";
            this.exc6attDATA.NonAutoSizeHeight = 20;
            this.exc6attDATA.Size = new Size(40, 20);
            this.exc6attDATA.TabIndex = 22;
            this.exc6attDATA.Text = "ultraMaskedEdit1";
            this.exc6attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc6disORA
            // 
            this.exc6disORA.EditAs = EditAsType.Time;
            this.exc6disORA.InputMask = "{time}";
            this.exc6disORA.Location = new Point(103, 65);
            this.exc6disORA.Name = "exc6disORA";
            this.exc6disORA.NonAutoSizeHeight = 20;
            this.exc6disORA.Size = new Size(40, 20);
            this.exc6disORA.TabIndex = 36;
            this.exc6disORA.Text = "ultraMaskedEdit1";
            this.exc6disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc6attORA
            // 
            this.exc6attORA.EditAs = EditAsType.Time;
            this.exc6attORA.InputMask = "{time}";
            this.exc6attORA.Location = new Point(103, 42);
            this.exc6attORA.Name = "exc6attORA";
            this.exc6attORA.NonAutoSizeHeight = 20;
            this.exc6attORA.Size = new Size(40, 20);
            this.exc6attORA.TabIndex = 35;
            this.exc6attORA.Text = "ultraMaskedEdit10";
            this.exc6attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff6
            // 
            this.lblOraOff6.AutoSize = true;
            this.lblOraOff6.BackColor = Color.White;
            this.lblOraOff6.Location = new Point(20, 70);
            this.lblOraOff6.Name = "lblOraOff6";
            this.lblOraOff6.Size = new Size(41, 13);
            this.lblOraOff6.TabIndex = 34;
            this.lblOraOff6.Text = "label23";
            // 
            // lblOraOn6
            // 
            this.lblOraOn6.AutoSize = true;
            this.lblOraOn6.BackColor = Color.White;
            this.lblOraOn6.Location = new Point(20, 46);
            this.lblOraOn6.Name = "lblOraOn6";
            this.lblOraOn6.Size = new Size(41, 13);
            this.lblOraOn6.TabIndex = 33;
            this.lblOraOn6.Text = "label33";
            // 
            // lblPeriodoA6
            // 
            this.lblPeriodoA6.AutoSize = true;
            this.lblPeriodoA6.BackColor = Color.White;
            this.lblPeriodoA6.Location = new Point(141, 24);
            this.lblPeriodoA6.Name = "lblPeriodoA6";
            this.lblPeriodoA6.Size = new Size(15, 13);
            this.lblPeriodoA6.TabIndex = 24;
            this.lblPeriodoA6.Text = "al";
            // 
            // lblPeriodoDa6
            // 
            this.lblPeriodoDa6.AutoSize = true;
            this.lblPeriodoDa6.BackColor = Color.White;
            this.lblPeriodoDa6.Location = new Point(3, 22);
            this.lblPeriodoDa6.Name = "lblPeriodoDa6";
            this.lblPeriodoDa6.Size = new Size(99, 13);
            this.lblPeriodoDa6.TabIndex = 16;
            this.lblPeriodoDa6.Text = "periodo_attivazione";
            // 
            // gbExc5
            // 
            this.gbExc5.Controls.Add(this.exc5disDATA);
            this.gbExc5.Controls.Add(this.exc5attDATA);
            this.gbExc5.Controls.Add(this.exc5disORA);
            this.gbExc5.Controls.Add(this.exc5attORA);
            this.gbExc5.Controls.Add(this.lblOraOff5);
            this.gbExc5.Controls.Add(this.lblOraOn5);
            this.gbExc5.Controls.Add(this.lblPeriodoA5);
            this.gbExc5.Controls.Add(this.lblPeriodoDa5);
            this.gbExc5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc5.Location = new Point(221, 98);
            this.gbExc5.Name = "gbExc5";
            this.gbExc5.Size = new Size(206, 89);
            this.gbExc5.TabIndex = 12;
            this.gbExc5.Text = "_Eccezione 5";
            // 
            // exc5disDATA
            // 
            this.exc5disDATA.EditAs = EditAsType.Date;
            this.exc5disDATA.InputMask = "dd/mm";
            this.exc5disDATA.Location = new Point(161, 19);
            this.exc5disDATA.Name = "exc5disDATA";
            this.exc5disDATA.NonAutoSizeHeight = 20;
            this.exc5disDATA.Size = new Size(40, 20);
            this.exc5disDATA.TabIndex = 23;
            this.exc5disDATA.Text = "ultraMaskedEdit7";
            this.exc5disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc5attDATA
            // 
            this.exc5attDATA.EditAs = EditAsType.Date;
            this.exc5attDATA.InputMask = "dd/mm";
            this.exc5attDATA.Location = new Point(103, 19);
            this.exc5attDATA.Name = "exc5attDATA";
            this.exc5attDATA.NonAutoSizeHeight = 20;
            this.exc5attDATA.Size = new Size(40, 20);
            this.exc5attDATA.TabIndex = 22;
            this.exc5attDATA.Text = "ultraMaskedEdit1";
            this.exc5attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc5disORA
            // 
            this.exc5disORA.EditAs = EditAsType.Time;
            this.exc5disORA.InputMask = "{time}";
            this.exc5disORA.Location = new Point(103, 65);
            this.exc5disORA.Name = "exc5disORA";
            this.exc5disORA.NonAutoSizeHeight = 20;
            this.exc5disORA.Size = new Size(40, 20);
            this.exc5disORA.TabIndex = 36;
            this.exc5disORA.Text = "ultraMaskedEdit1";
            this.exc5disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc5attORA
            // 
            this.exc5attORA.EditAs = EditAsType.Time;
            this.exc5attORA.InputMask = "{time}";
            this.exc5attORA.Location = new Point(103, 42);
            this.exc5attORA.Name = "exc5attORA";
            this.exc5attORA.NonAutoSizeHeight = 20;
            this.exc5attORA.Size = new Size(40, 20);
            this.exc5attORA.TabIndex = 35;
            this.exc5attORA.Text = "ultraMaskedEdit10";
            this.exc5attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff5
            // 
            this.lblOraOff5.AutoSize = true;
            this.lblOraOff5.BackColor = Color.White;
            this.lblOraOff5.Location = new Point(20, 70);
            this.lblOraOff5.Name = "lblOraOff5";
            this.lblOraOff5.Size = new Size(41, 13);
            this.lblOraOff5.TabIndex = 34;
            this.lblOraOff5.Text = "label23";
            // 
            // lblOraOn5
            // 
            this.lblOraOn5.AutoSize = true;
            this.lblOraOn5.BackColor = Color.White;
            this.lblOraOn5.Location = new Point(20, 46);
            this.lblOraOn5.Name = "lblOraOn5";
            this.lblOraOn5.Size = new Size(41, 13);
            this.lblOraOn5.TabIndex = 33;
            this.lblOraOn5.Text = "label33";
            // 
            // lblPeriodoA5
            // 
            this.lblPeriodoA5.AutoSize = true;
            this.lblPeriodoA5.BackColor = SystemColors.Control;
            this.lblPeriodoA5.Location = new Point(141, 24);
            this.lblPeriodoA5.Name = "lblPeriodoA5";
            this.lblPeriodoA5.Size = new Size(15, 13);
            this.lblPeriodoA5.TabIndex = 24;
            this.lblPeriodoA5.Text = "al";
            // 
            // lblPeriodoDa5
            // 
            this.lblPeriodoDa5.AutoSize = true;
            this.lblPeriodoDa5.BackColor = Color.White;
            this.lblPeriodoDa5.Location = new Point(3, 22);
            this.lblPeriodoDa5.Name = "lblPeriodoDa5";
            this.lblPeriodoDa5.Size = new Size(99, 13);
            this.lblPeriodoDa5.TabIndex = 16;
            this.lblPeriodoDa5.Text = "periodo_attivazione";
            // 
            // gbExc4
            // 
            this.gbExc4.Controls.Add(this.exc4disDATA);
            this.gbExc4.Controls.Add(this.exc4attDATA);
            this.gbExc4.Controls.Add(this.exc4disORA);
            this.gbExc4.Controls.Add(this.exc4attORA);
            this.gbExc4.Controls.Add(this.lblOraOff4);
            this.gbExc4.Controls.Add(this.lblOraOn4);
            this.gbExc4.Controls.Add(this.lblPeriodoA4);
            this.gbExc4.Controls.Add(this.lblPeriodoDa4);
            this.gbExc4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc4.Location = new Point(9, 98);
            this.gbExc4.Name = "gbExc4";
            this.gbExc4.Size = new Size(206, 89);
            this.gbExc4.TabIndex = 11;
            this.gbExc4.Text = "_Eccezione 4";
            // 
            // exc4disDATA
            // 
            this.exc4disDATA.EditAs = EditAsType.Date;
            this.exc4disDATA.InputMask = "dd/mm";
            this.exc4disDATA.Location = new Point(163, 20);
            this.exc4disDATA.Name = "exc4disDATA";
            this.exc4disDATA.NonAutoSizeHeight = 20;
            this.exc4disDATA.Size = new Size(40, 20);
            this.exc4disDATA.TabIndex = 21;
            this.exc4disDATA.Text = "ultraMaskedEdit5";
            this.exc4disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc4attDATA
            // 
            this.exc4attDATA.EditAs = EditAsType.Date;
            this.exc4attDATA.InputMask = "dd/mm";
            this.exc4attDATA.Location = new Point(101, 20);
            this.exc4attDATA.Name = "exc4attDATA";
            this.exc4attDATA.NonAutoSizeHeight = 20;
            this.exc4attDATA.Size = new Size(40, 20);
            this.exc4attDATA.TabIndex = 20;
            this.exc4attDATA.Text = "ultraMaskedEdit1";
            this.exc4attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc4disORA
            // 
            this.exc4disORA.EditAs = EditAsType.Time;
            this.exc4disORA.InputMask = "{time}";
            this.exc4disORA.Location = new Point(101, 65);
            this.exc4disORA.Name = "exc4disORA";
            this.exc4disORA.NonAutoSizeHeight = 20;
            this.exc4disORA.Size = new Size(40, 20);
            this.exc4disORA.TabIndex = 32;
            this.exc4disORA.Text = "ultraMaskedEdit1";
            this.exc4disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc4attORA
            // 
            this.exc4attORA.EditAs = EditAsType.Time;
            this.exc4attORA.InputMask = "{time}";
            this.exc4attORA.Location = new Point(101, 42);
            this.exc4attORA.Name = "exc4attORA";
            this.exc4attORA.NonAutoSizeHeight = 20;
            this.exc4attORA.Size = new Size(40, 20);
            this.exc4attORA.TabIndex = 31;
            this.exc4attORA.Text = "ultraMaskedEdit8";
            this.exc4attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff4
            // 
            this.lblOraOff4.AutoSize = true;
            this.lblOraOff4.BackColor = Color.White;
            this.lblOraOff4.Location = new Point(20, 70);
            this.lblOraOff4.Name = "lblOraOff4";
            this.lblOraOff4.Size = new Size(41, 13);
            this.lblOraOff4.TabIndex = 30;
            this.lblOraOff4.Text = "label21";
            // 
            // lblOraOn4
            // 
            this.lblOraOn4.AutoSize = true;
            this.lblOraOn4.BackColor = Color.White;
            this.lblOraOn4.Location = new Point(20, 46);
            this.lblOraOn4.Name = "lblOraOn4";
            this.lblOraOn4.Size = new Size(41, 13);
            this.lblOraOn4.TabIndex = 29;
            this.lblOraOn4.Text = "label31";
            // 
            // lblPeriodoA4
            // 
            this.lblPeriodoA4.AutoSize = true;
            this.lblPeriodoA4.BackColor = Color.White;
            this.lblPeriodoA4.Location = new Point(141, 23);
            this.lblPeriodoA4.Name = "lblPeriodoA4";
            this.lblPeriodoA4.Size = new Size(15, 13);
            this.lblPeriodoA4.TabIndex = 22;
            this.lblPeriodoA4.Text = "al";
            // 
            // lblPeriodoDa4
            // 
            this.lblPeriodoDa4.AutoSize = true;
            this.lblPeriodoDa4.BackColor = Color.White;
            this.lblPeriodoDa4.Location = new Point(2, 22);
            this.lblPeriodoDa4.Name = "lblPeriodoDa4";
            this.lblPeriodoDa4.Size = new Size(99, 13);
            this.lblPeriodoDa4.TabIndex = 16;
            this.lblPeriodoDa4.Text = "periodo_attivazione";
            // 
            // gbExc3
            // 
            this.gbExc3.Controls.Add(this.exc3disDATA);
            this.gbExc3.Controls.Add(this.exc3attDATA);
            this.gbExc3.Controls.Add(this.exc3disORA);
            this.gbExc3.Controls.Add(this.exc3attORA);
            this.gbExc3.Controls.Add(this.lblOraOff3);
            this.gbExc3.Controls.Add(this.lblOraOn3);
            this.gbExc3.Controls.Add(this.lblPeriodoA3);
            this.gbExc3.Controls.Add(this.lblPeriodoDa3);
            this.gbExc3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc3.Location = new Point(434, 3);
            this.gbExc3.Name = "gbExc3";
            this.gbExc3.Size = new Size(206, 89);
            this.gbExc3.TabIndex = 10;
            this.gbExc3.Text = "_Eccezione 3";
            // 
            // exc3disDATA
            // 
            this.exc3disDATA.EditAs = EditAsType.Date;
            this.exc3disDATA.InputMask = "dd/mm";
            this.exc3disDATA.Location = new Point(162, 18);
            this.exc3disDATA.Name = "exc3disDATA";
            this.exc3disDATA.NonAutoSizeHeight = 20;
            this.exc3disDATA.Size = new Size(40, 20);
            this.exc3disDATA.TabIndex = 19;
            this.exc3disDATA.Text = "ultraMaskedEdit3";
            this.exc3disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc3attDATA
            // 
            this.exc3attDATA.EditAs = EditAsType.Date;
            this.exc3attDATA.InputMask = "dd/mm";
            this.exc3attDATA.Location = new Point(103, 18);
            this.exc3attDATA.Name = "exc3attDATA";
            this.exc3attDATA.NonAutoSizeHeight = 20;
            this.exc3attDATA.Size = new Size(40, 20);
            this.exc3attDATA.TabIndex = 18;
            this.exc3attDATA.Text = "ultraMaskedEdit1";
            this.exc3attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc3disORA
            // 
            this.exc3disORA.EditAs = EditAsType.Time;
            this.exc3disORA.InputMask = "{time}";
            this.exc3disORA.Location = new Point(103, 64);
            this.exc3disORA.Name = "exc3disORA";
            this.exc3disORA.NonAutoSizeHeight = 20;
            this.exc3disORA.Size = new Size(40, 20);
            this.exc3disORA.TabIndex = 28;
            this.exc3disORA.Text = "ultraMaskedEdit1";
            this.exc3disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc3attORA
            // 
            this.exc3attORA.EditAs = EditAsType.Time;
            this.exc3attORA.InputMask = "{time}";
            this.exc3attORA.Location = new Point(103, 41);
            this.exc3attORA.Name = "exc3attORA";
            this.exc3attORA.NonAutoSizeHeight = 20;
            this.exc3attORA.Size = new Size(40, 20);
            this.exc3attORA.TabIndex = 27;
            this.exc3attORA.Text = "ultraMaskedEdit6";
            this.exc3attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff3
            // 
            this.lblOraOff3.AutoSize = true;
            this.lblOraOff3.BackColor = Color.White;
            this.lblOraOff3.Location = new Point(20, 69);
            this.lblOraOff3.Name = "lblOraOff3";
            this.lblOraOff3.Size = new Size(41, 13);
            this.lblOraOff3.TabIndex = 26;
            this.lblOraOff3.Text = "label19";
            // 
            // lblOraOn3
            // 
            this.lblOraOn3.AutoSize = true;
            this.lblOraOn3.BackColor = Color.White;
            this.lblOraOn3.Location = new Point(20, 45);
            this.lblOraOn3.Name = "lblOraOn3";
            this.lblOraOn3.Size = new Size(41, 13);
            this.lblOraOn3.TabIndex = 25;
            this.lblOraOn3.Text = "label29";
            // 
            // lblPeriodoA3
            // 
            this.lblPeriodoA3.AutoSize = true;
            this.lblPeriodoA3.BackColor = Color.White;
            this.lblPeriodoA3.Location = new Point(141, 23);
            this.lblPeriodoA3.Name = "lblPeriodoA3";
            this.lblPeriodoA3.Size = new Size(15, 13);
            this.lblPeriodoA3.TabIndex = 21;
            this.lblPeriodoA3.Text = "al";
            // 
            // lblPeriodoDa3
            // 
            this.lblPeriodoDa3.AutoSize = true;
            this.lblPeriodoDa3.BackColor = Color.White;
            this.lblPeriodoDa3.Location = new Point(3, 23);
            this.lblPeriodoDa3.Name = "lblPeriodoDa3";
            this.lblPeriodoDa3.Size = new Size(99, 13);
            this.lblPeriodoDa3.TabIndex = 16;
            this.lblPeriodoDa3.Text = "periodo_attivazione";
            // 
            // gbExc2
            // 
            this.gbExc2.Controls.Add(this.exc2disDATA);
            this.gbExc2.Controls.Add(this.exc2attDATA);
            this.gbExc2.Controls.Add(this.exc2disORA);
            this.gbExc2.Controls.Add(this.exc2attORA);
            this.gbExc2.Controls.Add(this.lblOraOff2);
            this.gbExc2.Controls.Add(this.lblOraOn2);
            this.gbExc2.Controls.Add(this.lblPeriodoA2);
            this.gbExc2.Controls.Add(this.lblPeriodoDa2);
            this.gbExc2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc2.Location = new Point(221, 3);
            this.gbExc2.Name = "gbExc2";
            this.gbExc2.Size = new Size(206, 89);
            this.gbExc2.TabIndex = 9;
            this.gbExc2.Text = "_Eccezione 2";
            // 
            // exc2disDATA
            // 
            this.exc2disDATA.EditAs = EditAsType.Date;
            this.exc2disDATA.InputMask = "dd/mm";
            this.exc2disDATA.Location = new Point(161, 19);
            this.exc2disDATA.Name = "exc2disDATA";
            this.exc2disDATA.NonAutoSizeHeight = 20;
            this.exc2disDATA.Size = new Size(40, 20);
            this.exc2disDATA.TabIndex = 17;
            this.exc2disDATA.Text = "ultraMaskedEdit1";
            this.exc2disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc2attDATA
            // 
            this.exc2attDATA.EditAs = EditAsType.Date;
            this.exc2attDATA.InputMask = "dd/mm";
            this.exc2attDATA.Location = new Point(103, 19);
            this.exc2attDATA.Name = "exc2attDATA";
            this.exc2attDATA.NonAutoSizeHeight = 20;
            this.exc2attDATA.Size = new Size(40, 20);
            this.exc2attDATA.TabIndex = 16;
            this.exc2attDATA.Text = "ultraMaskedEdit1";
            this.exc2attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc2disORA
            // 
            this.exc2disORA.EditAs = EditAsType.Time;
            this.exc2disORA.InputMask = "{time}";
            this.exc2disORA.Location = new Point(103, 65);
            this.exc2disORA.Name = "exc2disORA";
            this.exc2disORA.NonAutoSizeHeight = 20;
            this.exc2disORA.Size = new Size(40, 20);
            this.exc2disORA.TabIndex = 24;
            this.exc2disORA.Text = "ultraMaskedEdit1";
            this.exc2disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc2attORA
            // 
            this.exc2attORA.EditAs = EditAsType.Time;
            this.exc2attORA.InputMask = "{time}";
            this.exc2attORA.Location = new Point(103, 42);
            this.exc2attORA.Name = "exc2attORA";
            this.exc2attORA.NonAutoSizeHeight = 20;
            this.exc2attORA.Size = new Size(40, 20);
            this.exc2attORA.TabIndex = 23;
            this.exc2attORA.Text = "ultraMaskedEdit4";
            this.exc2attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff2
            // 
            this.lblOraOff2.AutoSize = true;
            this.lblOraOff2.BackColor = Color.White;
            this.lblOraOff2.Location = new Point(20, 70);
            this.lblOraOff2.Name = "lblOraOff2";
            this.lblOraOff2.Size = new Size(41, 13);
            this.lblOraOff2.TabIndex = 22;
            this.lblOraOff2.Text = "label17";
            // 
            // lblOraOn2
            // 
            this.lblOraOn2.AutoSize = true;
            this.lblOraOn2.BackColor = Color.White;
            this.lblOraOn2.Location = new Point(20, 46);
            this.lblOraOn2.Name = "lblOraOn2";
            this.lblOraOn2.Size = new Size(41, 13);
            this.lblOraOn2.TabIndex = 21;
            this.lblOraOn2.Text = "label27";
            // 
            // lblPeriodoA2
            // 
            this.lblPeriodoA2.AutoSize = true;
            this.lblPeriodoA2.BackColor = Color.White;
            this.lblPeriodoA2.Location = new Point(141, 23);
            this.lblPeriodoA2.Name = "lblPeriodoA2";
            this.lblPeriodoA2.Size = new Size(15, 13);
            this.lblPeriodoA2.TabIndex = 20;
            this.lblPeriodoA2.Text = "al";
            // 
            // lblPeriodoDa2
            // 
            this.lblPeriodoDa2.AutoSize = true;
            this.lblPeriodoDa2.BackColor = Color.White;
            this.lblPeriodoDa2.Location = new Point(3, 23);
            this.lblPeriodoDa2.Name = "lblPeriodoDa2";
            this.lblPeriodoDa2.Size = new Size(99, 13);
            this.lblPeriodoDa2.TabIndex = 16;
            this.lblPeriodoDa2.Text = "periodo_attivazione";
            // 
            // gbExc1
            // 
            this.gbExc1.Controls.Add(this.exc1disDATA);
            this.gbExc1.Controls.Add(this.exc1attDATA);
            this.gbExc1.Controls.Add(this.lblPeriodoA1);
            this.gbExc1.Controls.Add(this.exc1disORA);
            this.gbExc1.Controls.Add(this.exc1attORA);
            this.gbExc1.Controls.Add(this.lblOraOff1);
            this.gbExc1.Controls.Add(this.lblOraOn1);
            this.gbExc1.Controls.Add(this.lblPeriodoDa1);
            this.gbExc1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gbExc1.Location = new Point(9, 3);
            this.gbExc1.Name = "gbExc1";
            this.gbExc1.Size = new Size(206, 89);
            this.gbExc1.TabIndex = 8;
            this.gbExc1.Text = "_Eccezione 1";
            // 
            // exc1disDATA
            // 
            this.exc1disDATA.EditAs = EditAsType.Date;
            this.exc1disDATA.InputMask = "dd/mm";
            this.exc1disDATA.Location = new Point(162, 19);
            this.exc1disDATA.Name = "exc1disDATA";
            this.exc1disDATA.NonAutoSizeHeight = 20;
            this.exc1disDATA.Size = new Size(40, 20);
            this.exc1disDATA.TabIndex = 16;
            this.exc1disDATA.Text = "ultraMaskedEdit1";
            this.exc1disDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc1attDATA
            // 
            this.exc1attDATA.EditAs = EditAsType.Date;
            this.exc1attDATA.InputMask = "dd/mm";
            this.exc1attDATA.Location = new Point(101, 19);
            this.exc1attDATA.Name = "exc1attDATA";
            this.exc1attDATA.NonAutoSizeHeight = 20;
            this.exc1attDATA.Size = new Size(40, 20);
            this.exc1attDATA.TabIndex = 15;
            this.exc1attDATA.Text = "ultraMaskedEdit1";
            this.exc1attDATA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblPeriodoA1
            // 
            this.lblPeriodoA1.AutoSize = true;
            this.lblPeriodoA1.BackColor = Color.White;
            this.lblPeriodoA1.Location = new Point(141, 22);
            this.lblPeriodoA1.Name = "lblPeriodoA1";
            this.lblPeriodoA1.Size = new Size(15, 13);
            this.lblPeriodoA1.TabIndex = 19;
            this.lblPeriodoA1.Text = "al";
            // 
            // exc1disORA
            // 
            this.exc1disORA.EditAs = EditAsType.Time;
            this.exc1disORA.InputMask = "{time}";
            this.exc1disORA.Location = new Point(101, 65);
            this.exc1disORA.Name = "exc1disORA";
            this.exc1disORA.NonAutoSizeHeight = 20;
            this.exc1disORA.Size = new Size(40, 20);
            this.exc1disORA.TabIndex = 18;
            this.exc1disORA.Text = "ultraMaskedEdit1";
            this.exc1disORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // exc1attORA
            // 
            this.exc1attORA.EditAs = EditAsType.Time;
            this.exc1attORA.InputMask = "{time}";
            this.exc1attORA.Location = new Point(101, 42);
            this.exc1attORA.Name = "exc1attORA";
            this.exc1attORA.NonAutoSizeHeight = 20;
            this.exc1attORA.Size = new Size(40, 20);
            this.exc1attORA.TabIndex = 17;
            this.exc1attORA.Text = "ultraMaskedEdit1";
            this.exc1attORA.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOraOff1
            // 
            this.lblOraOff1.AutoSize = true;
            this.lblOraOff1.BackColor = Color.White;
            this.lblOraOff1.Location = new Point(20, 70);
            this.lblOraOff1.Name = "lblOraOff1";
            this.lblOraOff1.Size = new Size(41, 13);
            this.lblOraOff1.TabIndex = 16;
            this.lblOraOff1.Text = "label10";
            // 
            // lblOraOn1
            // 
            this.lblOraOn1.AutoSize = true;
            this.lblOraOn1.BackColor = Color.White;
            this.lblOraOn1.Location = new Point(20, 46);
            this.lblOraOn1.Name = "lblOraOn1";
            this.lblOraOn1.Size = new Size(41, 13);
            this.lblOraOn1.TabIndex = 15;
            this.lblOraOn1.Text = "label16";
            // 
            // lblPeriodoDa1
            // 
            this.lblPeriodoDa1.AutoSize = true;
            this.lblPeriodoDa1.BackColor = Color.White;
            this.lblPeriodoDa1.Location = new Point(2, 20);
            this.lblPeriodoDa1.Name = "lblPeriodoDa1";
            this.lblPeriodoDa1.Size = new Size(99, 13);
            this.lblPeriodoDa1.TabIndex = 14;
            this.lblPeriodoDa1.Text = "periodo_attivazione";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton4,
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton5,
                this.toolStripButton6,
                this.toolStripButton3,
                this.toolStripProgressBar1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(679, 50);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = (Image)resources.GetObject("toolStripButton6.Image");
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlTimerOrdinario);
            this.pnlMain.Controls.Add(this.pnlTimerAstronomico);
            this.pnlMain.Controls.Add(this.rbTimerAstronomico);
            this.pnlMain.Controls.Add(this.rbTimerOrdinario);
            this.pnlMain.Controls.Add(this.lbDescr);
            this.pnlMain.Controls.Add(this.tbDescr);
            this.pnlMain.Controls.Add(this.toolStrip1);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(679, 1030);
            this.pnlMain.TabIndex = 31;
            // 
            // pnlTimerOrdinario
            // 
            this.pnlTimerOrdinario.Controls.Add(this.lnklblClear);
            this.pnlTimerOrdinario.Controls.Add(this.panel1);
            this.pnlTimerOrdinario.Controls.Add(this.panel2);
            this.pnlTimerOrdinario.Location = new Point(0, 80);
            this.pnlTimerOrdinario.Name = "pnlTimerOrdinario";
            this.pnlTimerOrdinario.Size = new Size(679, 947);
            this.pnlTimerOrdinario.TabIndex = 114;
            // 
            // pnlTimerAstronomico
            // 
            this.pnlTimerAstronomico.Controls.Add(this.btnTimer_Astro);
            this.pnlTimerAstronomico.Controls.Add(this.nudOffsetToSunrise);
            this.pnlTimerAstronomico.Controls.Add(this.nudOffsetToSunset);
            this.pnlTimerAstronomico.Controls.Add(this.lblOffsetToSunrise);
            this.pnlTimerAstronomico.Controls.Add(this.lblOffsetToSunset);
            this.pnlTimerAstronomico.Location = new Point(0, 80);
            this.pnlTimerAstronomico.Name = "pnlTimerAstronomico";
            this.pnlTimerAstronomico.Size = new Size(679, 928);
            this.pnlTimerAstronomico.TabIndex = 115;
            // 
            // btnTimer_Astro
            // 
            this.btnTimer_Astro.Location = new Point(498, 148);
            this.btnTimer_Astro.Name = "btnTimer_Astro";
            this.btnTimer_Astro.Size = new Size(169, 23);
            this.btnTimer_Astro.TabIndex = 124;
            this.btnTimer_Astro.Text = "_Evento timer";
            this.btnTimer_Astro.UseVisualStyleBackColor = true;
            this.btnTimer_Astro.Click += new EventHandler(this.btnTimer_Click);
            // 
            // nudOffsetToSunrise
            // 
            this.nudOffsetToSunrise.BackColor = Color.White;
            this.nudOffsetToSunrise.Location = new Point(429, 108);
            this.nudOffsetToSunrise.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudOffsetToSunrise.Minimum = new decimal(new int[] { 1440, 0, 0, -2147483648 });
            this.nudOffsetToSunrise.Name = "nudOffsetToSunrise";
            this.nudOffsetToSunrise.Size = new Size(56, 20);
            this.nudOffsetToSunrise.TabIndex = 47;
            this.nudOffsetToSunrise.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // nudOffsetToSunset
            // 
            this.nudOffsetToSunset.BackColor = Color.White;
            this.nudOffsetToSunset.Location = new Point(429, 24);
            this.nudOffsetToSunset.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudOffsetToSunset.Minimum = new decimal(new int[] { 1440, 0, 0, -2147483648 });
            this.nudOffsetToSunset.Name = "nudOffsetToSunset";
            this.nudOffsetToSunset.Size = new Size(56, 20);
            this.nudOffsetToSunset.TabIndex = 46;
            this.nudOffsetToSunset.ValueChanged += new EventHandler(this.campoform_ValueChanged);
            // 
            // lblOffsetToSunrise
            // 
            this.lblOffsetToSunrise.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetToSunrise.Location = new Point(9, 109);
            this.lblOffsetToSunrise.Name = "lblOffsetToSunrise";
            this.lblOffsetToSunrise.Size = new Size(416, 18);
            this.lblOffsetToSunrise.TabIndex = 45;
            this.lblOffsetToSunrise.Text = "_Secondi di scostamento rispetto all'alba (>0 = ritardo, <0 = anticipo)";
            // 
            // lblOffsetToSunset
            // 
            this.lblOffsetToSunset.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetToSunset.Location = new Point(9, 25);
            this.lblOffsetToSunset.Name = "lblOffsetToSunset";
            this.lblOffsetToSunset.Size = new Size(416, 18);
            this.lblOffsetToSunset.TabIndex = 44;
            this.lblOffsetToSunset.Text = "_Secondi di scostamento rispetto al tramonto (>0 = ritardo, <0 = anticipo)";
            // 
            // rbTimerAstronomico
            // 
            this.rbTimerAstronomico.AutoSize = true;
            this.rbTimerAstronomico.Location = new Point(443, 58);
            this.rbTimerAstronomico.Name = "rbTimerAstronomico";
            this.rbTimerAstronomico.Size = new Size(89, 17);
            this.rbTimerAstronomico.TabIndex = 117;
            this.rbTimerAstronomico.TabStop = true;
            this.rbTimerAstronomico.Text = "_Astronomico";
            this.rbTimerAstronomico.UseVisualStyleBackColor = true;
            this.rbTimerAstronomico.CheckedChanged += new EventHandler(this.rbTimerOrdinario_CheckedChanged);
            // 
            // rbTimerOrdinario
            // 
            this.rbTimerOrdinario.AutoSize = true;
            this.rbTimerOrdinario.Location = new Point(352, 58);
            this.rbTimerOrdinario.Name = "rbTimerOrdinario";
            this.rbTimerOrdinario.Size = new Size(73, 17);
            this.rbTimerOrdinario.TabIndex = 116;
            this.rbTimerOrdinario.TabStop = true;
            this.rbTimerOrdinario.Text = "_Ordinario";
            this.rbTimerOrdinario.UseVisualStyleBackColor = true;
            this.rbTimerOrdinario.CheckedChanged += new EventHandler(this.rbTimerOrdinario_CheckedChanged);
            // 
            // Living_Timer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(679, 1030);
            this.Controls.Add(this.pnlMain);
            this.Name = "Living_Timer";
            this.Text = " ";
            this.FormClosing += new FormClosingEventHandler(this.Living_Timers5_FormClosing);
            this.Load += new EventHandler(this.Living_Timers5_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.gbGiovedi).EndInit();
            this.gbGiovedi.ResumeLayout(false);
            this.gbGiovedi.PerformLayout();
            ((ISupportInitialize)this.gbMercoledi).EndInit();
            this.gbMercoledi.ResumeLayout(false);
            this.gbMercoledi.PerformLayout();
            ((ISupportInitialize)this.gbMartedi).EndInit();
            this.gbMartedi.ResumeLayout(false);
            this.gbMartedi.PerformLayout();
            ((ISupportInitialize)this.gbLunedi).EndInit();
            this.gbLunedi.ResumeLayout(false);
            this.gbLunedi.PerformLayout();
            ((ISupportInitialize)this.gbVenerdi).EndInit();
            this.gbVenerdi.ResumeLayout(false);
            this.gbVenerdi.PerformLayout();
            ((ISupportInitialize)this.gbSabato).EndInit();
            this.gbSabato.ResumeLayout(false);
            this.gbSabato.PerformLayout();
            ((ISupportInitialize)this.gbDomenica).EndInit();
            this.gbDomenica.ResumeLayout(false);
            this.gbDomenica.PerformLayout();
            ((ISupportInitialize)this.tbDescr).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.ultraExpandableGroupBox1).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.gbAree).EndInit();
            this.gbAree.ResumeLayout(false);
            ((ISupportInitialize)this.uceArea30).EndInit();
            ((ISupportInitialize)this.uceArea27).EndInit();
            ((ISupportInitialize)this.uceArea28).EndInit();
            ((ISupportInitialize)this.uceArea29).EndInit();
            ((ISupportInitialize)this.uceArea26).EndInit();
            ((ISupportInitialize)this.uceArea25).EndInit();
            ((ISupportInitialize)this.uceArea24).EndInit();
            ((ISupportInitialize)this.uceArea23).EndInit();
            ((ISupportInitialize)this.uceArea22).EndInit();
            ((ISupportInitialize)this.uceArea19).EndInit();
            ((ISupportInitialize)this.uceArea20).EndInit();
            ((ISupportInitialize)this.uceArea21).EndInit();
            ((ISupportInitialize)this.uceArea18).EndInit();
            ((ISupportInitialize)this.uceArea17).EndInit();
            ((ISupportInitialize)this.uceArea16).EndInit();
            ((ISupportInitialize)this.uceArea15).EndInit();
            ((ISupportInitialize)this.uceArea14).EndInit();
            ((ISupportInitialize)this.uceArea11).EndInit();
            ((ISupportInitialize)this.uceArea12).EndInit();
            ((ISupportInitialize)this.uceArea13).EndInit();
            ((ISupportInitialize)this.uceArea10).EndInit();
            ((ISupportInitialize)this.uceArea9).EndInit();
            ((ISupportInitialize)this.uceArea8).EndInit();
            ((ISupportInitialize)this.uceArea7).EndInit();
            ((ISupportInitialize)this.uceArea6).EndInit();
            ((ISupportInitialize)this.uceArea5).EndInit();
            ((ISupportInitialize)this.uceArea4).EndInit();
            ((ISupportInitialize)this.uceArea3).EndInit();
            ((ISupportInitialize)this.uceArea2).EndInit();
            ((ISupportInitialize)this.uceArea1).EndInit();
            ((ISupportInitialize)this.gbExc15).EndInit();
            this.gbExc15.ResumeLayout(false);
            this.gbExc15.PerformLayout();
            ((ISupportInitialize)this.gbExc14).EndInit();
            this.gbExc14.ResumeLayout(false);
            this.gbExc14.PerformLayout();
            ((ISupportInitialize)this.gbExc13).EndInit();
            this.gbExc13.ResumeLayout(false);
            this.gbExc13.PerformLayout();
            ((ISupportInitialize)this.gbExc12).EndInit();
            this.gbExc12.ResumeLayout(false);
            this.gbExc12.PerformLayout();
            ((ISupportInitialize)this.gbExc11).EndInit();
            this.gbExc11.ResumeLayout(false);
            this.gbExc11.PerformLayout();
            ((ISupportInitialize)this.gbExc10).EndInit();
            this.gbExc10.ResumeLayout(false);
            this.gbExc10.PerformLayout();
            ((ISupportInitialize)this.gbExc9).EndInit();
            this.gbExc9.ResumeLayout(false);
            this.gbExc9.PerformLayout();
            ((ISupportInitialize)this.gbExc8).EndInit();
            this.gbExc8.ResumeLayout(false);
            this.gbExc8.PerformLayout();
            ((ISupportInitialize)this.gbExc7).EndInit();
            this.gbExc7.ResumeLayout(false);
            this.gbExc7.PerformLayout();
            ((ISupportInitialize)this.gbExc6).EndInit();
            this.gbExc6.ResumeLayout(false);
            this.gbExc6.PerformLayout();
            ((ISupportInitialize)this.gbExc5).EndInit();
            this.gbExc5.ResumeLayout(false);
            this.gbExc5.PerformLayout();
            ((ISupportInitialize)this.gbExc4).EndInit();
            this.gbExc4.ResumeLayout(false);
            this.gbExc4.PerformLayout();
            ((ISupportInitialize)this.gbExc3).EndInit();
            this.gbExc3.ResumeLayout(false);
            this.gbExc3.PerformLayout();
            ((ISupportInitialize)this.gbExc2).EndInit();
            this.gbExc2.ResumeLayout(false);
            this.gbExc2.PerformLayout();
            ((ISupportInitialize)this.gbExc1).EndInit();
            this.gbExc1.ResumeLayout(false);
            this.gbExc1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlTimerOrdinario.ResumeLayout(false);
            this.pnlTimerAstronomico.ResumeLayout(false);
            ((ISupportInitialize)this.nudOffsetToSunrise).EndInit();
            ((ISupportInitialize)this.nudOffsetToSunset).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the events linked to the entry shown and is hidden in batch mode. btnTimer_Astro
        /// on the astronomic panel uses the same handler.
        /// </summary>
        private System.Windows.Forms.Button btnTimer;
        private Panel panel1;
        /// <summary>
        /// Zone box for bit 29 of Aree. Its Tag, not its name, decides the bit.
        /// </summary>
        private UltraCheckEditor uceArea30;
        private UltraCheckEditor uceArea29;
        private UltraCheckEditor uceArea28;
        private UltraCheckEditor uceArea27;
        private UltraCheckEditor uceArea26;
        private UltraCheckEditor uceArea25;
        private UltraCheckEditor uceArea24;
        private UltraCheckEditor uceArea23;
        private UltraCheckEditor uceArea22;
        private UltraCheckEditor uceArea21;
        private UltraCheckEditor uceArea20;
        private UltraCheckEditor uceArea19;
        private UltraCheckEditor uceArea18;
        private UltraCheckEditor uceArea17;
        private UltraCheckEditor uceArea16;
        private UltraCheckEditor uceArea15;
        private UltraCheckEditor uceArea14;
        private UltraCheckEditor uceArea13;
        private UltraCheckEditor uceArea12;
        private UltraCheckEditor uceArea11;
        private UltraCheckEditor uceArea10;
        private UltraCheckEditor uceArea9;
        private UltraCheckEditor uceArea8;
        private UltraCheckEditor uceArea7;
        private UltraCheckEditor uceArea6;
        private UltraCheckEditor uceArea5;
        private UltraCheckEditor uceArea4;
        private UltraCheckEditor uceArea3;
        private UltraCheckEditor uceArea2;
        /// <summary>
        /// Zone box for bit 0, the lowest bit of Aree.
        /// </summary>
        private UltraCheckEditor uceArea1;
        private UltraMaskedEdit gioOff2;
        private Label lblgioOff2;
        private UltraMaskedEdit gioOn2;
        private Label lblgioOn2;
        private UltraMaskedEdit gioOff1;
        private UltraMaskedEdit gioOn1;
        private Label lblgioOff1;
        private Label lblgioOn1;
        private UltraGroupBox gbGiovedi;
        private UltraMaskedEdit merOff2;
        private Label lblmerOff2;
        private UltraMaskedEdit merOn2;
        private Label lblmerOn2;
        private UltraMaskedEdit merOff1;
        private UltraMaskedEdit merOn1;
        private Label lblmerOff1;
        private Label lblmerOn1;
        private UltraGroupBox gbMercoledi;
        private UltraMaskedEdit marOff2;
        private Label lblmarOff2;
        private UltraMaskedEdit marOn2;
        private Label lblmarOn2;
        private UltraMaskedEdit marOff1;
        private UltraMaskedEdit marOn1;
        private Label lblmarOff1;
        private Label lblmarOn1;
        private UltraGroupBox gbMartedi;
        private UltraMaskedEdit lunOff2;
        private Label lbllunOff2;
        private UltraMaskedEdit lunOn2;
        private Label lbllunOn2;
        private UltraMaskedEdit lunOff1;
        /// <summary>
        /// Monday's first on time, stored at week_days index 1.
        /// </summary>
        private UltraMaskedEdit lunOn1;
        private Label lbllunOff1;
        private Label lbllunOn1;
        private UltraGroupBox gbLunedi;
        private UltraMaskedEdit venOff2;
        private Label lblvenOff2;
        private UltraMaskedEdit venOn2;
        private Label lblvenOn2;
        private UltraMaskedEdit venOff1;
        private UltraMaskedEdit venOn1;
        private Label lblvenOff1;
        private Label lblvenOn1;
        private UltraGroupBox gbVenerdi;
        private UltraMaskedEdit sabOff2;
        private Label lblsabOff2;
        private UltraMaskedEdit sabOn2;
        private Label lblsabOn2;
        private UltraMaskedEdit sabOff1;
        private UltraMaskedEdit sabOn1;
        private Label lblsabOn1;
        private UltraMaskedEdit domOff2;
        private Label lbldomOff2;
        private UltraMaskedEdit domOn2;
        private Label lbldomOn2;
        private UltraMaskedEdit domOff1;
        /// <summary>
        /// Sunday's first on time, stored at week_days index 0.
        /// </summary>
        private UltraMaskedEdit domOn1;
        private Label lbldomOff1;
        private Label lbldomOn1;
        private UltraGroupBox gbDomenica;
        /// <summary>
        /// Batch-only link that blanks every entry listed in _sIDTimerS.
        /// </summary>
        private LinkLabel lnklblClear;
        /// <summary>
        /// Description editor, limited to 16 characters by the designer and disabled in batch mode.
        /// </summary>
        private UltraTextEditor tbDescr;
        private Label lbDescr;
        private Panel panel2;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// Stop date of the fifteenth exception, the last one the form can show.
        /// </summary>
        private UltraMaskedEdit exc15disDATA;
        private UltraMaskedEdit exc15attDATA;
        private UltraMaskedEdit exc15disORA;
        private UltraMaskedEdit exc15attORA;
        private Label lblOraOff15;
        private Label lblOraOn15;
        private Label lblPeriodoA15;
        private Label lblPeriodoDa15;
        private UltraGroupBox gbExc14;
        private UltraMaskedEdit exc14disDATA;
        private UltraMaskedEdit exc14attDATA;
        private UltraMaskedEdit exc14disORA;
        private UltraMaskedEdit exc14attORA;
        private Label lblOraOff14;
        private Label lblOraOn14;
        private Label lblPeriodoA14;
        private Label lblPeriodoDa14;
        private UltraGroupBox gbExc13;
        private UltraMaskedEdit exc13disDATA;
        private UltraMaskedEdit exc13attDATA;
        private UltraMaskedEdit exc13disORA;
        private UltraMaskedEdit exc13attORA;
        private Label lblOraOff13;
        private Label lblOraOn13;
        private Label lblPeriodoA13;
        private Label lblPeriodoDa13;
        private UltraGroupBox gbExc12;
        private UltraMaskedEdit exc12disDATA;
        private UltraMaskedEdit exc12attDATA;
        private UltraMaskedEdit exc12disORA;
        private UltraMaskedEdit exc12attORA;
        private Label lblOraOff12;
        private Label lblOraOn12;
        private Label lblPeriodoA12;
        private Label lblPeriodoDa12;
        private UltraGroupBox gbExc11;
        private UltraMaskedEdit exc11disDATA;
        private UltraMaskedEdit exc11attDATA;
        private UltraMaskedEdit exc11disORA;
        private UltraMaskedEdit exc11attORA;
        private Label lblOraOff11;
        private Label lblOraOn11;
        private Label lblPeriodoA11;
        private Label lblPeriodoDa11;
        private UltraGroupBox gbExc10;
        private UltraMaskedEdit exc10disDATA;
        private UltraMaskedEdit exc10attDATA;
        private UltraMaskedEdit exc10disORA;
        private UltraMaskedEdit exc10attORA;
        private Label lblOraOff10;
        private Label lblOraOn10;
        private Label lblPeriodoA10;
        private Label lblPeriodoDa10;
        private UltraGroupBox gbExc9;
        private UltraMaskedEdit exc9disDATA;
        private UltraMaskedEdit exc9attDATA;
        private UltraMaskedEdit exc9disORA;
        private UltraMaskedEdit exc9attORA;
        private Label lblOraOff9;
        private Label lblOraOn9;
        private Label lblPeriodoA9;
        private Label lblPeriodoDa9;
        private UltraGroupBox gbExc8;
        private UltraMaskedEdit exc8disDATA;
        private UltraMaskedEdit exc8attDATA;
        private UltraMaskedEdit exc8disORA;
        private UltraMaskedEdit exc8attORA;
        private Label lblOraOff8;
        private Label lblOraOn8;
        private Label lblPeriodoA8;
        private Label lblPeriodoDa8;
        private UltraGroupBox gbExc7;
        private UltraMaskedEdit exc7disDATA;
        private UltraMaskedEdit exc7attDATA;
        private UltraMaskedEdit exc7disORA;
        private UltraMaskedEdit exc7attORA;
        private Label lblOraOff7;
        private Label lblOraOn7;
        private Label lblPeriodoA7;
        private Label lblPeriodoDa7;
        private UltraGroupBox gbExc6;
        private UltraMaskedEdit exc6disDATA;
        private UltraMaskedEdit exc6attDATA;
        private UltraMaskedEdit exc6disORA;
        private UltraMaskedEdit exc6attORA;
        private Label lblOraOff6;
        private Label lblOraOn6;
        private Label lblPeriodoA6;
        private Label lblPeriodoDa6;
        private UltraGroupBox gbExc5;
        private UltraMaskedEdit exc5disDATA;
        private UltraMaskedEdit exc5attDATA;
        private UltraMaskedEdit exc5disORA;
        private UltraMaskedEdit exc5attORA;
        private Label lblOraOff5;
        private Label lblOraOn5;
        private Label lblPeriodoA5;
        private Label lblPeriodoDa5;
        private UltraGroupBox gbExc4;
        private UltraMaskedEdit exc4disDATA;
        private UltraMaskedEdit exc4attDATA;
        private UltraMaskedEdit exc4disORA;
        private UltraMaskedEdit exc4attORA;
        private Label lblOraOff4;
        private Label lblOraOn4;
        private Label lblPeriodoA4;
        private Label lblPeriodoDa4;
        private UltraGroupBox gbExc3;
        private UltraMaskedEdit exc3disDATA;
        private UltraMaskedEdit exc3attDATA;
        private UltraMaskedEdit exc3attORA;
        private Label lblOraOff3;
        private Label lblOraOn3;
        private Label lblPeriodoA3;
        private Label lblPeriodoDa3;
        private UltraGroupBox gbExc2;
        private UltraMaskedEdit exc2disDATA;
        private UltraMaskedEdit exc2attDATA;
        private UltraMaskedEdit exc2disORA;
        private UltraMaskedEdit exc2attORA;
        private Label lblOraOff2;
        private Label lblOraOn2;
        private Label lblPeriodoA2;
        private Label lblPeriodoDa2;
        private UltraGroupBox gbExc1;
        private UltraMaskedEdit exc1disDATA;
        private UltraMaskedEdit exc1attDATA;
        private Label lblPeriodoA1;
        private UltraMaskedEdit exc1disORA;
        private UltraMaskedEdit exc1attORA;
        private Label lblOraOff1;
        private Label lblOraOn1;
        private Label lblPeriodoDa1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel pnlMain;
        private Panel pnlTimerOrdinario;
        private Panel pnlTimerAstronomico;
        private RadioButton rbTimerAstronomico;
        /// <summary>
        /// Together with rbTimerAstronomico, it decides which branch FormToStruct_prg and
        /// StructToForm_prg take.
        /// </summary>
        private RadioButton rbTimerOrdinario;
        /// <summary>
        /// Sunset offset spin box. Its value times 60 goes to astro_on.offset_to_sunset.
        /// </summary>
        private NumericUpDown nudOffsetToSunset;
        private Label lblOffsetToSunrise;
        private Label lblOffsetToSunset;
        /// <summary>
        /// Sunrise offset spin box. Its value times 60 goes to astro_off.offset_to_sunrise.
        /// </summary>
        private NumericUpDown nudOffsetToSunrise;

        /// <summary>
        /// Shared global data, passed on unchanged to the print window.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Memory image read and written by every fill, save and clear path; all schedule edits
        /// land here.
        /// </summary>
        public general.Tag_RAM_Globale _ram;


        /// <summary>
        /// Raw scheduler data passed in by the caller. The form holds the same array reference, so
        /// writes to it are visible to the caller.
        /// </summary>
        public byte[] _TIMER;
        /// <summary>
        /// Device number supplied by the caller, stored without any range check.
        /// </summary>
        public byte _nDev;

        /// <summary>
        /// Main window, used to switch to the event screen and the timer list.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Progress bar supplied by the caller and kept for the form's lifetime.
        /// </summary>
        private UltraProgressBar _pb;
        /// <summary>
        /// Client record. Its firmware decides, through general.FirmwareMinoreDi, whether
        /// StructToForm_prg forces ordinary mode.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private Infragistics.Win.Misc.UltraGroupBox gbSabato;

        private System.Windows.Forms.Label lblsabOff1;

        private System.Windows.Forms.ToolStrip toolStrip1;
        
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit exc3disORA;

        /// <summary>
        /// Public, so it can be read or changed after construction. The constructor sets it before
        /// any layout depends on it, and it decides which controls Inizializza_multiprg hides.
        /// </summary>
        public bool _isMultiPRG;
        /// <summary>
        /// Stays empty for single-scheduler editing, and it is exactly this empty value that
        /// selects single mode.
        /// </summary>
        private string _sIDTimerS = "";
        /// <summary>
        /// Grid row text, kept in step with _TIMER[0] by the previous and next buttons and passed
        /// back when returning to a list.
        /// </summary>
        private string _sActiveRow = "";
        /// <summary>
        /// Where the screen was opened from. "E" sends the back button to the event screen.
        /// </summary>
        private string _sWhere;
        /// <summary>
        /// Parameter handed back to the event screen when returning there.
        /// </summary>
        private string _sParWhere;




        private Infragistics.Win.Misc.UltraGroupBox gbExc15;

        /// <summary>
        /// Holds the thirty zone check boxes. Several loops walk its Controls and convert each
        /// box's Tag to a bit number.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbAree;



        /// <summary>
        /// Astronomic-panel twin of btnTimer, wired to the same handler.
        /// </summary>
        private Button btnTimer_Astro;



        /// <summary>
        /// Tracks which fields the user has changed, keyed by field name. A Dictionary allows only
        /// one entry per key, so a field is recorded once however many times it is edited.
        /// </summary>
        private Dictionary<String, Boolean> DCampiModificati = new Dictionary<String, Boolean>();

        /// <summary>
        /// These start empty and are filled in by InizializzaCultureInfoSuTimer, which the
        /// constructor calls. Anything that splits or builds time or date text before that call
        /// would see empty separators.
        /// </summary>
        private String _TimeSeparator = "";
        /// <summary>
        /// Placed between day and month when the exception dates are formatted.
        /// </summary>
        private String _DateSeparator = "";

        /// <summary>
        /// The ram, DatiGlobali and cliente arguments are passed by ref, but only their current
        /// values are stored in fields. If they are structs, later edits made through the fields do
        /// not reach the caller's variables. If they are classes, the form shares the same
        /// instances. sIDTimerS selects the mode: empty means one scheduler, anything else means a
        /// batch. sWhere, sParWhere and sActiveRow are kept for later use and are not validated
        /// here.
        /// </summary>
        public Living_Timer
        (
            ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            byte[] TIMER,
            byte nDev,
            UltraProgressBar pb,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,

        frmMain myForm,
    string sIDTimerS,
    string sWhere,
  string sParWhere,
  string sActiveRow
        )
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ApplicaSkin();
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            // _TIMER keeps the caller's array, so _TIMER[0], changed by the previous and next
            // buttons, is the entry number every method works on.
            _TIMER = TIMER;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;
            // Stored before the mode test below, which reads the field and not the argument.
            _sIDTimerS = sIDTimerS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;


            // Culture-dependent separators are captured before the mode is decided, so the masked
            // time and date editors already use them when the window first paints.
            InizializzaCultureInfoSuTimer();

            // A non-empty scheduler ID list switches the window into batch mode. An empty string
            // means a single scheduler is being edited, so callers must pass "" rather than null
            // for that case, since null is not equal to "" and would also select batch mode.
            if (_sIDTimerS != "")
            {
                // Batch mode is decided only here. Later methods read _isMultiPRG.
                _isMultiPRG = true;
                // In batch mode the description field is disabled later, so focus is parked on its
                // label to keep the caret out of any editor when the window opens.
                lbDescr.Select();
            }
            else
            {
                _isMultiPRG = false;
            }
            // Language setup runs after the mode flag is set and before the batch-mode layout
            // pass, so anything it does to control visibility can still be overridden by
            // Inizializza_multiprg.
            impostaLingua();

            // This must run last, after impostaLingua, because it hides and disables single-item
            // controls that earlier setup steps may have made visible or enabled again.
            Inizializza_multiprg();

        }

        /// <summary>
        /// Gives the toolbar the application-wide skin colour taken from the shared RGB settings.
        /// It runs right after InitializeComponent so it overrides the designer colour before the
        /// window is shown.
        /// </summary>
        private void ApplicaSkin()
        {
            // Skin_Gen_R, G and B are read once at construction. Each must be 0 to 255, or
            // Color.FromArgb throws.
            Color skinColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = skinColor;
        }

        /// <summary>
        /// Adjusts the window for batch editing. Buttons that only make sense for one scheduler are
        /// hidden, the clear link is shown, and the description field is locked, because a single
        /// description cannot apply to every selected scheduler. In single mode nothing is changed,
        /// so the designer defaults stay in effect.
        /// </summary>
        private void Inizializza_multiprg()
        {
            if (_isMultiPRG)
            {
                // toolStripButton1 and toolStripButton2 are hidden, so their handlers cannot be
                // reached in batch mode.
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                // The clear link is only shown in batch mode, so it stays hidden for a single
                // scheduler unless the designer makes it visible.
                lnklblClear.Visible = true;
                tbDescr.Enabled = false;
                // The event button is hidden because VaiAEvento builds its parameter from
                // _TIMER[0], a single entry.
                btnTimer.Visible = false;
                // The previous and next buttons are hidden because they save and reload one entry
                // by _TIMER[0], which is not the list held in _sIDTimerS.
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
            }
        }
    }
}
