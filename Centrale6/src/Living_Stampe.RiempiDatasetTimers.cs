/*
 * Turns configuration held in _Tag_Ram into rows of the first table of a DataSet that the caller
 * passes in, with every value formatted as a string. Each method first empties that table, then
 * loops over a fixed number of entries and adds one row per entry, in index order.
 * RiempiDatasetTimers builds each row from a timer: its description, its weekly on/off times, its
 * exception periods and a text mask of its partitions. RiempiDatasetTelefoni builds each row from
 * a phone entry: a flag string and settings from the Centrale options, followed by that entry's
 * own fields. Rows.Add fills columns by position, so the order of its arguments must match the
 * column order of the table that already exists in the DataSet.
 */
using Microsoft.VisualBasic;
using PrimeLib;
using System.Data;
using System.Windows.Forms;
namespace Centrale6
{
	public partial class Living_Stampe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Adds one row per timer to ds.Tables[0]: the description, 28 weekday times, 60 exception
		/// values and the partition mask, which makes 90 values in all. Only the rows of the
		/// DataSet change, and the existing table and its columns are reused.
		/// </summary>
		private void RiempiDatasetTimers(ref DataSet ds)
		{
			// Each local holds one output column. The names do not follow the column order, so
			// only the order of the arguments in the Rows.Add call below decides which column a
			// value lands in.
			string a = "";
			string b = "";
			string e = "";
			string f = "";
			string g = "";
			string i = "";
			string m = "";
			string p = "";
			string s = "";
			string x = "";
			string y = "";
			string @as = "";
			string by = "";
			string ct = "";
			string @do = "";
			string dr = "";
			string fd = "";
			string fw = "";
			string hb = "";
			string hi = "";
			string id = "";
			string @if = "";
			string @in = "";
			string ip = "";
			string @is = "";
			string lo = "";
			string mm = "";
			string mq = "";
			string mr = "";
			string ms = "";
			string mt = "";
			string mu = "";
			string mv = "";
			string mw = "";
			string mx = "";
			string my = "";
			string mz = "";
			string na = "";
			string nb = "";
			string nc = "";
			string nd = "";
			string ne = "";
			string nf = "";
			string ng = "";
			string nh = "";
			string ni = "";
			string nj = "";
			string nk = "";
			string nl = "";
			string nm = "";
			string nn = "";
			string no = "";
			string np = "";
			string nq = "";
			string nr = "";
			string ns = "";
			string nt = "";
			string nu = "";
			string nv = "";
			string nw = "";
			string nx = "";
			string ny = "";
			string nz = "";
			string oa = "";
			string ob = "";
			string oc = "";
			string od = "";
			string oe = "";
			string of = "";
			string og = "";
			string oh = "";
			string oi = "";
			string oj = "";
			string ok = "";
			string ol = "";
			string om = "";
			string @on = "";
			string oo = "";
			string op = "";
			string oq = "";
			string @or = "";
			string os = "";
			string ot = "";
			string ou = "";
			string ov = "";
			string ow = "";
			string ox = "";
			string oy = "";
			string oz = "";
			string pa = "";

			// Any rows already in the table are removed, so calling this method again replaces the
			// earlier output instead of appending to it.
			ds.Tables[0].Rows.Clear();
			// Indexes run from 0 to MAX_NUM_TIMERS - 1, giving one row per timer in index order.
			for (byte pb = 0; pb <= general.MAX_NUM_TIMERS - 1; pb++)
			{
				// The timer configuration and the description array are indexed in parallel by pb,
				// so row pb pairs timer pb with description pb.
				a = _Tag_Ram.Descrizioni.timers[pb].descrizione;
				// A time is built as the formatted hour, then ".", then the formatted minute. For
				// example, if CodificaTimerToString returned "08" and "30", the cell would read
				// "08.30".
				dr = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].min_on);
				fd = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].min_off);
				// Each weekday has two on/off pairs. The second pair (h_on2/h_off2) goes to b and
				// e, so each day yields four columns in the order on, off, on2, off2.
				b = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].min_on2);
				e = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[0].min_off2);
				// The same four-column pattern repeats for week_days[1] through week_days[6], so
				// every timer always produces 7 × 4 = 28 time columns.
				fw = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].min_on);
				hb = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].min_off);
				f = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].min_on2);
				g = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[1].min_off2);
				hi = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].min_on);
				id = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].min_off);
				i = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].min_on2);
				m = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[2].min_off2);
				@if = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].min_on);
				@in = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].min_off);
				p = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].min_on2);
				s = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[3].min_off2);
				ip = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].min_on);
				@is = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].min_off);
				x = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].min_on2);
				y = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[4].min_off2);
				lo = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].min_on);
				mm = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].min_off);
				@as = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].min_on2);
				by = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[5].min_off2);
				// week_days[6] is the last day slot read, and its four values end the weekday
				// block of the row.
				mq = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].min_on);
				mr = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].min_off);
				ct = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].min_on2);
				@do = CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].week_days[6].min_off2);
				// Each exception period gives four columns: start date, stop date, on time and off
				// time. Dates join the day (CodificaTimerToString) and the month
				// (CodificaTimerToString1) with "/", so months go through a different helper than
				// days, hours and minutes.
				ms = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[0].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[0].mese_start);
				mt = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[0].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[0].mese_stop);
				// An exception has a single on/off pair, held in its giorno member, unlike the
				// weekdays, which have two pairs.
				mu = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[0].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[0].giorno.min_on);
				mv = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[0].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[0].giorno.min_off);
				// Exceptions 1 through 14 repeat the pattern of exception 0, so fifteen periods
				// (indexes 0 to 14) add 60 columns.
				mw = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[1].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[1].mese_start);
				mx = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[1].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[1].mese_stop);
				my = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[1].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[1].giorno.min_on);
				mz = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[1].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[1].giorno.min_off);
				na = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[2].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[2].mese_start);
				nb = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[2].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[2].mese_stop);
				nc = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[2].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[2].giorno.min_on);
				nd = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[2].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[2].giorno.min_off);
				ne = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[3].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[3].mese_start);
				nf = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[3].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[3].mese_stop);
				ng = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[3].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[3].giorno.min_on);
				nh = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[3].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[3].giorno.min_off);
				ni = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[4].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[4].mese_start);
				nj = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[4].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[4].mese_stop);
				nk = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[4].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[4].giorno.min_on);
				nl = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[4].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[4].giorno.min_off);
				nm = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[5].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[5].mese_start);
				nn = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[5].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[5].mese_stop);
				no = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[5].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[5].giorno.min_on);
				np = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[5].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[5].giorno.min_off);
				nq = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[6].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[6].mese_start);
				nr = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[6].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[6].mese_stop);
				ns = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[6].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[6].giorno.min_on);
				nt = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[6].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[6].giorno.min_off);
				nu = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[7].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[7].mese_start);
				nv = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[7].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[7].mese_stop);
				nw = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[7].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[7].giorno.min_on);
				nx = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[7].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[7].giorno.min_off);
				ny = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[8].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[8].mese_start);
				nz = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[8].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[8].mese_stop);
				oa = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[8].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[8].giorno.min_on);
				ob = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[8].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[8].giorno.min_off);
				oc = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[9].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[9].mese_start);
				od = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[9].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[9].mese_stop);
				oe = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[9].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[9].giorno.min_on);
				of = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[9].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[9].giorno.min_off);
				// From exception 10 on, the same four-value layout continues. The variable names
				// keep going alphabetically and do not reflect the period number.
				og = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[10].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[10].mese_start);
				oh = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[10].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[10].mese_stop);
				oi = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[10].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[10].giorno.min_on);
				oj = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[10].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[10].giorno.min_off);
				ok = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[11].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[11].mese_start);
				ol = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[11].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[11].mese_stop);
				om = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[11].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[11].giorno.min_on);
				@on = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[11].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[11].giorno.min_off);
				oo = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[12].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[12].mese_start);
				op = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[12].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[12].mese_stop);
				oq = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[12].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[12].giorno.min_on);
				@or = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[12].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[12].giorno.min_off);
				os = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[13].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[13].mese_start);
				ot = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[13].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[13].mese_stop);
				ou = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[13].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[13].giorno.min_on);
				ov = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[13].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[13].giorno.min_off);
				ow = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[14].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[14].mese_start);
				ox = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[14].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[pb].exceptions[14].mese_stop);
				oy = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[14].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[14].giorno.min_on);
				oz = CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[14].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[pb].exceptions[14].giorno.min_off);
				// pa is built by appending, so it must be reset for each timer, or one timer's
				// mask would carry into the next row.
				pa = "";
				// Adds one character per partition: "2" when bit pc of the Aree word is set, "1"
				// when it is clear. For example, with 4 partitions and Aree = 5 (bits 0 and 2), pa
				// becomes "2121".
				for (byte pc = 0; pc <= general.MAX_NUM_PARTIZIONI - 1; pc++)
				{
					if (myLib.general.IsBitSet32(_Tag_Ram.Timers[pb].Aree, pc))
					{
						pa = pa + "2";
					}
					else
					{
						pa = pa + "1";
					}
				}
				// Pads the mask with '0' up to 30 characters, so "2121" becomes "2121" followed by
				// 26 zeros. PadRight never shortens, so a mask already 30 or more characters long
				// stays unchanged.
				pa = pa.PadRight(30, '0');

				// Argument order defines the column layout: description, four times for each of
				// the seven days, four values for each of the fifteen exceptions, then the mask.
				// DataRowCollection.Add throws ArgumentException if it gets more values than the
				// table has columns.
				ds.Tables[0].Rows.Add(a, dr, fd, b, e, fw, hb, f, g, hi, id, i, m,
					@if, @in, p, s, ip, @is, x, y, lo, mm, @as, by,
					mq, mr, ct, @do, ms, mt, mu, mv, mw, mx,
					my, mz, na, nb, nc, nd, ne, nf, ng, nh,
					ni, nj, nk, nl, nm, nn, no, np, nq, nr,
					ns, nt, nu, nv, nw, nx, ny, nz, oa, ob,
					oc, od, oe, of, og, oh, oi, oj, ok, ol,
					om, @on, oo, op, oq, @or, os, ot, ou, ov,
					ow, ox, oy, oz, pa);
			}
		}
		/// <summary>
		/// Adds one row per phone entry to ds.Tables[0], with 12 values. The first five and the
		/// last three come from Centrale settings and are the same on every row. The others come
		/// from the entry itself: its description, number, type text and customer code.
		/// </summary>
		private void RiempiDatasetTelefoni(ref DataSet ds)
		{
			// As in the timer method, each string local holds one column, and the Rows.Add order
			// at the end decides where each one goes.
			string a = "";
			string b = "";
			string e = "";
			string f = "";
			string g = "";
			string i = "";
			string m = "";
			string p = "";
			string s = "";
			string x = "";
			string y = "";
			string @as = "";
			// by is the loop index over phone entries here, not a column value. It is declared up
			// front and reused by the for statement.
			byte by = 0;

			// Existing rows are removed first, so repeated calls replace the previous contents
			// rather than add to them.
			ds.Tables[0].Rows.Clear();
			// Indexes run from 0 to MAX_NUM_TELEFONO - 1, giving one row per phone entry in index
			// order.
			for (by = 0; by <= general.MAX_NUM_TELEFONO - 1; by++)
			{
				// a is rebuilt on each pass. It reads only Centrale.Opzioni, which does not depend
				// on by, so every row gets the same flag string.
				a = "";
				// Each option bit adds "2" if set and "1" if clear, the same encoding as the timer
				// partition mask. Nineteen checks give a 19-character string that is not padded,
				// and each position is fixed by the order of these checks.
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TELEFONA_ALLARME))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.INSERIM_ON_I_OFF))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_TENTA_AA))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_SOLUZIONE))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TELEFONA_AF_GENERALE))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_TENTA_AF))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TELEFONA_SIEMENS))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TELEFONA_LISTEN_IN_ALLARME))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_ILLUMINAZIONE))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_TEMPERATURA))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_CAMBIO_STATO_USCITE))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_CAMBIO_STATO_VIRTUALE))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_MANCANZA_230))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_ACCENSIONE))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.TEL_ALL_WAY))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)PrimeUtilities.optionbits.PERSONE_IN_ALLARME))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				// These last three checks use raw bit numbers instead of the optionbits enum.
				// Their place in the string follows the order of the code, not the numeric order
				// of the bits.
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 43))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 31))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 40))
				{
					a = a + "2";
				}
				else
				{
					a = a + "1";
				}
				// Counts for rings, sensor rings, repetition and attempts are Centrale-wide values
				// turned into text with ToString, so they repeat unchanged on every row.
				b = _Tag_Ram.Centrale.TelSquilli.ToString();
				e = _Tag_Ram.Centrale.SensSquilli.ToString();
				f = _Tag_Ram.Centrale.TelRipetizione.ToString();
				g = _Tag_Ram.Centrale.TelTentativi.ToString();
				// Description and number come from Descrizioni.telefono and NumeriTel at the same
				// index by, so the two arrays must stay aligned entry for entry.
				i = _Tag_Ram.Descrizioni.telefono[by].descrizione;
				m = _Tag_Ram.NumeriTel[by].numero;
				// The type text is looked up from the global string table by CercaStringa, using
				// 9036 and 100 plus the entry's tipo. For example, tipo 3 looks up key 103.
				p = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.NumeriTel[by].data.tipo, true);
				s = _Tag_Ram.NumeriTel[by].data.codice_cliente;
				// The & 127 keeps bits 0 to 6 as the numeric value. For example, 133 & 127 = 5, so
				// the value shown is "5".
				x = (_Tag_Ram.Centrale.ritardo_tel_OFF & 127).ToString();
				// Bit 7 of the same byte picks which text follows the number: set looks up key 101
				// and clear looks up key 100, both from group 9307. So 133 (bit 7 set) and 5 (bit
				// 7 clear) both show "5", but with different text after it.
				if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ritardo_tel_OFF, 7))
				{
					x = x + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
				}
				else
				{
					x = x + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
				}
				// Both volume settings are Centrale-wide and are written as plain numbers on every
				// row.
				y = _Tag_Ram.Centrale.VolumeTelefono.ToString();
				@as = _Tag_Ram.Centrale.VolumeINTelefono.ToString();
				// Column order is: flags, the four counts, description, number, type text,
				// customer code, delay text, then the two volumes, which makes 12 values in all.
				ds.Tables[0].Rows.Add(a, b, e, f, g, i, m, p, s, x, y, @as);
			}
		}
	}
}
