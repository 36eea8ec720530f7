/*
 * Copies the timer-editing form into the shared `_ram` structures for the timer whose index is
 * `_TIMER[0]`, and resets the form for multi-program editing. FormToStruct_prg has two modes,
 * chosen by rbTimerOrdinario. In ordinary mode it decodes the weekday on/off times, the exception
 * windows and the area checkboxes through CodificaStringToTimer. Otherwise it stores the sunrise
 * and sunset offsets, fills every schedule field with fixed values and detaches the timer from
 * areas. StructToForm sends the opposite direction to StructToForm_prg or StructToForm_multiprg
 * depending on `_isMultiPRG`. StructToForm_multiprg blanks every time, date and area control and
 * selects ordinary mode.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Personal;


namespace Centrale6
{
	public partial class Living_Timer : Form
	{
		/// <summary>
		/// Writes the form's current state into `_ram` for one timer. Every array write below uses
		/// the same uid, so `_TIMER[0]` must already hold a valid index into Descrizioni.timers,
		/// AstroWatch.astro_watch and Timers before this is called.
		/// </summary>
		private void FormToStruct_prg()
		{
			// uid indexes the three `_ram` arrays. The area loop at the end compares against
			// `_TIMER[0] + 1`, so area references count timers from one while uid counts from
			// zero.
			ushort uid = _TIMER[0];
			
			
			// The description is saved before the mode branch, so it is stored in both ordinary
			// and astronomical mode.
			_ram.Descrizioni.timers[uid].descrizione = tbDescr.Text;
			// These locals are reused on every loop pass. Each weekday case assigns all eight of
			// H, m, H_off, m_off, H2, m2, H_off2 and m_off2. Each exception case assigns H, m,
			// d_st, m_st, H_off, m_off, d_p and m_p, so no slot keeps the previous pass's value.
			byte H = 0, m = 0, H_off = 0, m_off = 0, H2 = 0, m2 = 0, H_off2 = 0, m_off2 = 0, d_st = 0, m_st = 0, d_p = 0, m_p = 0;
			// In ordinary mode the schedule comes from the controls. Otherwise the astronomical
			// offsets are used and every schedule field is overwritten with fixed values.
			if (rbTimerOrdinario.Checked)
			{
				//Timer Ordinario
				_ram.AstroWatch.astro_watch[uid].astro_on.offset_to_sunset = 100000;
				// Ordinary mode writes the constant 100000 to both astronomical offsets, while the
				// astronomical branch writes the spinner value multiplied by 60.
				_ram.AstroWatch.astro_watch[uid].astro_off.offset_to_sunrise  = 100000;
				// The index h is the position in week_days. Case 0 reads the dom controls, cases 1
				// to 6 read lun, mar, mer, gio, ven and sab in that order, so the array starts
				// with the dom set.
				for (byte h = 0; h < general.MAX_NUM_DAYSOFWEEK; h++)
				{
					switch (h)
					{
						case 0:
							// Each control is decoded once per component. The call without a
							// selector gives the value stored in an h_ field, and selector 1 gives
							// the value stored in the matching min_ field.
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
					
					// All eight fields of the day are overwritten, including the second on/off
					// pair, whatever the controls contained.
					_ram.Timers[uid].week_days[h].h_on = H;
					_ram.Timers[uid].week_days[h].min_on = m;
					_ram.Timers[uid].week_days[h].h_off = H_off;
					_ram.Timers[uid].week_days[h].min_off = m_off;
					_ram.Timers[uid].week_days[h].h_on2 = H2;
					_ram.Timers[uid].week_days[h].min_on2 = m2;
					_ram.Timers[uid].week_days[h].h_off2 = H_off2;
					_ram.Timers[uid].week_days[h].min_off2 = m_off2;
				}
				
				// Cases 0 to 14 map exceptions[i] to the controls exc1 to exc15. Each exception
				// has a start time and date (att) and an end time and date (dis).
				for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
				{
					switch (i)
					{
						case 0:
							H = CodificaStringToTimer(exc1attORA.Value);
							m = CodificaStringToTimer(exc1attORA.Value, 1);
							// The DATA controls are decoded with selectors 2 and 3. Their results
							// go to the giorno_ and mese_ fields, while the ORA controls use the
							// same no-selector/1 pair as the weekday times.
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
					
					// An exception stores only the first on/off pair in giorno. Its h_on2,
					// min_on2, h_off2 and min_off2 are left as they were in this branch.
					_ram.Timers[uid].exceptions[i].giorno.h_on = H;
					_ram.Timers[uid].exceptions[i].giorno.min_on = m;
					_ram.Timers[uid].exceptions[i].giorno_start = d_st;
					// The decoded month is stored minus one, so 3 is saved as 2. byte.MaxValue
					// passes through unchanged, the same value the astronomical branch writes. A
					// decoded 0 would become (byte)(-1), which in the default unchecked context
					// wraps to 255.
					if (m_st != byte.MaxValue) _ram.Timers[uid].exceptions[i].mese_start = (byte)(m_st - 1);
					else _ram.Timers[uid].exceptions[i].mese_start =m_st;
					_ram.Timers[uid].exceptions[i].giorno_stop = d_p;
					// The stop month follows the same rule as the start month: one less than the
					// decoded value, except byte.MaxValue, which is kept as is.
					if (m_p != byte.MaxValue) _ram.Timers[uid].exceptions[i].mese_stop = (byte)(m_p - 1);
					else _ram.Timers[uid].exceptions[i].mese_stop = m_p;
					_ram.Timers[uid].exceptions[i].giorno.min_off = m_off;
					_ram.Timers[uid].exceptions[i].giorno.h_off = H_off;
				}
				
				
				// Aree is cleared first, so bits that no checkbox covers end up zero. Without
				// this, bits from an earlier save would survive.
				_ram.Timers[uid].Aree = 0;
				// Only UltraCheckEditor children of gbAree take part, and other control types are
				// skipped. Each checkbox's Tag, converted to a byte, is the bit index that
				// SetBit32 sets or clears from its Checked state, so every checkbox needs a Tag
				// convertible to a byte.
				for (byte l = 0; l < gbAree.Controls.Count; l++)
				{
					if (gbAree.Controls[l] is UltraCheckEditor)
					{
						_ram.Timers[uid].Aree = myLib.general.SetBit32(_ram.Timers[uid].Aree, System.Convert.ToByte(gbAree.Controls[l].Tag), ((UltraCheckEditor)gbAree.Controls[l]).Checked);
					}
				}
							
			}
			else
			{
				
				// The spinner value is converted to an int and multiplied by 60. For example, 15
				// is stored as 900 and -30 as -1800. Convert.ToInt32 rounds a fractional decimal
				// to the nearest integer before the multiplication.
				_ram.AstroWatch.astro_watch[uid].astro_on.offset_to_sunset = System.Convert.ToInt32(System.Convert.ToInt32(nudOffsetToSunset.Value) * 60);
				_ram.AstroWatch.astro_watch[uid].astro_off.offset_to_sunrise = System.Convert.ToInt32(System.Convert.ToInt32(nudOffsetToSunrise.Value) * 60);
				
				// In astronomical mode every weekday time field, both pairs, is set to 255, and
				// the weekday controls are not read.
				for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
				{
					_ram.Timers[uid].week_days[i].h_on = 255;
					_ram.Timers[uid].week_days[i].min_on = 255;
					_ram.Timers[uid].week_days[i].h_off = 255;
					_ram.Timers[uid].week_days[i].min_off = 255;
					_ram.Timers[uid].week_days[i].h_on2 = 255;
					_ram.Timers[uid].week_days[i].min_on2 = 255;
					_ram.Timers[uid].week_days[i].h_off2 = 255;
					_ram.Timers[uid].week_days[i].min_off2 = 255;
				}
				
				// For each exception, the first on/off pair and all four date fields get 255,
				// while the second pair gets 0. These are different values from the weekday loop
				// above.
				for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
				{
					_ram.Timers[uid].exceptions[i].giorno.h_on = 255;
					_ram.Timers[uid].exceptions[i].giorno.min_on = 255;
					_ram.Timers[uid].exceptions[i].giorno.min_off = 255;
					_ram.Timers[uid].exceptions[i].giorno.h_off = 255;
					_ram.Timers[uid].exceptions[i].giorno.h_on2 = 0;
					_ram.Timers[uid].exceptions[i].giorno.min_on2 = 0;
					_ram.Timers[uid].exceptions[i].giorno.min_off2 = 0;
					_ram.Timers[uid].exceptions[i].giorno.h_off2 = 0;
					_ram.Timers[uid].exceptions[i].giorno_start = 255;
					_ram.Timers[uid].exceptions[i].mese_start = 255;
					_ram.Timers[uid].exceptions[i].giorno_stop = 255;
					_ram.Timers[uid].exceptions[i].mese_stop = 255;
				}
				
				// 1073741823 is 2^30 - 1, so bits 0 to 29 are set, one for each of the thirty area
				// checkboxes uceArea1 to uceArea30.
				_ram.Timers[uid].Aree = 1073741823;
				// Any area whose timer field equals `_TIMER[0] + 1` has it reset to 0. This is a
				// one-based reference to this timer, so the loop removes this timer from every
				// area that pointed at it.
				for (byte i = 0; i < _ram.Aree.Length; i++)
				{
					if (_ram.Aree[i].timer == _TIMER[0] + 1) _ram.Aree[i].timer = 0;
				}
			}
		}
		
		/// <summary>
		/// Loads the form from `_ram`, using the single-timer or the multi-program path depending
		/// on `_isMultiPRG`. The bare catch discards any exception, so a failure part-way leaves
		/// the form partly filled and the caller gets no signal.
		/// </summary>
		private void StructToForm()
		{
		    try
		    {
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
		/// Puts the form into a blank state for multi-program editing instead of showing one
		/// timer's values. Nothing is read from `_ram` here.
		/// </summary>
		private void StructToForm_multiprg()
		{
		    // Both astronomical offsets are shown as zero minutes.
		    nudOffsetToSunrise.Value = 0;
		    nudOffsetToSunset.Value = 0;
		    
		    // The time controls are cleared through Text, while FormToStruct_prg reads them
		    // through Value. Whatever these controls hold after clearing is what
		    // CodificaStringToTimer would receive on a later save.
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

		    domOn1.Text = "";
		    domOff1.Text = "";
		    domOn2.Text = "";
		    domOff2.Text = "";


		    // All fifteen exception rows are cleared, both the start (att) and end (dis) controls,
		    // dates and times.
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

		    
		    // All thirty area checkboxes are unchecked. A later save in ordinary mode would
		    // therefore leave every area bit cleared.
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
	}
}
