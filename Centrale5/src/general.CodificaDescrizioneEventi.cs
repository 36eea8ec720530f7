/*
 * Turns an event detail code and an index into the text that names that event's subject. Most
 * codes return the trimmed description at position i of one of the description tables in the RAM
 * image (logical zones, areas, user codes, keys, keypads, readers, phone entries, timers and
 * others). Panic, periodic-test and miscellaneous codes instead build text from the global string
 * table through CercaStringa, with the miscellaneous entries chosen by FirmwareMaggioreDi checks
 * on the customer data.
 */
using System;

namespace Centrale5
{
	/******************************************************************************/
	/********************* RIFERIMENTI GLOBALI DEL SOFTWARE ***********************/
	/******************************************************************************/
	public partial class general
	{
		/// <summary>
		/// The index i is zero-based and is not range-checked here, so an index past the end of the
		/// chosen table throws and ends in the catch below. Several detail codes read the same
		/// table: for example, every partition-related code reads aree.
		/// </summary>
		public static string CodificaDescrizioneEventi(general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici _Cliente, globaldef.globaldatatype _DatiGlobali, int dettaglio, int i)
		{
			String _desc = "";
			try
			{
				// The codes are tested in order and the first equal one decides the result. A code
				// that matches none of them falls through to an empty string.
				if (dettaglio == IDX_ALLARME_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_ESCLUSIONE_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == IDX_TEMPOREALE_ZONE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();
				else if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_INSERIMENTO_EFF_PART)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_DISARM_AREA)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_RESET_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_FORZINS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_MANCATO_INS_AREA)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
					return _ram.Descrizioni.codici[i].descrizione.Trim();
				else if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
					return _ram.Descrizioni.chiavi[i].descrizione.Trim();
				else if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
					return _ram.Descrizioni.tastiere[i].descrizione.Trim();
				else if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
					return _ram.Descrizioni.proxi[i].descrizione.Trim();
				else if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione.Trim();
				else if (dettaglio == IDX_TELEFONATA_FALLITA)
					return _ram.Descrizioni.telefono[i].descrizione.Trim();
				else if (dettaglio == IDX_TIMER)
					return _ram.Descrizioni.timers[i].descrizione.Trim();
				else if (dettaglio == IDX_TERMOSTATO_TASTIERA)
				{
					// Thermostat events share one index space between keypads and thermal probes.
					// Below MAX_NUM_TASTIERE_EVENTI the index is a keypad, but only indexes below
					// MAX_NUM_TASTIERE have a description, and the rest of that range gives "".
					// From MAX_NUM_TASTIERE_EVENTI up, the index is shifted into sondatermica: if
					// that limit were 32, i = 34 would read sondatermica[2].
					if (i < MAX_NUM_TASTIERE_EVENTI)
					{
						if (i < MAX_NUM_TASTIERE)
							return _ram.Descrizioni.tastiere[i].descrizione.Trim();
						else
							return "";
					}
					else
						return _ram.Descrizioni.sondatermica[i - MAX_NUM_TASTIERE_EVENTI].descrizione.Trim();
				}
				else if (dettaglio == IDX_SCENARIO)
					return _ram.Descrizioni.modins[i].descrizione.Trim();
				else if (dettaglio == IDX_PROGRAMMABILE)
					return _ram.Descrizioni.eventiprogrammabili[i].descrizione.Trim();
				else if (dettaglio == IDX_SUPERTASTO)
					return _ram.Descrizioni.superkeys[i].descrizione.Trim();
				else if (dettaglio == IDX_PANICO)
					return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + (i + 1).ToString();
				else if (dettaglio == IDX_TEST_PERIODICI)
				{
					// With ISVALROTRASOFTWARE set, each test has its own string at 100 + i;
					// otherwise a shared label gets a 1-based number, so i = 0 shows "1".
					if (ISVALROTRASOFTWARE)
						return myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
					else
						return myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + (i + 1).ToString();
				}
				else if (dettaglio == IDX_MISCELANNEA)
				{
					// The single & evaluates both operands, so FirmwareMaggioreDi runs even when i
					// is not 0. The order of the checks matters. Index 0 is taken by the "3.0"
					// check before the others. An index above 82 that fails the "5.0" check is
					// still tried under "3.1".
					if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") & i == 0)
						return myLib.StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 101, true);
					else if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0") & i > 82)
					{
						// Indexes 83 to 87 map to entries 123 to 127 of group 30193, that is entry
						// = i + 40. So i = 85 reads entry 125.
						switch (i)
						{
							case 83:
								_desc = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 123, true);
								break;
							case 84:
								_desc = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 124, true);
								break;
							case 85:
								_desc = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 125, true);
								break;
							case 86:
								_desc = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 126, true);
								break;
							case 87:
								_desc = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 127, true);
								break;
							default:
								// Any other index above 82 uses the general miscellaneous offset
								// 500 + i + 35. So i = 90 reads entry 625 of group 9864.
								_desc = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + 35, true);
								break;
						}

						return _desc;
					}
					else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
					{
						// Only indexes 63 and 79 get their own entries, 102 and 103 of group
						// 30130. Every other index uses the same 500 + i + 35 offset as the older
						// fallback branch, and video miscellaneous events use 100 + i directly.
						switch (i)
						{
							case 63:
								_desc = myLib.StringheFunct.CercaStringa(30130, _DatiGlobali.StringheGlobali, 102, true);
								break;
							case 79:
								_desc = myLib.StringheFunct.CercaStringa(30130, _DatiGlobali.StringheGlobali, 103, true);
								break;
							default:
								_desc = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + 35, true);
								break;
						}
						return _desc;
					}
					else
						return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + 35, true);
				}
				else if (dettaglio == IDX_MISCELANNEA_VIDEO)
					return myLib.StringheFunct.CercaStringa(30195, _DatiGlobali.StringheGlobali, 100 + i, true);
				else
					return "";
			}
			catch
			{
				// A failed lookup or a failed string search gives an empty description, not an
				// exception. This matches the empty result returned for unknown codes and for
				// keypad indexes with no description.
				return "";
			}
		}
	}
}
