/*
 * Decides whether an event from the panel's event table should be displayed, and builds its text.
 * CompilaDettaglioEventi turns an absolute event number into a group identifier and an index
 * within that group. It asks VerificaSeMostrareEvento whether that index exists for the panel's
 * configuration and firmware, then joins the group's category text from TrovaCategoria with the
 * event description. isZona, isDouble and isZona_dett classify terminals by their tipo_term code,
 * and CodificaAddress turns a recipient bitmask into a list of e-mail addresses. Every method
 * reads the static MAX_NUM_* limits and IDX_* group identifiers, and none of them assigns these,
 * so they must hold their values before any call.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class general
	{

		/// <summary>
		/// Per-configuration limits, mostly used as exclusive upper bounds in checks of the form i
		/// &lt; limit, so a limit of zero hides every index of its group.
		/// </summary>
		public static byte MAX_NUM_TASTIERE_EVENTI;
		public static byte MAX_NUM_PARTIZIONI;
		public static byte MAX_NUM_TIMERS;
		public static byte MAX_NUM_TELEFONO;
		public static byte MAX_NUM_MODI_INS;
		public static ushort MAX_NUM_CHIAVI;
        public static ushort MAX_NUM_CODICI;

		public static ushort MAX_NUM_ZONE;
		public static byte MAX_NUM_TASTIERE;
		public static byte MAX_NUM_PROXI;

		/// <summary>
		/// These two are not bounds of their own: VerificaSeMostrareEvento subtracts them from
		/// MAX_NUM_ZONE to carve out index ranges near the top of the zone space that it hides.
		/// </summary>
		public static ushort MAX_NUM_ZONE_NVR;
		public static byte MAX_NUM_ZONE_IN_AND;
		public static byte MAX_NUM_PROGRAMMABILE;
        public static byte MAX_NUM_EV_MISCELANNEA;
        public static byte MAX_NUM_EV_MISCELANNEA_VIDEO;
        public static byte MAX_NUM_SONDATERMICA;

		/// <summary>
		/// Group identifiers compared with the dettaglio value, so they must be distinct.
		/// TrovaCategoria also treats every value from IDX_ALLARME_ZONA to
		/// IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA as a valid category, so that block must stay
		/// contiguous.
		/// </summary>
		public static int IDX_ALLARME_ZONA;
		public static int IDX_SABOTAGGIO_TERMINALE;

		public static int IDX_ALLARME_PARTIZIONE_INS_TOTALE;
		public static int IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
		public static int IDX_SABOTAGGIO_PARTIZIONE;
		public static int IDX_ESCLUSIONE_ZONA;
		public static int IDX_PARTIZIONE_NON_PRONTA_INS;
		public static int IDX_RICHIESTA_INS_PARTIZIONE;
		public static int IDX_RICHIESTA_INS_PARTIZIONE_STAY;
		public static int IDX_INSERIMENTO_EFF_PART;
		public static int IDX_INSERIMENTO_EFF_PART_STAY;
		public static int IDX_RESET_PARTIZIONE;
		public static int IDX_TEMPO_DI_USCITA_PARTIZIONE;
		public static int IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
		public static int IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
		public static int IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
		public static int IDX_CAMPANELLO_PARTIZIONE;
		public static int IDX_RICONOSCIMENTO_CODICE_UTENTE;
		public static int IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
		public static int IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
		public static int IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
		public static int IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
		public static int IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
		public static int IDX_TELEFONATA_FALLITA;
		public static int IDX_TIMER;
		public static int IDX_SUPERTASTO;

		public static int IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
		public static int IDX_TEMPOREALE_ZONE;
		public static int IDX_FORZINS_PARTIZIONE;
		public static int IDX_TERMOSTATO_TASTIERA;
		public static int IDX_SCENARIO;
		public static int IDX_TEST_PERIODICI;
		public static int IDX_PANICO;
		public static int IDX_MANCATO_INS_AREA;
		public static int IDX_PROGRAMMABILE;
		public static int IDX_DISARM_AREA;
		public static int IDX_MISCELANNEA;
		public static int IDX_MISCELANNEA_VIDEO;

		/// <summary>
		/// Restituisce la stringa compost di tutti gli indirizzi email a cui verà inviato il messaggio
		/// </summary>
		/// <param name="_Tag_Ram">semplicemente la struttura della Ram</param>
		/// <param name="Address">ogni bit rappresenta un indirizzo di email a cui inviare il messaggio</param>
		public static string CodificaAddress(Tag_RAM_Globale _Tag_Ram, int Address)
		{
			string retval = "";

			// Bit i of Address selects AddressBook entry i. An empty address book gives an upper
			// limit of -1, so the loop never runs and the result is "". Address must not be
			// negative, because Convert.ToUInt32 throws OverflowException on a negative int.
			for (short i = 0; i <= System.Convert.ToInt16(_Tag_Ram.SmartLan.AddressBook.Length - 1); i++) {
				// A selected entry whose EMail is blank or only spaces is skipped. For example,
				// Address = 7 with entries "A", "" and "C" yields "A; C".
				if (myLib.general.IsBitSet32(System.Convert.ToUInt32(Address), System.Convert.ToByte(i)) && _Tag_Ram.SmartLan.AddressBook[i].EMail.Trim() != "") {
                    // The address is appended untrimmed; Trim is used only for the blank test
                    // above.
                    retval += _Tag_Ram.SmartLan.AddressBook[i].EMail + "; ";
                }
			}
			// Drops the trailing "; " left by the last entry. Any non-empty result is at least
			// three characters long, so only an empty string skips this step.
			if (retval.Length > 2)
				retval = retval.Substring(0, retval.Length - 2);
			return retval;
		}

		/// <summary>
		/// For the zone-level details (alarm, tamper, exclusion), the result is true only when term
		/// is inside the zone range and its tipo_term is 0, 2 or 3, the same test isZona applies.
		/// Every other detail returns true whatever term is.
		/// </summary>
		public static bool isZona_dett(Tag_RAM_Globale _ram, int dettaglio, int term)
        {
			if (dettaglio == IDX_ALLARME_ZONA || dettaglio == IDX_SABOTAGGIO_TERMINALE || dettaglio == IDX_ESCLUSIONE_ZONA) // allarme OR zona
            {
                // Checking the range first keeps Terminali from being indexed past MAX_NUM_ZONE.
                if (term < MAX_NUM_ZONE)
                {
                    if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                        return true;
                    return false;
                }
                return false;
			}
			else
			{
				return true;
			}
        }

		/// <summary>
		/// Returns true for tipo_term codes 0, 2 and 3. Out-of-range terms return false before
		/// Terminali is read.
		/// </summary>
		public static bool isZona(Tag_RAM_Globale _ram, int term)
		{


			if (term < MAX_NUM_ZONE)
            {
				switch (_ram.Terminali[term].tipo_term)
				{
					case 0:
						return true;
					case 2:
						return true;
					case 3: //Zona Logica , Doppia Zona Logica , Termianle AND (Doppia Zona Logica in AND)
						return true;
					default:
						return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Only tipo_term 3 counts. CompilaDettaglioEventi calls this with i - MAX_NUM_ZONE, so an
		/// index MAX_NUM_ZONE + k is accepted only when terminal k has code 3.
		/// </summary>
		public static bool isDouble(Tag_RAM_Globale _ram, int term)
		{

			if (term < MAX_NUM_ZONE)
            {
				switch (_ram.Terminali[term].tipo_term)
				{
					case 3:
						//Termianle AND (Doppia Zona Logica in AND)
						return true;
					default:
						return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Looks up the category text under string id 500 + cat, so a cat of 3 would read id 503.
		/// Values outside the IDX_ALLARME_ZONA to IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA range give
		/// "". Firmware does not influence the result.
		/// </summary>
		public static string TrovaCategoria(globaldef.globaldatatype _DatiGlobali, string Firmware, int cat)
		{

			switch (cat)
			{
                case int _ when cat >= IDX_ALLARME_ZONA & cat <= IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA:
					return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cat, true);
				default:
					return "";
			}
		}

		/// <summary>
		/// Returns whether index i of group _dettaglio corresponds to an event that exists on this
		/// panel. Each group has its own rule, from a plain bound to device-presence bits and
		/// firmware checks. A group matched by no branch keeps the initial false.
		/// </summary>
		public static bool VerificaSeMostrareEvento(Tag_RAM_Globale _ram, int i, int _dettaglio, globaldef.globaldatatype.DatiAnagrafici _Cliente, bool MostraDoppio)
		{
			bool retval = false;
			// Only the Brand setting is read, and only in the miscellany branch.
			Personal.personalSettings PersonalSett = new Personal.personalSettings();

			// These are filled by Trova_Device_OrdDevice_Corrispondente, and only in the tamper
			// branch.
			short TipoExtForSab = 0;
			short devFixed = 0;
			short OrdDev = 0;

            if (_dettaglio == general.IDX_ALLARME_ZONA || _dettaglio == general.IDX_SABOTAGGIO_TERMINALE || _dettaglio == general.IDX_ESCLUSIONE_ZONA || _dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Indexes at or above MAX_NUM_ZONE skip the terminal checks entirely: they are
                // shown only when MostraDoppio is true, and otherwise stay false.
                if (i < general.MAX_NUM_ZONE)
                {
                    if (general.isZona(_ram, i))
                    {
                        // isZona has already passed here, so alarm and exclusion need nothing
                        // more. Tamper and real-time events apply extra range rules.
                        if (_dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                        {
                            // && binds tighter than ||. Tamper is hidden for the first half of a
                            // MAX_NUM_ZONE_NVR block ending MAX_NUM_ZONE_IN_AND + 50 below the
                            // top, and for the last MAX_NUM_ZONE_IN_AND indexes. Example:
                            // MAX_NUM_ZONE 200, NVR 40, IN_AND 20 hides 90..109 and 180..199.
                            if (i >= MAX_NUM_ZONE - MAX_NUM_ZONE_NVR - MAX_NUM_ZONE_IN_AND - 50 && i < MAX_NUM_ZONE - MAX_NUM_ZONE_NVR / 2 - MAX_NUM_ZONE_IN_AND - 50 || i >= MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)
                                retval = false;
                            else
                            {
                                // Resolves which expansion device owns zone i. When the lookup
                                // reports type 2 and the expansion at slot devFixed holds the code
                                // 59, the zone's tamper is not shown.
                                Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref TipoExtForSab, ref devFixed, ref OrdDev);
                                if (TipoExtForSab == 2 && _ram.VettoreTipoEspansioni[devFixed] == 59)
                                    retval = false;
                                else
                                    retval = true;
                            }
                        }
                        else if (_dettaglio == general.IDX_TEMPOREALE_ZONE)
                        {
                            // Same first range as tamper, but the top MAX_NUM_ZONE_IN_AND indexes
                            // stay visible for real-time zone events.
                            if (i >= MAX_NUM_ZONE - MAX_NUM_ZONE_NVR - MAX_NUM_ZONE_IN_AND - 50 && i < MAX_NUM_ZONE - MAX_NUM_ZONE_NVR / 2 - MAX_NUM_ZONE_IN_AND - 50)
                                retval = false;
                            else
                                retval = true;
                        }
                        else
                        {
                            retval = true;
                        }
                    }
                    else
                        retval = false;
                }
                else if (MostraDoppio == true)
                    retval = true;
            }
            else if (_dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE ||
                _dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE ||
                _dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE ||
                _dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS ||
                _dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE ||
                _dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY ||
                _dettaglio == general.IDX_INSERIMENTO_EFF_PART ||
                _dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY ||
                _dettaglio == general.IDX_DISARM_AREA ||
                _dettaglio == general.IDX_RESET_PARTIZIONE ||
                _dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE ||
                _dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE ||
                _dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE ||
                _dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE ||
                _dettaglio == general.IDX_CAMPANELLO_PARTIZIONE ||
                _dettaglio == general.IDX_FORZINS_PARTIZIONE ||
                _dettaglio == general.IDX_MANCATO_INS_AREA ||
                _dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE ||
                _dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                // Every partition-level group shares one bound; no presence bit is checked.
                if (i < MAX_NUM_PARTIZIONI)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                if (i < MAX_NUM_CODICI)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                if (i < MAX_NUM_CHIAVI)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // Besides the bound, the keypad must be marked present as bit i of
                // DevPresenti.Tastiere.
                if (i < MAX_NUM_TASTIERE_EVENTI)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                        retval = true;
                    else
                        retval = false;
                }
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // Indexes below MAX_NUM_TASTIERE_EVENTI are keypads and need their presence bit.
                if (i < MAX_NUM_TASTIERE_EVENTI)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                        retval = true;
                    else
                        retval = false;
                }
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                {
                    // Sensor number is i - MAX_NUM_TASTIERE_EVENTI; with 16 keypad slots, i = 18
                    // tests sensor bit 2. Indexes beyond this range leave retval false because
                    // this if has no else.
                    if (i < MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA)
                    {
                        // The sensor is shown if its presence bit is set or if prg_ntc at the
                        // absolute index i differs from LEGGI_TUTTI.
                        if ((myLib.general.IsBitSet32(Convert.ToUInt32(_ram.DevPresenti.SensoriTemperatura), Convert.ToByte(i - MAX_NUM_TASTIERE_EVENTI))) || _ram.prg_ntc[i]!= general.LEGGI_TUTTI)
                            retval = true;
                        else
                            retval = false;
                    }
                }
                else
                {
                    retval = false;
                }
            }
            else if (_dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                if (i < MAX_NUM_PROXI)
                {
                    // Key readers use a 64-bit presence mask, unlike the 32-bit keypad mask.
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)) == true)
                        retval = true;
                    else
                        retval = false;
                }
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                if (i < MAX_NUM_TELEFONO)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_TIMER)
            {
                if (i < MAX_NUM_TIMERS)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_SCENARIO)
            {
                if (i < MAX_NUM_MODI_INS)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_PROGRAMMABILE)
            {
                if (i < MAX_NUM_PROGRAMMABILE)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_SUPERTASTO)
            {
                // The super-key, panic and periodic-test groups use fixed counts (3, 15 and 4)
                // rather than a configurable MAX_NUM_* field.
                if (i < 3)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_PANICO)
            {
                if (i < 15)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_TEST_PERIODICI)
            {
                if (i < 4)
                    retval = true;
                else
                    retval = false;
            }
            else if (_dettaglio == general.IDX_MISCELANNEA)
            {
                // Miscellany has no upper bound here; CompilaDettaglioEventi applies
                // MAX_NUM_EV_MISCELANNEA later. Indexes 11, 12, 18 and 19 are always hidden. The
                // remaining rules depend on firmware, and the first match wins.
                if (i == 11 || i == 12 || i == 18 || i == 19)
                    retval = false;
                else if (_Cliente.Firmware.Substring(0, 3) == "3.0" && (i == 1 || i >= 69))
                    retval = false;
                else if (_Cliente.Firmware.Substring(0, 3) == "3.1" && (i == 1 || i == 69 || i == 71 || i == 72 || i == 76 || i == 77))
                    retval = false;
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0") && (i == 1 || i == 69 || i == 71 || i == 76 || ((PersonalSett.Brand == 2) && i == 72) || ((PersonalSett.Brand == 2) && i == 77)))
                    retval = false;
                else
                    retval = true;
            }
            else if (_dettaglio == general.IDX_MISCELANNEA_VIDEO)
            {
                // Video miscellany is bounded by its own limit, and index 11 is the only excluded
                // index inside it.
                if (i < MAX_NUM_EV_MISCELANNEA_VIDEO)
                {
                    if (i == 11)
                        retval = false;
                    else
                        retval = true;
                }
                else
                    retval = false;
            }

			return retval;
		}

		public static string CompilaDettaglioEventi(globaldef.globaldatatype.DatiAnagrafici _Cliente, globaldef.globaldatatype _DatiGlobali, string Firmware, general.Tag_RAM_Globale _ram, byte Modello, int evento, ref string sIDGruppoEvento)
		{
			// The result is "" whenever the event is not shown or its group's branch finds no
			// matching terminal.
			int i = 0;
			short LBound = 0;
			short UBound = 0;
			int dettaglio = 0;

			// The group identifier is also handed back to the caller as text. The miscellany path
			// below may overwrite it.
			dettaglio = DeterminaGruppoEvento(evento);
			sIDGruppoEvento = dettaglio.ToString();
			DeterminaLUBound(dettaglio, ref LBound, ref UBound);
			// The index within the group is relative to the group's lower bound. For example,
			// LBound 300 and evento 305 give i = 5.
			i = evento - LBound;

			// MostraDoppio is passed as true, so zone indexes past MAX_NUM_ZONE pass the check and
			// are decided by isDouble below.
			if (VerificaSeMostrareEvento(_ram, i, dettaglio, _Cliente, true)) {

                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Indexes inside the zone range are rechecked with isZona. Indexes past it are
                    // mapped back onto terminal i - MAX_NUM_ZONE and need tipo_term 3.
                    if (i < general.MAX_NUM_ZONE)
                    {
                        if (isZona(_ram, i))
                        {
                            // Each described event has the shape category text followed by the
                            // description in parentheses.
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                        }
                    }
                    else if (isDouble(_ram, i - MAX_NUM_ZONE))
                    {
                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                    }
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Tamper has no mapping past the zone range: isZona returns false there, so
                    // those indexes fall through to "".
                    if (isZona(_ram, i))
                    {
                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                    }
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Same two-range handling as zone alarms: direct zones via isZona, and indexes
                    // past MAX_NUM_ZONE via isDouble.
                    if (i < general.MAX_NUM_ZONE)
                    {
                        if (isZona(_ram, i))
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                    }
                    else if (isDouble(_ram, i - MAX_NUM_ZONE))
                    {
                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                    }
                }
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    // Real-time zone events follow the same two-range pattern as alarms and
                    // exclusions.
                    if (i < general.MAX_NUM_ZONE)
                    {
                        if (isZona(_ram, i))
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                        }
                    }
                    else if (isDouble(_ram, i - MAX_NUM_ZONE))
                    {
                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                    }
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_DISARM_AREA)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_DISARM_AREA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TIMER)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    // For firmware where FirmwareMaggioreDi is true for "3.0", any index already
                    // accepted is described, including sensor indexes. Older firmware also
                    // requires i below MAX_NUM_TASTIERE.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                    else if (i < MAX_NUM_TASTIERE)
                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                }
                else if (dettaglio == general.IDX_SCENARIO)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_PANICO)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i) + ")";
                else if (dettaglio == general.IDX_MISCELANNEA_VIDEO)
                {
                    // Video miscellany produces text only when FirmwareMaggioreDi is true for
                    // "5.0", and it has no category prefix.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                        return CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i);
                }
                else
                {
                    // With distinct IDX_* values, only IDX_MISCELANNEA reaches this branch, since
                    // every other group accepted by VerificaSeMostrareEvento is matched above. Its
                    // upper bound is applied here.
                    if (i < MAX_NUM_EV_MISCELANNEA)
                    {
                        // The caller receives group id "100" for miscellany instead of the numeric
                        // group identifier.
                        sIDGruppoEvento = "100";
                        return CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i);
                    }
                }

			}
			// This point is reached when the event is hidden or when a zone or firmware condition
			// above did not hold.
			return "";
		}
    }
}
