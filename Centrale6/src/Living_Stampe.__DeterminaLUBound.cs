using System;
using System.Windows.Forms;
using myLib;
using Personal;
namespace Centrale6
{
	public partial class Living_Stampe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Maps the values 0, 1 and 2 to the entries 100, 101 and 102 of string group 9428 in the
		/// global string table. Any other value falls out of the switch and gets an empty string,
		/// so callers get blank text rather than an exception for an unknown type.
		/// </summary>
		private string CodificaDescrizioneTipoAmpolla(byte TipoAmpolla)
		{
			switch (TipoAmpolla)
			{
				case 0:
					return StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100, true);
				case 1:
					return StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101, true);
				case 2:
					return StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102, true);
			}
			return "";
		}
		/// <summary>
		/// Bit 7 is tested before bit 6, so it takes precedence. For example, 0xC0 has both bits
		/// set and returns 1, 0x40 returns 2, and 0x00 or 0x3F return 0. Other bits are ignored.
		/// </summary>
		private byte TapparellaInerziale(byte appo)
		{
			if (general.IsBitSet(appo, 7))
			{
				return 1;
			}
			else if (general.IsBitSet(appo, 6))
			{
				return 2;
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// The entry index is 100 plus the value. For example, MyAppo 3 looks up entry 103 of group
		/// 9377. The addition is done as int, so a large byte cannot wrap around.
		/// </summary>
		private string CodificaIngressoMenuUtente(byte MyAppo)
		{
			return StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 100 + MyAppo, true);
		}
		/// <summary>
		/// A value of 0 means no timer and is shown as "-". Other values are 1-based, so MyTimer 1
		/// reads timers[0]. A value above the array length would throw IndexOutOfRangeException.
		/// </summary>
		private string CodificaTimer(byte MyTimer)
		{
			if (MyTimer == 0)
			{
				return "-";
			}
			else
			{
				return _Tag_Ram.Descrizioni.timers[MyTimer - 1].descrizione;
			}
		}
		/// <summary>
		/// Sets the index range for a given detail code. Each check is an independent if with no
		/// else, so all of them run. If two constants share a value, the later block wins. If no
		/// check matches, LBound and UBound keep whatever the caller passed in by ref, so callers
		/// should initialise them.
		/// </summary>
		private void __DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
		{
			if (dettaglio == general.IDX_ALLARME_ZONA)
			{
				LBound = 0;
				// Zone details cover both the base zones and the doubling zones, so the upper
				// bound is the sum of the two counts. Convert.ToInt16 throws OverflowException if
				// the result exceeds Int16.MaxValue.
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
			{
				LBound = 0;
				// Terminal tamper uses only the base zone count and leaves out the doubling zones,
				// unlike the other zone details.
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			if (dettaglio == general.IDX_TEMPOREALE_ZONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
			}
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_DISARM_AREA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RESET_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_MANCATO_INS_AREA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			// The user-code and key recognition details each take their bound from their own
			// collection size. The keypad and reader variants use the keypad and proximity-reader
			// counts.
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
			}
			if (dettaglio == general.IDX_TELEFONATA_FALLITA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
			}
			if (dettaglio == general.IDX_TIMER)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
			}
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
			}
			if (dettaglio == general.IDX_SCENARIO)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
			}
			if (dettaglio == general.IDX_PROGRAMMABILE)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
			}
			if (dettaglio == general.IDX_SUPERTASTO)
			{
				LBound = 0;
				// Supertasto, panic and periodic-test details use fixed literal bounds instead of
				// general constants.
				UBound = 3;
			}
			if (dettaglio == general.IDX_PANICO)
			{
				LBound = 0;
				UBound = 15;
			}
			if (dettaglio == general.IDX_TEST_PERIODICI)
			{
				LBound = 0;
				UBound = 4;
			}
			// Catches every code above IDX_TEST_PERIODICI. Because this check runs last, it also
			// overrides any earlier match whose constant is greater than IDX_TEST_PERIODICI. The
			// bound is MAX_NUM_EVENTI_LIBERI minus 14, and the subtraction happens before the
			// conversion to Int16.
			if (dettaglio > general.IDX_TEST_PERIODICI)
			{
				LBound = 0;
				UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
			}
		}
	}
}
