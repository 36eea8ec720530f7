/*
 * Turns an event detail code and an index into the text shown for that event. For most codes it
 * picks one description table in the RAM image (logical zones, areas, user codes, keys, keypads,
 * readers, timers and others) and returns its trimmed entry at index i. Panic, periodic test,
 * miscellaneous and video events instead build text from the global string table through
 * StringheFunct.CercaStringa. Miscellaneous texts also depend on firmware checks against the
 * client record. Any exception thrown during the lookup gives an empty string.
 */
#undef Service
#undef ManyBranch

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using myLib;



using globaldef;

namespace Centrale6 {
	public partial class general {

#region Evento

		/// <summary>
		/// dettaglio is compared against the IDX_ constants, and i is the index into the chosen
		/// table. _Cliente is read only by the firmware checks in the miscellaneous branch.
		/// </summary>
		public static string CodificaDescrizioneEventi(Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici _Cliente, globaldatatype _DatiGlobali, int dettaglio, int i)
		{
			// Only the miscellaneous switches below fill this before returning it.
			String Descrizione = "";
			
			// The try wraps every branch, so an out-of-range index or other failed lookup ends in
			// the empty string returned by the catch.
			try {
			if(dettaglio == IDX_ALLARME_ZONA)  {
				// Zone events read the logical-point table, while area-related events below read
				// the aree table with the same index.
				return(_ram.Descrizioni.logici[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_SABOTAGGIO_TERMINALE)  {
				return(_ram.Descrizioni.logici[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_SABOTAGGIO_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_ESCLUSIONE_ZONA) {
				return(_ram.Descrizioni.logici[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_TEMPOREALE_ZONE) {
				return(_ram.Descrizioni.logici[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICHIESTA_INS_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_INSERIMENTO_EFF_PART) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_INSERIMENTO_EFF_PART_STAY) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_DISARM_AREA) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RESET_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_CAMPANELLO_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_FORZINS_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_MANCATO_INS_AREA) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE) {
				// User recognition events each read their own table: codici, chiavi, tastiere or
				// proxi.
				return(_ram.Descrizioni.codici[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA) {
				return(_ram.Descrizioni.chiavi[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) {
				return(_ram.Descrizioni.tastiere[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) {
				return(_ram.Descrizioni.proxi[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) {
				return(_ram.Descrizioni.aree[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_TELEFONATA_FALLITA) {
				// A failed call has no per-item description, so it yields empty text.
				return("");
			}
			else if(dettaglio == IDX_TIMER) {
				return(_ram.Descrizioni.timers[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_TERMOSTATO_TASTIERA) {
				// Indices below MAX_NUM_TASTIERE_EVENTI are keypad slots. Higher ones are shifted
				// down, so i = MAX_NUM_TASTIERE_EVENTI + 2 reads sondatermica[2].
				if(i < MAX_NUM_TASTIERE_EVENTI)
				{
					// A keypad slot at or above MAX_NUM_TASTIERE but still below the event limit
					// has no keypad description and returns empty.
					if (i < MAX_NUM_TASTIERE)
					{
						return (_ram.Descrizioni.tastiere[i].descrizione.Trim());
					}
					
					return ("");
				}
				else
				{
					return(_ram.Descrizioni.sondatermica[i - MAX_NUM_TASTIERE_EVENTI].descrizione.Trim());
				}
			}
			else if(dettaglio == IDX_SCENARIO) 
			{
				return(_ram.Descrizioni.modins[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_PROGRAMMABILE) 
			{
				return(_ram.Descrizioni.eventiprogrammabili[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_SUPERTASTO) 
			{
				return(_ram.Descrizioni.superkeys[i].descrizione.Trim());
			}
			else if(dettaglio == IDX_PANICO) {
					//text = 9836, Allarme Panico, with the number of the keyboard
					return (StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1));
			}
			else if(dettaglio == IDX_TEST_PERIODICI) {
				// Under ISVALROTRASOFTWARE the index goes into the string lookup argument (100 +
				// i) instead of being appended as a 1-based number.
				if(ISVALROTRASOFTWARE) {
					// text = 9852, Test comm. ievo
					return (StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true));
				}
				else {
					//text = 9831, Test, with the number of the keyboard
					return (StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1));
				}
			}
			else if (dettaglio == IDX_MISCELANNEA) 
			{
				// This check runs first, so index 0 gets its dedicated text whenever the "3.0"
				// check passes, before the "5.0" and "3.1" branches are reached.
				if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && i == 0) 
				{
					return StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 101, true);
				}
				if(myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")) {
					// Only indices above 82 are handled here; lower ones fall through to the "3.1"
					// check. For example, i = 85 gives string 30193 with argument 125, and i = 90
					// takes the default with argument 500 + 90 + 35 = 625.
					if(i > 82) 
					{
						switch (i)
						{
							case 83:
								Descrizione = (StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 123, true));
								break;
							case 84:
								Descrizione = (StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 124, true));
								break;
							case 85:
								Descrizione = (StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 125, true));
								break;
							case 86:
								Descrizione = (StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 126, true));
								break;
							case 87:
								Descrizione = (StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 127, true));
								break;
							default:
								//text = 9864, Codice Miscellanea
								Descrizione = (StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + 35, true));
								break;
						}
						return Descrizione;
					}
				}
				if(myLib.general.FirmwareMaggioreDi(_Cliente, "3.1")) {
    					// Indices 63 and 79 get their own texts, and every other index uses the
    					// generic one. For example, i = 10 looks up argument 545.
    					switch (i) {
							case 63:
								Descrizione = (StringheFunct.CercaStringa(30130, _DatiGlobali.StringheGlobali, 102, true));
								break;
							case 79:
								Descrizione = (StringheFunct.CercaStringa(30130, _DatiGlobali.StringheGlobali, 103, true));
								break;
							default:
								//text = 9864, Codice Miscellanea
								Descrizione = (StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + 35, true));
								break;
						}	    		
    				// Returning here means the generic fallback below is reached only when the
    				// "3.1" check fails.
    				return Descrizione;
    			}
				//text = 9864, Codice Miscellanea
				return (StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i + 35, true));
			}				
			else if (dettaglio == IDX_MISCELANNEA_VIDEO) 
			{
				//text = 30195, Video Interno 1
				return(StringheFunct.CercaStringa(30195, _DatiGlobali.StringheGlobali, 100 + i, true));
			}
			else {
				// Detail codes not listed above have no description.
				return "";
			}
			}
			catch(Exception) 
			{
				return "";
			}
		}

#endregion
	}
}
