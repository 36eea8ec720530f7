/*
 * Turns a numeric event code from the panel into readable text, and handles several Nexus-related
 * controls on the Living_Nexus form. CompilaDettaglioEventi walks the event categories in order
 * and asks DeterminaLUBound for each category's base code. It adds the element index (zone, area,
 * user code, key, keypad, reader, phone, timer, scenario, programmable output or supertasto) and,
 * on the first match, joins the label from TrovaCategoria with the element name from
 * CodificaDescrizioneEventi. isZona and isDouble read terminal types from _ram.Terminali to decide
 * which zone indices, and which doubled indices, take part. The remaining handlers keep grid flags
 * and enable states in step, and a toolbar handler reads the chosen Nexus blocks through a Comm
 * object and repaints the form from _ram.
 */
#region Using directives

using Centrale6;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.Windows.Forms;
#endregion

namespace Centrale6
{
	public partial class Living_Nexus : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the display label for an event category, or an empty string when the category is
		/// outside the IDX_ALLARME_ZONA to IDX_SUPERTASTO range.
		/// </summary>
		public string TrovaCategoria(int cat){            
            // The label is entry 100 + cat of string table 9709. The general-event branch below
            // reads the same table at 100 + cat2, so that table holds one entry per category
            // index.
            if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
            return "";
		}
        /// <summary>
        /// Finds the category and element for an event code by rebuilding each category's code
        /// numbering and comparing it with evento. Element categories return label(description),
        /// general events return just the label, and an empty string comes back when nothing
        /// matches. DeterminaLUBound is called once per element, so the worst case costs one call
        /// for every element of every category.
        /// </summary>
        private string CompilaDettaglioEventi(int evento)
        {            
            int codice;
            int index;
            // DeterminaLUBound refills both bounds on each call. The element categories use only
            // nminimo, while the general-event branch uses nmassimo.
            Int16 nminimo=0,nmassimo=0;
            // Categories are tried in ascending index order and the first matching code returns.
            // If two categories ever produced the same code, the lower index would win.
            for (int cat = 0; cat < general.MAX_NUM_INT_EVENTI; cat++)
            {
                if (cat == general.IDX_ALLARME_ZONA)
                {
                    for (int term = 0; term < general.MAX_NUM_ZONE; term++)
                    {
                        // Only terminals for which isZona is true (tipo_term 0, 2 or 3) are
                        // compared. The other indices are skipped, but their slot in the numbering
                        // stays reserved because the code is still nminimo + term.
                        if (isZona(term) & (term < general.MAX_NUM_ZONE))
                        {
                            // nminimo is the category's first code, and each element's code is
                            // that base plus its index. For example, with a base of 40, terminal 5
                            // matches event 45.
                            DeterminaLUBound(cat, ref nminimo, ref nmassimo);                            
                            codice=nminimo+term ;
                            if (codice == evento) return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(cat, term) + ")";
                            // A doubled terminal (tipo_term 3) also owns a second code
                            // MAX_NUM_ZONE_DOUBLING higher. Its description is read from the
                            // logici entry at the same offset.
                            if (isDouble(term))
                            {
                                index=codice + general.MAX_NUM_ZONE_DOUBLING;
                                if (index== evento) return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(cat, term + general.MAX_NUM_ZONE_DOUBLING) + ")";
                            }
                        }
                    }
                }
                else if (cat == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Tamper events use the same zone numbering and isZona filter, but they have
                    // no doubled code.
                    for (int term = 0; term < general.MAX_NUM_ZONE; term++)
                    {
                        if (isZona(term))
                        {
                            DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                            codice = nminimo + term;
                            if (codice == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(cat, term) + ")";                            
                        }
                    }
                }
                else if (cat == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Each partition category maps one code per area as nminimo + area, without
                    // checking which areas are in use.
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area;
                        if (codice == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Exclusion codes are shifted by MAX_NUM_ZONE_DOUBLING from nminimo + term
                    // before the first comparison, and a doubled terminal's second code is shifted
                    // once more. With base 40, term 2 and offset D, the codes are 42+D and 42+2D.
                    for (int term = 0; term < (general.MAX_NUM_ZONE); term++)
                    {
                        if (isZona(term) & (term < general.MAX_NUM_ZONE))
                        {
                            DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                            codice = nminimo + term; 
                            codice += general.MAX_NUM_ZONE_DOUBLING;
                            if (codice == evento) return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(cat, term) + ")";                            
                            if (isDouble(term))
                            {
                                codice += general.MAX_NUM_ZONE_DOUBLING;
                                if (codice == evento) return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(cat, (term + general.MAX_NUM_ZONE_DOUBLING)) + ")";                                
                            }
                        }
                    }
                }
                else if (cat == general.IDX_TEMPOREALE_ZONE)
                {
                    // Here the first code is unshifted, and a doubled terminal's second code adds
                    // MAX_NUM_ZONE_DOUBLING to it.
                    for (int term = 0; term < (general.MAX_NUM_ZONE); term++)
                    {
                        if (isZona(term) & (term < general.MAX_NUM_ZONE))
                        {
                            DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                            codice = nminimo + term;
                            if (codice == evento) return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(cat, term) + ")";                            
                            if (isDouble(term))
                            {
                                codice += general.MAX_NUM_ZONE_DOUBLING;
                                if (codice == evento) return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(cat, (term+ general.MAX_NUM_ZONE_DOUBLING)) + ")";                                
                            }
                        }
                    }
                }
                else if (cat == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area;
                        if (codice == evento) return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(cat, (area)) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice== evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_INSERIMENTO_EFF_PART)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_RESET_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                       
                    }
                }
                else if (cat == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento)return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area;
                        if (codice == evento) return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_FORZINS_PARTIZIONE)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice == evento) return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_MANCATO_INS_AREA)
                {
                    for (byte area = 0; area < general.MAX_NUM_PARTIZIONI; area++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + area; 
                        if (codice== evento) return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(cat, area) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // User codes, keys, keypads, readers, phones, timers, scenarios and
                    // programmable outputs all follow the same nminimo + index layout, each
                    // bounded by its own MAX_NUM_ constant.
                    for (int id = 0; id < general.MAX_NUM_CODICI; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice== evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    for (int id = 0; id < general.MAX_NUM_CHIAVI; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    for (byte id = 0; id < general.MAX_NUM_TASTIERE; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    for (byte id = 0; id < general.MAX_NUM_PROXI; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    for (byte id = 0; id < general.MAX_NUM_PARTIZIONI; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    for (byte id = 0; id < general.MAX_NUM_PARTIZIONI; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_TELEFONATA_FALLITA)
                {
                    for (byte id = 0; id < general.MAX_NUM_TELEFONO; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice== evento) return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_TIMER)
                {
                    for (byte id = 0; id < general.MAX_NUM_TIMERS; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_TERMOSTATO_TASTIERA)
                {
                    for (byte id = 0; id < general.MAX_NUM_TASTIERE; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice== evento) return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_SCENARIO)
                {
                    for (byte id = 0; id < general.MAX_NUM_MODI_INS; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice==evento) return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_PROGRAMMABILE)
                {
                    for (byte id = 0; id < general.MAX_NUM_PROGRAMMABILE; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id; 
                        if (codice == evento) return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else if (cat == general.IDX_SUPERTASTO)
                {
                    // Supertasto codes are searched for exactly three indices. Their names come
                    // from table 9339 at 100..102.
                    for (byte id = 0; id < 3; id++)
                    {
                        DeterminaLUBound(cat, ref nminimo, ref nmassimo);
                        codice = nminimo + id;
                        if (codice == evento) return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(cat, id) + ")";                        
                    }
                }
                else
                {
                    // Every category index without its own branch runs this search. It numbers the
                    // general events from IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA to
                    // IDX_MALFUNZIONAMENTO_USCITA consecutively from the upper bound that
                    // DeterminaLUBound returns for IDX_SUPERTASTO. The first general event has
                    // code nmassimo, the next nmassimo + 1, and so on.
                    byte id = 0;
                    for (int cat2 = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; cat2 <= general.IDX_MALFUNZIONAMENTO_USCITA; cat2++)
                    {
                        DeterminaLUBound(general.IDX_SUPERTASTO, ref nminimo, ref nmassimo);
                        codice = nmassimo + id;
                        // General events return only their label, with no parenthesised detail.
                        if (codice == evento) return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat2, true);                        
                        id++;
                    }
                    
                }
            }
            // No category produced the code, so the caller gets an empty string rather than an
            // error.
            return "";
        }
		/// <summary>
		/// Returns the element name for a category (dettaglio) and element index i, using the same
		/// arrays whose sizes CompilaDettaglioEventi loops over. Any exception, such as an index
		/// past an array's end, yields an empty string, as does a category with no mapping here.
		/// </summary>
		private string CodificaDescrizioneEventi(int dettaglio, int i)
		{
			try
			{
				// Zone-based categories index logici by terminal and trim the result, while the
				// other arrays are returned as stored. A doubled terminal's extra entry sits
				// MAX_NUM_ZONE_DOUBLING further on.
				if(dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				// Every partition category, including code and key recognition on a partition,
				// takes its name from aree.
				if (dettaglio== general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if(dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				// Programmable outputs have no stored name, so the text is string 0 of table 9705
				// followed by a 1-based number. For example, i = 0 gives the label plus " 1".
				if (dettaglio == general.IDX_PROGRAMMABILE) return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true)+" "+Convert.ToString(i + 1);
				if (dettaglio == general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				return "";
			}
			catch { return ""; }
		}		
		/// <summary>
		/// Reads _ram.Terminali[term] directly, so term must be a valid index there. tipo_term 0, 2
		/// and 3 count as zones, and any other value does not.
		/// </summary>
		public bool isZona(int term)
        {
            if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
            {
                return true;
            }
            return false;
        }
		/// <summary>
		/// tipo_term 3 is the only doubled type. Because isZona also accepts 3, every doubled
		/// terminal is also a zone.
		/// </summary>
		public bool isDouble(int term)
        {
            if ((_ram.Terminali[term].tipo_term == 3))
            {
                return true;
            }
            return false;
        }
		/// <summary>
		/// Runs FormToStruct after every committed cell edit in ugSms, not only when the form
		/// closes.
		/// </summary>
		private void ugSms_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            FormToStruct();
        }		
		private void ugNumtel_AfterCellActivate(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Handles the flag in column 6 of the data source udNumtel, addressing the row by the
		/// active grid row's index. This relies on grid and data rows keeping the same order.
		/// </summary>
		private void ugNumtel_Click(object sender, EventArgs e)
		{
			if (ugNumtel.ActiveCell!=null && (this.ugNumtel.ActiveCell.Column.Index == 6))
			{
				// If the clicked row's flag is set, only that row is cleared. If it is clear,
				// every row's flag is cleared, the clicked one included.
				if (Convert.ToBoolean(udNumtel.Rows[ugNumtel.ActiveCell.Row.Index].GetCellValue(6)))
				{
					udNumtel.Rows[ugNumtel.ActiveCell.Row.Index].SetCellValue(6,false);
				}				
				else
				{
					for (byte i = 0; i<udNumtel.Rows.Count;i++)
					{
						udNumtel.Rows[i].SetCellValue(6,false);
					}
				}
			}
		}
		private void ugNumtel_Enter(object sender, System.EventArgs e)
		{
		}
		private void formSmartLink_FormClosed(object sender,  System.Windows.Forms.FormClosedEventArgs e)
		{
			// Focus moves off the form's editing controls to toolStrip1 before FormToStruct reads
			// the form.
			this.toolStrip1.Focus();FormToStruct();
		}
				
		private void ugNumtel_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Phone-number cells accept only digits, comma, # and *. ControlloKeyPress decides
			// from this set and the argument 20, and a true result suppresses the key.
			char[] az={'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*'};
			if (this.ugNumtel.ActiveCell != null && this.ugNumtel.ActiveCell.Column.Key == "_Numero")
			{
				e.Handled=myLib.general.ControlloKeyPress(20,e,az);
			}
		}		
			
		private void rbAutomatico_CheckedChanged(object sender, EventArgs e)
		{
			// Fires on rbAutomatico but reads rbManuale. Leaving manual mode disables gbManuale
			// and empties its four text boxes, so no old values remain when it is enabled again.
			if(rbManuale.Checked){
				this.gbManuale.Enabled=true;
			}else{
				this.gbManuale.Enabled=false;				
				this.tbnumrich.Text="";
				this.tbnumrisp.Text="";
				this.tbsmsrich.Text="";
				this.tbsmsrisp.Text="";
			}
		}
		
		private void rbabilita_CheckedChanged(object sender, EventArgs e)
		{
			// Enables or disables the mode choice and both numeric inputs together. gbManuale is
			// left to rbAutomatico_CheckedChanged.
			if(rbabilita.Checked){
				rbAutomatico.Enabled=true;
				rbManuale.Enabled=true;
				nudLimiteCre.Enabled=true;
				nudintrich.Enabled=true;
			}else{
				rbAutomatico.Enabled=false;
				rbManuale.Enabled=false;
				nudLimiteCre.Enabled=false;
				nudintrich.Enabled=false;
			}
		}
		/// <summary>
		/// Op 0 enables toolStrip1 and Op 1 disables it; any other value leaves it unchanged. It is
		/// disabled while the panel is being read, so no second operation can start from the
		/// toolbar.
		/// </summary>
		void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch(Op)
			{
				case 0: // abilitazione
					this.toolStrip1.Enabled=true;
				break;
				case 1: // disabilitazione
					this.toolStrip1.Enabled=false;
				break;
			}
		}
		/// <summary>
		/// Reads the selected Nexus parameter blocks from the panel into _ram, then repaints the
		/// form from _ram.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			Comm myComm=new Comm(_ram,_DatiGlobali,ref _Cliente,0,true,myLib.general.TrovaFrmMain(_myMainForm)); //cliente
			this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
			AbilitaDisabilitaOperazioni(1);
			// bVerificaAreeInserite is saved and cleared only for the firmware read, then restored
			// on both the failure and the success path.
			bool stato=myComm.bVerificaAreeInserite;
			myComm.bVerificaAreeInserite=false;
			// If the firmware read fails, the connection is closed and the toolbar and cursor are
			// restored before returning; nothing further is read.
			if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware,ref _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
			{
				myComm.ChiudiConnessione();
				AbilitaDisabilitaOperazioni(0);
				this.Cursor=System.Windows.Forms.Cursors.Default;
				myComm.bVerificaAreeInserite=stato;
				return;
			}
			myComm.bVerificaAreeInserite=stato;
			
			// If LeggiPresenzaNexus returns false, no message is shown and control falls through
			// to the common cleanup at the end.
			if(myComm.LeggiPresenzaNexus(ref _ram))
			{
				if(_ram.DevPresenti.Nexus==1)
				{
					// qualinexus is reset before the dialog and then taken from dialogo._quali
					// after it closes. It is a bit mask of the blocks to read.
					qualinexus=0;
					frmLeggiScriviNexus dialogo=new frmLeggiScriviNexus(ref _ram,ref _DatiGlobali,ref _Cliente,true,ref qualinexus);
					dialogo.ShowDialog();
					qualinexus=dialogo._quali;
					dialogo.Close();dialogo.Dispose();dialogo=null;
					
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
					this.toolStripProgressBar1.Visible=true;
					this.toolStripProgressBar1.Minimum=0;
					this.toolStripProgressBar1.Value=0;
					// The bar has five steps, one per block below. Each step advances it whether
					// or not its bit is set, so it always reaches 5.
					this.toolStripProgressBar1.Maximum=5;
					this.toolStripProgressBar1.Value=0;
					this.toolStripProgressBar1.ProgressBar.Refresh();
					
					#region Elaborazione comandi da SMS
					// Bits 0 to 4 of qualinexus select SMS commands, call commands, SMS text,
					// other parameters and GPRS parameters. For example, qualinexus 5 (bits 0 and
					// 2) reads SMS commands and SMS text and skips the rest.
					if(myLib.general.IsBitSet(this.qualinexus,0))	myComm.LeggiComandiDaSMS(ref _ram,0);
					this.toolStripProgressBar1.Value++;
					this.toolStripProgressBar1.ProgressBar.Refresh();
					#endregion
					#region Elaborazione comandi da chiamata telefonica
					if(myLib.general.IsBitSet(this.qualinexus,1))	myComm.LeggiComandodachiamata(ref _ram,0);
					this.toolStripProgressBar1.Value++;
					this.toolStripProgressBar1.ProgressBar.Refresh();
					#endregion
					#region legge testo Xi invio SMS
					if(myLib.general.IsBitSet(this.qualinexus,2))	myComm.LeggiTestoXinvioSMS(ref _ram,0);
					this.toolStripProgressBar1.Value++;
					this.toolStripProgressBar1.ProgressBar.Refresh();
					#endregion
					#region legge altri parametri SmartLink, Nexus.
					if(myLib.general.IsBitSet(this.qualinexus,3)) myComm.LeggiAltriParNexus(ref _ram,0);
					this.toolStripProgressBar1.Value++;
					this.toolStripProgressBar1.ProgressBar.Refresh();
					#endregion
					#region legge parametri GPRS, Nexus
					if(myLib.general.IsBitSet(this.qualinexus,4)) myComm.LeggiGprsNexus(ref _ram,0);
					this.toolStripProgressBar1.Value++;
					this.toolStripProgressBar1.ProgressBar.Refresh();
					#endregion
					#region Aggiorna video
					// Option parameters are read and the form is repainted from _ram only when
					// some bit was set. With 0 the form keeps its current values.
					if(this.qualinexus!=0)
					{
						// lettura parametri opzioni Nexus
						myComm.LeggiParametri_Opzioni_Nexus(ref _ram);
						StructToForm();
					}
					#endregion
					this.toolStripProgressBar1.Visible=false;
					
					// The _Macro column's value list is rebuilt from GetMacroSmartLink after each
					// successful read on this path.
					ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList=GetMacroSmartLink();
				}
				else
				{
					// Shown when the panel reports no Nexus, that is, when DevPresenti.Nexus is
					// anything other than 1.
					MessageBox.Show(StringheFunct.CercaStringa(30042, _DatiGlobali.StringheGlobali, 101, true));
				}	
			}			
			// This is the common exit for both the success path and the no-Nexus path: the toolbar
			// is re-enabled, the connection closed and the cursor reset.
			AbilitaDisabilitaOperazioni(0);
			myComm.ChiudiConnessione();
			this.Cursor=System.Windows.Forms.Cursors.Default;
		}
	}
}
