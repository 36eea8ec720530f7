/*
 * Turns raw numeric fields (event codes, agent and location bytes, bit masks and type codes) into
 * readable text for the print output of this form. It does this either by indexing description
 * arrays in _Tag_Ram.Descrizioni or by calling StringheFunct.CercaStringa with a group number and
 * a sub-index, usually 100 plus the value. The event helpers LeggiDescrizione, TrovaAgente and
 * TrovaLocazione give special branches to a few log events and handle the rest through columns 0
 * and 1 of TabellaLogger60. LeggiMaschera checks column 2 of that table, and TrovaCategoria reads
 * TabellaCategorie70. Those event helpers catch every exception and return an empty string, so a
 * bad index prints as a blank field. The Codifica and Decodifica helpers have no such catch, and
 * AggiungiLogo supplies a logo as BMP bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using myLib;
using general = myLib.general;
using StringheFunct = myLib.StringheFunct;

namespace Centrale5
{
	public partial class Living_Stampe : Form
	{
		
		/// <summary>
		/// Reads string 7180 from the current global string table, so calling it again after that
		/// table changes refreshes the window title.
		/// </summary>
		public void CaricaLingua()
		{
			Text = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali);
		}
		
		/// <summary>
		/// Maps an object kind and its value, given as text, to a description; an unknown Oggetto
		/// returns an empty string, and a non-numeric Valore makes Convert throw out of this
		/// method.
		/// </summary>
		private string Decodifica(string Oggetto, string Valore)
		{
			string result = "";
			switch (Oggetto)
			{
				case "TIMER":
					// "0" means no timer; timer numbers are 1-based, so Valore "3" reads
					// timers[2].
					if (Valore == "0")
					{
						result = "";
					}
					else
					{
						// Convert.ToSByte accepts only -128 to 127, so a larger value throws
						// OverflowException instead of indexing.
						result = _Tag_Ram.Descrizioni.timers[Convert.ToSByte(Valore) - 1].descrizione;
					}
					break;
				case "PARTIZIONI":
					// The partition value is offset by 100 to form the sub-index in group 9038,
					// e.g. "2" becomes 102.
					result = StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + Convert.ToInt32(Valore));
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Returns the logo encoded as BMP bytes, or null when no image could be obtained; callers
		/// must handle null.
		/// </summary>
		private byte[] AggiungiLogo()
		{
			System.Drawing.Image image = null;
			globaldef.globaldatatype.PrintSettings Configurazione = _DatiGlobali.PrinterSettings;
			var path = Configurazione.printimage;
			
			// An existing configured file is preferred; an empty or missing path falls back to the
			// built-in resource.
			if (Configurazione.printimage != "" & File.Exists(path))
			{
				try
				{
					// If the configured file exists but cannot be loaded as an image, the result
					// is null rather than the built-in logo, because the resource branch is not
					// tried.
					image = new Bitmap(path);
				}
				catch
				{
					image = null;
				}
			}
			else
			{
				try
				{
					// A failure reading the embedded resource also leaves the image null.
					image = Personal.Resource.LogoStampe;
				}
				catch
				{
					image = null;
				}
			}
			
			if (image != null)
			{
				using (MemoryStream ms = new MemoryStream())
				{
					// Whatever the source format, the bytes are re-encoded as BMP, so callers
					// always receive one format.
					image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
					return ms.ToArray();
				}
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Type values 0, 0xFF and 0xFFFF mean no macro and print "-"; any other value is a 1-based
		/// index, so tipo 4 reads macro[3].
		/// </summary>
		private string CodificaDescrizioneMacroTastiere(ushort tipo)
		{
			if (tipo > 0 & tipo != 0xFF & tipo != 0xFFFF)
			{
				return _Tag_Ram.Descrizioni.macro[tipo - 1].descrizione;
			}
			else
			{
				return "-";
			}
		}
		
		/// <summary>
		/// Describes a macro parameter according to the macro type. Type 1 uses Parametro as a
		/// zero-based index into modins, and types 5 and 6 resolve it to a fixed output or a logici
		/// entry. Every other type prints "-".
		/// </summary>
		private string CodificaDescrizioneParametriMacroTastiere(ushort TipoMacro, ushort Parametro)
		{
			switch (TipoMacro)
			{
				case 1:
					return _Tag_Ram.Descrizioni.modins[Parametro].descrizione;
				case 5:
				case 6:
					// The three values just past the zone range select the fixed outputs:
					// MAX_NUM_ZONE picks uscitefisse[0], MAX_NUM_ZONE + 1 picks [1] and
					// MAX_NUM_ZONE + 2 picks [2].
					if (Parametro == Convert.ToInt32(general.MAX_NUM_ZONE))
					{
						return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
					}
					else if (Parametro == Convert.ToInt32(general.MAX_NUM_ZONE + 1))
					{
						return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
					}
					else if (Parametro == Convert.ToInt32(general.MAX_NUM_ZONE + 2))
					{
						return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
					}
					else
					{
						// Any other parameter is a direct logici index; only this branch trims the
						// description.
						return _Tag_Ram.Descrizioni.logici[Parametro].descrizione.Trim();
					}
			}
			return "-";
		}
		
		/// <summary>
		/// Only bits 0 to 2 of Opt are tested, and higher bits are ignored. With bit 0 set, the
		/// result is 9183 if bit 1 is also set and 9182 otherwise, whatever bit 2 is. With bit 0
		/// clear, the result is 9184 if bit 2 is set and an empty string otherwise. For example,
		/// Opt 5 (bits 0 and 2) gives 9182, and Opt 6 (bits 1 and 2) gives 9184.
		/// </summary>
		private string CodificaDescrizioneOpzioniMacroTastiere(byte Opt)
		{
			if (!general.IsBitSet(Opt, 0) & !general.IsBitSet(Opt, 1) & !general.IsBitSet(Opt, 2))
			{
				return "";
			}
			if (general.IsBitSet(Opt, 0) & !general.IsBitSet(Opt, 1) & !general.IsBitSet(Opt, 2))
			{
				return StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali);
			}
			if (!general.IsBitSet(Opt, 0) & general.IsBitSet(Opt, 1) & !general.IsBitSet(Opt, 2))
			{
				return "";
			}
			if (general.IsBitSet(Opt, 0) & general.IsBitSet(Opt, 1) & !general.IsBitSet(Opt, 2))
			{
				return StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali);
			}
			if (!general.IsBitSet(Opt, 0) & !general.IsBitSet(Opt, 1) & general.IsBitSet(Opt, 2))
			{
				return StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali);
			}
			if (general.IsBitSet(Opt, 0) & !general.IsBitSet(Opt, 1) & general.IsBitSet(Opt, 2))
			{
				return StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali);
			}
			if (!general.IsBitSet(Opt, 0) & general.IsBitSet(Opt, 1) & general.IsBitSet(Opt, 2))
			{
				return StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali);
			}
			if (general.IsBitSet(Opt, 0) & general.IsBitSet(Opt, 1) & general.IsBitSet(Opt, 2))
			{
				return StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali);
			}
			return "";
		}
		
		/// <summary>
		/// Returns the localized text of a log event. A few events choose a sub-index within their
		/// own string group from the agent and location values, and every other event uses group
		/// 9864 at 100 plus the event code. Inside each special branch the tests are separate ifs
		/// run in order, so when several match, the last one decides. Because the values are bytes,
		/// the &gt;= 0 checks always hold and only the upper bounds filter.
		/// </summary>
		private string LeggiDescrizione(byte evento, byte agente, byte locazione)
		{
			string result = "";
			try
			{
                // For this event only location 255 is distinguished: it gives sub-index 101, and
                // any other location gives 100.
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255)
                    {
                        result = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101);
                    }
                    else
                    {
                        result = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100);
                    }
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // Location 255 and 254 are marker values. Locations below MAX_NUM_TASTIERE
                    // form the tastiere range, and the values after it form the proxi range.
                    // Whether agent 255 also passes a MAX_NUM_CODICI or MAX_NUM_CHIAVI bound
                    // depends on those constants; in any case the later agent-255 tests run last
                    // and override.
                    if (agente == 255 & locazione == 255)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100);
                    }
                    if (locazione == 255 & agente != 255)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102);
                    }
                    // This proxi range includes MAX_NUM_TASTIERE + MAX_NUM_PROXI itself. With
                    // agent 255 that location also meets the test below, which then replaces 103
                    // with 105.
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103);
                    }
                    // Tested after the range checks, so location 254 gives 104 whatever the agent
                    // is, unless one of the two agent-255 tests below also matches.
                    if (locazione == 254)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104);
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105);
                    }
                    if (agente == 255 & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106);
                    }
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Same layout as the previous event with sub-indices shifted down by one, and
                    // without a separate case for a real agent at location 255.
                    if (agente == 255 & locazione == 255)
                    {
                        result = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102);
                    }
                    if (locazione == 254)
                    {
                        result = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103);
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104);
                    }
                    if (agente == 255 & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105);
                    }
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // Agent 255 gives 100. An agent in the code range at a tastiere location gives
                    // 101, and one in the key range at a proxi location gives 102. A real agent
                    // with location 255 gives 103 and, being last, wins over the earlier tests.
                    if (agente == 255)
                    {
                        result = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101);
                    }
                    // Here the proxi range stops at MAX_NUM_TASTIERE + MAX_NUM_PROXI - 1, one
                    // value short of the inclusive bound used by the other events.
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102);
                    }
                    if (agente != 255 & locazione == 255)
                    {
                        result = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103);
                    }

                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Only the two agent-in-range cases are described; any other combination
                    // leaves the result empty.
                    if (agente >= 0 & agente < general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101);
                    }
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Unlike the other events, here the code range gives 100 and agent 255 gives
                    // 101. Agent 255 keeps 101 only when no later range test also matches.
                    if (agente == 255)
                    {
                        result = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100);
                    }
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102);
                    }
                    // The location MAX_NUM_TASTIERE + MAX_NUM_PROXI also meets the inclusive range
                    // test above, so 103 replaces 102 there; TrovaAgente reads the timers array
                    // for the same location.
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103);
                    }
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // Location 255 gives 101 and any other location gives 100.
                    if (locazione == 255)
                    {
                        result = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100);
                    }
                    else
                    {
                        result = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101);
                    }
                }
                else
                {
                    // The event code itself selects the text: for example, evento 7 reads
                    // sub-index 107 of group 9864.
                    result = StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + evento);
                }

            }
            catch
            {
                // Any exception from a lookup yields an empty description instead of stopping the
                // print.
                result = "";
            }
			return result;
		}
		
		/// <summary>
		/// Lists the names of the areas whose bit is set in the mask, each followed by a space, but
		/// only for events whose column 2 in TabellaLogger60 is non-zero. For example, mask 0x0005
		/// gives aree[0], a space, aree[2] and a space. An exception discards the partial list and
		/// returns an empty string.
		/// </summary>
		private string LeggiMaschera(byte evento, ushort mask)
		{
			string result = "";
			try
			{
				if (TabellaLogger60[evento, 2] != 0)
				{
					for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
					{
						if (general.IsBitSet16(mask, i))
						{
							result = result + _Tag_Ram.Descrizioni.aree[i].descrizione + " ";
						}
					}
				}
			}
			catch
			{
				result = "";
			}
			return result;
		}
		
		/// <summary>
		/// Returns the name of the agent behind a log event. For the special events, the location
		/// range decides which array agente indexes. A real agent at location 255 reads logici, a
		/// tastiere location reads codici and a proxi location reads chiavi. Location 254 reads
		/// codici, and agent 255 gives an empty string. Other events use TabellaLogger60 column 0
		/// to pick the array, with agente as a zero-based index.
		/// </summary>
		private string TrovaAgente(byte evento, byte agente, byte locazione)
		{
			string result = "";
			try
			{
                if (evento == LOG_DIS_AREA)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (locazione == 255 & agente != 255)
                    {
                        result = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI - 1 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    // The upper bound here is MAX_NUM_TASTIERE + (MAX_NUM_TASTIERE + MAX_NUM_PROXI
                    // - 1), wider than the proxi range used in TrovaLocazione.
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI - 1 & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    {
                        result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    }
                    if (locazione == 254)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = "";
                    }
                }

                // This block and the previous one are plain ifs outside the else-if chain that
                // starts below. After either one runs, control still enters that chain, and its
                // final branch looks up column 0 of TabellaLogger60 for the same event and may
                // replace the result.
                if (evento == LOG_INS_EFFET_PART)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (locazione == 255 & agente != 255)
                    {
                        result = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI - 1 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI - 1 & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    {
                        result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    }
                    if (locazione == 254)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = "";
                    }
                }

                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (locazione == 255 & agente != 255)
                    {
                        result = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI - 1 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI - 1 & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    {
                        result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    }
                    if (locazione == 254)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = "";
                    }
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    // For this event, a real agent at location 255 gets no special case and stays
                    // empty unless a range test matches.
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI - 1 & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI - 1 & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    }
                    if (locazione == 254)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = "";
                    }
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI - 1 & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    // The key bound here is strict (< MAX_NUM_CHIAVI - 1), so the last key index
                    // is not described for this event.
                    if (agente >= 0 & agente < general.MAX_NUM_CHIAVI - 1 & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    }
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Both agent bounds here are inclusive (<= MAX_NUM_CODICI and <=
                    // MAX_NUM_CHIAVI), one more than in the other events.
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI & locazione >= 0 & locazione <= general.MAX_NUM_TASTIERE - 1)
                    {
                        result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;

                    }
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Agent 255 gives no name. Otherwise the location picks the array: the
                    // tastiere range reads codici, the proxi range reads chiavi, and exactly
                    // MAX_NUM_PROXI + MAX_NUM_TASTIERE reads timers[agente].
                    if (agente == 255)
                    {
                        result = "";
                    }
                    else
                    {
                        if (locazione < general.MAX_NUM_TASTIERE)
                        {
                            result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        }
                        if (locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                        {
                            result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        }
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                        {
                            result = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                        }
                    }
                }
                else if (evento == LOG_PERIODIC_TEST_1)
                {
                    // The agent is shown 1-based with three digits, so agente 4 prints "005"; the
                    // sum is an int, so agente 255 prints "256".
                    result = (agente + 1).ToString("000");
                }
                else
                {
                    // Column 0 of TabellaLogger60 holds the agent kind for the event. Codes
                    // without a case, such as 2 and 11, leave the result empty, and code 7 prints
                    // a fixed string whatever the agent is.
                    switch (TabellaLogger60[evento, 0])
                    {
                        case 1:
                            result = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            result = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            result = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            result = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            result = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            result = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125);
                            break;
                        case 8:
                            result = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            result = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            result = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            result = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            result = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        case 14:
                            result = _Tag_Ram.Descrizioni.eventiprogrammabili[agente].descrizione;
                            break;
                        case 15:
                            result = _Tag_Ram.Descrizioni.sensorivideo[agente].descrizione;
                            break;
                    }
                }

            }
            catch
            {
                result = "";
            }
			return result;
		}
		
		/// <summary>
		/// Returns the name of the place where a log event happened, using the same special events
		/// as TrovaAgente. Tastiere locations index tastiere directly, and proxi locations subtract
		/// MAX_NUM_TASTIERE, so MAX_NUM_TASTIERE + 2 reads proxi[2]. Markers 254 and 255 give an
		/// empty string, and other events use column 1 of TabellaLogger60.
		/// </summary>
		private string TrovaLocazione(byte evento, byte agente, byte locazione)
		{
			string result = "";
			try
			{
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255)
                    {
                        result = "";
                    }
                    else
                    {
                        // For this event the location byte indexes the codici array, not tastiere.
                        result = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                    }
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (locazione == 255 & agente != 255)
                    {
                        result = "";
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    }
                    // Tested after the range checks, so location 254 always ends empty for this
                    // event.
                    if (locazione == 254)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                    // With agent 255 a tastiere location still names the tastiere entry, as in the
                    // code-range case.
                    if (agente == 255 & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    }
                    if (locazione == 254)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                    if (agente == 255 & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 & locazione == 255)
                    {
                        result = "";
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    }
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if (agente >= 0 & agente <= general.MAX_NUM_CODICI & locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        result = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    }
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    if (locazione == 255)
                    {
                        result = "";
                    }
                    else
                    {
                        // Any location other than 255 is taken as a tastiere index; a value past
                        // that array throws, and the outer catch turns it into an empty string.
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    if (locazione >= 0 & locazione < general.MAX_NUM_TASTIERE)
                    {
                        result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    }
                    if (agente >= 0 & agente <= general.MAX_NUM_CHIAVI & locazione >= general.MAX_NUM_TASTIERE & locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))
                    {
                        // The range test above keeps the difference between 0 and MAX_NUM_PROXI -
                        // 1, so Convert.ToByte does not overflow.
                        result = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                    }
                    // The location just past the proxi range, where the agent is a timer, has no
                    // place name.
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    {
                        result = "";
                    }
                }
                else
                {
                    // Column 1 of TabellaLogger60 holds the location kind. Codes 11 and above, and
                    // any code without a case, leave the result empty.
                    switch (TabellaLogger60[evento, 1])
                    {
                        case 1:
                            result = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            break;
                        case 3:
                            result = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;
                        case 4:
                            result = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;
                        case 5:
                            result = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;
                        case 6:
                            result = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;
                        case 7:
                            result = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125);
                            break;
                        case 8:
                            result = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;
                        case 9:
                            try
                            {
                                // Location 255 prints fixed string 9354 instead of indexing
                                // tastiere; the inner catch turns any other failure into an empty
                                // string without leaving the switch.
                                if (locazione == 255)
                                {
                                    result = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali);
                                }
                                else
                                {
                                    result = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                                }

                            }
                            catch
                            {
                                result = "";
                            }
                            break;
                        case 10:
                            // Here locazione indexes proxi as given, without the MAX_NUM_TASTIERE
                            // offset used in the special branches above.
                            result = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;
                    }
                }

            }
            catch
            {
                result = "";
            }
			return result;
		}
		
		/// <summary>
		/// TabellaCategorie70 maps the event to a category number, which is offset by 100 in group
		/// 9374. An out-of-range event or a failed lookup returns an empty string.
		/// </summary>
		private string TrovaCategoria(byte evento)
		{
			try
			{
				return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie70[evento]);
			}
			catch
			{
				return "";
			}
		}

		
		/// <summary>
		/// 0xFF marks an unset value and prints two spaces to keep the column width. Other values
		/// are zero-padded to at least two digits, so 7 prints "07" and 123 prints "123".
		/// </summary>
		private string CodificaTimerToString(byte MyVal)
		{
            if (MyVal == 0xFF)
            {
				return "  ";
			}
			return MyVal.ToString("00");
		}
		
		/// <summary>
		/// Same as CodificaTimerToString but 1-based: 0 prints "01" and 9 prints "10". Because 0xFF
		/// is filtered first, the largest sum is 255 and Convert.ToByte cannot overflow.
		/// </summary>
		private string CodificaTimerToString1(byte MyVal)
		{

            if (MyVal == 0xFF)
            {
				return "  ";
			}
			return Convert.ToByte(MyVal + 1).ToString("00");
		}
		
		/// <summary>
		/// The zone type is offset by 100 in group 9064, so a byte gives sub-indices 100 to 355.
		/// </summary>
		private string CodificaTipoZona(byte MyTipoZona)
		{
			return StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona);
		}
		
		/// <summary>
		/// The balancing value is offset by 100 in group 9073.
		/// </summary>
		private string CodificaBilanciamentoZona(byte MyBilanciamentoZona)
		{
			return StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + MyBilanciamentoZona);
		}
		
		/// <summary>
		/// The value is offset by 100 in group 9306.
		/// </summary>
		private string CodificaTapparellaInerzialeZona(byte MyTappIn)
		{
			return StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + MyTappIn);
		}
		
		/// <summary>
		/// Type 0 prints a literal "0", and types 2 to 5 map to sub-indices 101 to 104 (type plus
		/// 99) in group 9425. Type 1 and every other value print an empty string.
		/// </summary>
		private string CodificaDescrizioneTipoRadio(byte TipoRadio)
		{
			switch (TipoRadio)
			{
				case 0:
					return "0";
				case 2:
					return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101);
				case 3:
					return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102);
				case 4:
					return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103);
				case 5:
					return StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104);
			}
			return "";
		}
	}
}
