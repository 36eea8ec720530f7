/*
 * Lets the user edit the subject text of e-mail event entries held in _ram.SmartLan, using the
 * EMailA table when _AttRip is "0" and EMailR otherwise. The full constructor stores the shared
 * data, the grid and the selection, then replaces the captions; Load copies the chosen entry's
 * subject into txtSubject. Each of the four buttons ends by closing the form. They target, in
 * turn, the chosen entry alone, the selected entries of the event group named by _dett (bounded by
 * general's lookups and zone tests), every selected entry below MAX_NUM_EVENTI, or default
 * subjects built from _TipoEvento and grid rows. Leaving by Escape or the close box stores
 * nothing. The private bound tables, description lookup and address builder all follow the layout
 * in which event groups lie back to back in one flat array.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class frmSubjectEmail : Form
    {
        /// <summary>
        /// Holds the SmartLan tables (EMailA, EMailR and AddressBook) that the button handlers
        /// write subjects into, and the Descrizioni tables read for event descriptions. Only the
        /// full constructor assigns it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Supplies StringheGlobali, the string table passed to CercaStringa for the form caption,
        /// the button captions and the fallback event descriptions. After the parameterless
        /// constructor it keeps its default value, and ImpostaLingua is not called on that path.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Index of the entry in EMailA or EMailR that the form was opened for. Load reads that
        /// entry's subject, btnAdd writes it, and btnImpostaPredefiniti overwrites it first. An
        /// index outside the table raises IndexOutOfRangeException while the form is loading.
        /// </summary>
        private int _SelIndex;
        /// <summary>
        /// Event group code compared with the general.IDX_* constants. btnAddPage passes it to the
        /// bound lookups and to isZona_dett, and runs the doubled-zone pass when it equals
        /// IDX_ALLARME_ZONA or IDX_ESCLUSIONE_ZONA.
        /// </summary>
        private int _dett;
        /// <summary>
        /// Table selector compared as an exact, ordinal string: only "0" means EMailA. Anything
        /// else means EMailR, including the default "" and a padded " 0", because no trimming
        /// happens.
        /// </summary>
        private string _AttRip = "";
        /// <summary>
        /// Prefix of every default subject that btnImpostaPredefiniti builds, joined to the grid
        /// description by " - ". An empty value gives subjects that begin with " - ".
        /// </summary>
        private string _TipoEvento = "";
        /// <summary>
        /// Grid read only by btnImpostaPredefiniti. Column 0 of each row holds the ID matched
        /// against table entries, and column 3 holds the description placed after the " - ".
        /// </summary>
        private UltraGrid _MyGrid;
        /// <summary>
        /// Row of _MyGrid whose column 3 text becomes the default subject of the _SelIndex entry.
        /// It must be a valid index into Rows when that button is clicked.
        /// </summary>
        private int _MyGridSelectedIndex;

        // ------------------------------------
        // Determina il lbound per il ciclo di copia dall'array (true)
        // ------------------------------------
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Each branch gives a zero-based range inside one event group: LBound is always 0 and
            // UBound is that group's size, used as an exclusive end. A dettaglio that matches no
            // branch leaves both ref arguments as the caller set them.
            if (dettaglio == general.IDX_ALLARME_ZONA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // The branches are independent ifs rather than else-ifs, so every one is tested and
            // the last match wins if two IDX constants ever share a value. Sabotage is sized by
            // MAX_NUM_ZONE alone, without the doubled zones that zone alarm adds.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE); }
            // Each area-based group sizes its range by MAX_NUM_PARTIZIONI. With 4 areas, for
            // example, the result is LBound 0 and UBound 4, so a loop that stops before UBound
            // visits indexes 0 to 3.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // IDX_TEMPOREALE_ZONE gets a zone-sized range here, yet CodificaDescrizioneEventi has
            // no branch for it. Its descriptions therefore come from the string-table fallback,
            // not from logici.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // The fourteen area groups from IDX_PARTIZIONE_NON_PRONTA_INS through
            // IDX_MANCATO_INS_AREA all give 0 to MAX_NUM_PARTIZIONI. Their order matters only in
            // DeterminaLUBound1, where it fixes each group's offset.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_DISARM_AREA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RESET_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_MANCATO_INS_AREA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            // The recognition groups for codes, keys, keyboards and MAX_NUM_PROXI each take their
            // size from their own constant. A constant above 32767 would make Convert.ToInt16
            // throw OverflowException.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI); }
            // Code and key recognition on an area go back to MAX_NUM_PARTIZIONI, and
            // CodificaDescrizioneEventi reads aree for both.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            // IDX_TELEFONATA_FALLITA is sized by MAX_NUM_TELEFONO, and CodificaDescrizioneEventi
            // indexes telefono[i] for it with the same zero-based i.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO); }
            // IDX_TIMER, IDX_TERMOSTATO_TASTIERA, IDX_SCENARIO and IDX_PROGRAMMABILE take their
            // sizes from MAX_NUM_TIMERS, MAX_NUM_TASTIERE, MAX_NUM_MODI_INS and
            // MAX_NUM_PROGRAMMABILE in turn. IDX_TERMOSTATO_TASTIERA shares its constant with
            // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA.
            if (dettaglio == general.IDX_TIMER) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS); }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE); }
            if (dettaglio == general.IDX_SCENARIO) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS); }
            if (dettaglio == general.IDX_PROGRAMMABILE) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE); }
            // Supertasto, panic and periodic test groups have fixed sizes of 3, 15 and 4. They are
            // not tied to any constant, so DeterminaLUBound1 repeats the same literals.
            if (dettaglio == general.IDX_SUPERTASTO) { LBound = (short)0; UBound = 3; }
            if (dettaglio == general.IDX_PANICO) { LBound = (short)0; UBound = 15; }
            // The group after this one is picked by IDX_TEST_PERIODICI + 1 rather than by a named
            // constant. Because it is the last branch, it overrides any earlier branch whose
            // constant has that same value.
            if (dettaglio == general.IDX_TEST_PERIODICI) { LBound = (short)0; UBound = 4; }
            // The group after IDX_TEST_PERIODICI has nine fewer slots than MAX_NUM_EVENTI_LIBERI
            // here, while DeterminaLUBound1 gives the same group the full MAX_NUM_EVENTI_LIBERI.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9); }
        }

        // ------------------------------------
        // Determina il lbound per il ciclo di copia nell'array (false)
        // ------------------------------------
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // This gives the absolute slice of each group in the flat event array. The groups lie
            // back to back in the order of these branches, so each LBound equals the previous
            // branch's UBound. For example, with 8 zones and 8 doubled zones, IDX_ALLARME_ZONA
            // covers 0..16, IDX_SABOTAGGIO_TERMINALE covers 16..24, and
            // IDX_ALLARME_PARTIZIONE_INS_TOTALE starts at 24. Inserting or resizing a group means
            // changing every later line.
            if (dettaglio == general.IDX_ALLARME_ZONA) { LBound = (short)0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // Convert.ToInt16 throws OverflowException if a running sum goes past 32767, so the
            // constants must keep the whole layout within a short.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE); }
            // Adding MAX_NUM_PARTIZIONI = 4 to the example above, this group covers 24..28.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI); }
            // Under the same example, the perimeter group covers 28..32. Each LBound repeats the
            // previous branch's UBound expression term for term, so editing one sum means editing
            // the next branch's LBound as well.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // Area sabotage closes the first run of three area groups, at 32..36 in the example.
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // Zone exclusion and real-time zone groups take zones plus doubled zones, like zone
            // alarm. Sabotage takes only MAX_NUM_ZONE.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // In the example, the exclusion group covers 36..52 and this real-time zone group
            // covers 52..68, since each adds MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); }
            // Fourteen area groups follow back to back, each MAX_NUM_PARTIZIONI long. In the
            // example they run from 68 to 124, with this one at 68..72 and the next at 72..76.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // Continuing the example, IDX_INSERIMENTO_EFF_PART covers 80..84 and
            // IDX_INSERIMENTO_EFF_PART_STAY covers 84..88.
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // IDX_DISARM_AREA takes 88..92 in the example. It has a slot here and in
            // DeterminaLUBound, but CodificaDescrizioneEventi gives it no branch of its own.
            if (dettaglio == general.IDX_DISARM_AREA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RESET_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // In the example, IDX_TEMPO_DI_INGRESSO_PARTIZIONE covers 100..104, four slots after
            // IDX_TEMPO_DI_USCITA_PARTIZIONE.
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // IDX_MANCATO_INS_AREA ends the area run at 124 in the example. That is where the
            // code, key, keyboard and reader recognition groups begin.
            if (dettaglio == general.IDX_MANCATO_INS_AREA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // From here the sums add the group constants in branch order: MAX_NUM_CODICI, then
            // MAX_NUM_CHIAVI, MAX_NUM_TASTIERE and MAX_NUM_PROXI. With 32 codes, for example, this
            // group covers 124..156.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI); }
            // With 32 codes and 16 keys in the example, the key group spans 156..172.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI); }
            // Two more area groups follow the reader group, so MAX_NUM_PARTIZIONI appears again
            // after MAX_NUM_PROXI in every later sum.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); }
            // IDX_TELEFONATA_FALLITA, IDX_TIMER, IDX_TERMOSTATO_TASTIERA, IDX_SCENARIO and
            // IDX_PROGRAMMABILE are appended in that order, each adding its own constant to the
            // running total.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO); }
            if (dettaglio == general.IDX_TIMER) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS); }
            // The thermostat group adds MAX_NUM_TASTIERE a second time, apart from the keyboard
            // recognition group counted earlier.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE); }
            if (dettaglio == general.IDX_SCENARIO) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS); }
            if (dettaglio == general.IDX_PROGRAMMABILE) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE); }
            // The literals 3, 15 and 4 must match the fixed group sizes in DeterminaLUBound, or
            // later offsets shift.
            if (dettaglio == general.IDX_SUPERTASTO) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3); }
            // Writing S for the supertasto start, supertasto covers S..S+3 and this group covers
            // S+3..S+18.
            if (dettaglio == general.IDX_PANICO) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15); }
            // Under the same notation, IDX_TEST_PERIODICI covers S+18..S+22.
            if (dettaglio == general.IDX_TEST_PERIODICI) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4); }
            // The last group starts at S+22 and runs for MAX_NUM_EVENTI_LIBERI slots. Its UBound
            // is therefore the total length of the layout this method describes.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1) { LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4); UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4 + general.MAX_NUM_EVENTI_LIBERI); }
        }

        // ------------------------------------
        // Descrizione dell'evento
        // ------------------------------------
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            // Any index outside a description table, or any lookup failure, yields an empty string
            // instead of an exception.
            try
            {
                // Zone descriptions are trimmed and area descriptions are not, so the two kinds
                // can carry different padding in a subject.
                if (dettaglio == general.IDX_ALLARME_ZONA) { return _ram.Descrizioni.logici[i].descrizione.Trim(); }
                // Index i is relative to the group, as in DeterminaLUBound, so i = 0 gives the
                // first zone description whatever the group's offset in the flat array.
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) { return _ram.Descrizioni.logici[i].descrizione.Trim(); }
                // Area groups return aree[i].descrizione untouched, so a null there comes back as
                // null. A null zone description makes Trim throw instead, and the catch returns
                // "".
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) { return _ram.Descrizioni.logici[i].descrizione.Trim(); }
                // IDX_TEMPOREALE_ZONE has no branch next to the other zone groups, so it reaches
                // the string-table fallback at the end.
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) { return _ram.Descrizioni.aree[i].descrizione; }
                // IDX_DISARM_AREA is not listed among these area branches, so it also falls
                // through to the string-table fallback.
                if (dettaglio == general.IDX_RESET_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                // IDX_FORZINS_PARTIZIONE and IDX_MANCATO_INS_AREA have no branch either and use
                // the fallback.
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                // Each recognition group reads its own description table. An i at or past that
                // table's length throws, and the catch turns the result into an empty string.
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) { return _ram.Descrizioni.codici[i].descrizione; }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) { return _ram.Descrizioni.chiavi[i].descrizione; }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) { return _ram.Descrizioni.tastiere[i].descrizione; }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) { return _ram.Descrizioni.proxi[i].descrizione; }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) { return _ram.Descrizioni.aree[i].descrizione; }
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) { return _ram.Descrizioni.telefono[i].descrizione; }
                // After IDX_TIMER, the groups IDX_TERMOSTATO_TASTIERA, IDX_SCENARIO,
                // IDX_PROGRAMMABILE, IDX_PANICO and IDX_TEST_PERIODICI have no branch and take the
                // fallback below.
                if (dettaglio == general.IDX_TIMER) { return _ram.Descrizioni.timers[i].descrizione; }
                // Supertasto gets a shared label plus a three-digit, one-based number, so i = 0
                // gives the label followed by "001". Every dettaglio not listed above falls
                // through to the string table entry 125 + i + 1.
                if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Entry 125 of the 9150 lookup serves as the shared label, so i = 11 gives
                    // that label, a space and "012". The format pads to at least three digits, so
                    // i = 999 gives "1000". In the fallback, i = 0 asks for entry 126 and i = 4
                    // for entry 130. Every group that reaches it shares that one sequence, so
                    // equal i values give equal text.
                    return (myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true)
                        + " "
                        + (i + 1).ToString("000"));
                }
                else { return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true); }
            }
            catch { return ""; }
        }

        // ------------------------------------
        // Codifica dell'indirizzo email di destinazione
        // ------------------------------------
        private string CodificaAddress(int Address)
        {
            // Starts empty, so an Address with no matching bits, including 0, returns an empty
            // string.
            string sAdd = "";

            // Bit i of Address selects AddressBook[i], so Address = 5 picks entries 0 and 2.
            for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                // Address is converted to unsigned on each pass. A negative Address makes
                // Convert.ToUInt32 throw OverflowException on the first entry, while an empty
                // AddressBook returns "" without converting. Convert.ToByte(i) limits the bit
                // index to 0..255.
                if (myLib.general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(i)))
                {
                    // Entries are appended in address-book order, each followed by "; ". Bits 0
                    // and 2 with e-mails E0 and E2 build "E0; E2; ". An entry with an empty EMail
                    // still adds its separator.
                    sAdd = sAdd + _ram.SmartLan.AddressBook[i].EMail + "; ";
                }
            }
            // Remove the trailing "; " left by the loop. With no bits set, the result is an empty
            // string.
            if (sAdd.Length > 2)
            {
                // Dropping the last two characters turns "E0; E2; " into "E0; E2". A single
                // selected entry with an empty EMail leaves "; ", whose length is 2, so it is
                // returned unchanged.
                sAdd = sAdd.Substring(0, sAdd.Length - 2);
            }
            return sAdd;

        }
        // ------------------------------------
        // Costruttore
        // ------------------------------------
        public frmSubjectEmail()
        {
            // With this constructor the fields keep their initial values: _AttRip stays "", so
            // StructToForm takes the EMailR branch at index 0. ImpostaLingua is not called, so the
            // designer captions remain.
            InitializeComponent();
        }

        // ------------------------------------
        // Costruttore
        // ------------------------------------
        public frmSubjectEmail(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string tipoEvento, UltraGrid mygrid, int mygridSelectedIndex)
        {
            // Fields are set before InitializeComponent, and ImpostaLingua runs after it because
            // it writes to the buttons that InitializeComponent creates.
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _dett = dett;
            // The grid and its selected row are only read when btnImpostaPredefiniti is clicked,
            // so the grid must still hold the same rows at that time.
            _MyGrid = mygrid;
            _TipoEvento = tipoEvento;
            _MyGridSelectedIndex = mygridSelectedIndex;
            // InitializeComponent wires the Load handler, so StructToForm runs on first display
            // with every field above already set.
            InitializeComponent();
            ImpostaLingua();
        }
        // ------------------------------------
        // Lingua
        // ------------------------------------
        private void ImpostaLingua()
        {
            // Captions come from the global string table and replace the designer texts at
            // construction.
            this.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 158, true);
            // The form title comes from entry 158 of the 9420 lookup. The four buttons take
            // entries 104 to 107 of the 9433 lookup in the order single entry, group, all,
            // defaults.
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
            btnImpostaPredefiniti.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 107, true);
        }

        // ------------------------------------
        // Struttura dati -> form
        // ------------------------------------
        private void StructToForm()
        {
            // An _AttRip of "0" selects the EMailA table. Any other value, not only "1", selects
            // EMailR. The same rule holds in every handler below.
            if (_AttRip == "0")
            {
                // TextBox.MaxLength limits only what the user types, so a stored subject longer
                // than 512 characters is shown in full. A null subject shows an empty box.
                txtSubject.Text = _ram.SmartLan.EMailA[_SelIndex].Subject;
            }
            else
            {
                // EMailR is indexed with the same _SelIndex, so that index must be valid for
                // whichever table _AttRip selects.
                txtSubject.Text = _ram.SmartLan.EMailR[_SelIndex].Subject;
            }
        }
        // ------------------------------------
        // Form -> struttura dati
        // ------------------------------------
        private void FormToStruct()
        {
        }
        // ------------------------------------
        // Form Load
        // ------------------------------------
        private void frmSubjectEmail_Load(object sender, EventArgs e)
        {
            // Load runs once, before the form is first shown, so the text box starts from the
            // stored subject and not from the designer's empty text.
            StructToForm();
        }

        // ------------------------------------
        // Form closing
        // ------------------------------------
        private void frmSubjectEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form never writes txtSubject back. A subject is stored only by one of
            // the four buttons, so Escape or the close box discards the edit.
            FormToStruct();
        }
        // ------------------------------------
        // Gestione tastiera
        // ------------------------------------
        private void frmSubjectEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the text box does. Keys.Escape's
            // hash code is its enum value, 27, which matches the Escape character.
            if (e.KeyChar == Keys.Escape.GetHashCode())
                Close();
        }

        // ------------------------------------
        // Aggiungi dettaglio
        // ------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FormToStruct();
            // The text is stored as typed, with no trimming, so an empty box stores an empty
            // subject.
            if (_AttRip == "0")
            {
                // Only the entry at _SelIndex is written, whether or not its Sel flag is set.
                _ram.SmartLan.EMailA[_SelIndex].Subject = txtSubject.Text;
            }
            else
            {
                _ram.SmartLan.EMailR[_SelIndex].Subject = txtSubject.Text;
            }
            // Close raises FormClosing, which writes nothing further, so the subject stored above
            // is final for this form.
            Close();
        }

        // ------------------------------------
        // Aggiungi pagina
        // ------------------------------------
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            // Variables passed by ref must be assigned first. Starting all four at 0 means that if
            // a lookup left its pair untouched, the loop below would run zero times.
            short LBoundA = 0;
            short UBoundA = 0;
            short LBoundR = 0;
            short UBoundR = 0;

            FormToStruct();
            // The A pair is the absolute slice of the group in the flat array, and the R pair is
            // its zero-based range. Both come from the shared general versions of these lookups.
            general.DeterminaLUBound1(_dett, ref LBoundA, ref UBoundA);
            general.DeterminaLUBound(_dett, ref LBoundR, ref UBoundR);

            // Only entries that pass isZona_dett and have Sel set get the subject. Unselected
            // entries in the group keep their own text.
            for (short costrRam = LBoundA; costrRam < UBoundA; costrRam++)
            {
                // Entries for which isZona_dett returns false are skipped whatever their Sel flag.
                // The test receives the absolute index costrRam.
                if (general.isZona_dett(_ram, _dett, costrRam))
                {
                    if (_AttRip == "0")
                    {
                        // The index adds LBoundR to costrRam. The slice start, if applied, comes
                        // from the value costrRam already starts at.
                        if (_ram.SmartLan.EMailA[costrRam + LBoundR].Sel)
                        {
                            // In the layout example, area sabotage gives costrRam 32..35, so with
                            // LBoundR 0 the entries written are EMailA[32] through EMailA[35].
                            _ram.SmartLan.EMailA[costrRam + LBoundR].Subject = txtSubject.Text;
                        }
                    }
                    else
                    {
                        if (_ram.SmartLan.EMailR[costrRam + LBoundR].Sel)
                        {
                            // EMailR follows the same rule. Entries outside the range, or not
                            // selected, keep their current subject.
                            _ram.SmartLan.EMailR[costrRam + LBoundR].Subject = txtSubject.Text;
                        }
                    }
                }
            }
            // Zone alarm and zone exclusion also have doubled-zone entries, stored MAX_NUM_ZONE
            // places after the plain zone. This second pass updates those entries when isDouble
            // reports the zone as doubled.
            if (_dett == general.IDX_ALLARME_ZONA | _dett == general.IDX_ESCLUSIONE_ZONA)
            {
                // This pass walks the same A range a second time and tests isDouble instead of
                // isZona_dett.
                for (short costrRam = LBoundA; costrRam < UBoundA; costrRam++)
                {
                    if (general.isDouble(_ram, costrRam))
                    {
                        if (_AttRip == "0")
                        {
                            // With MAX_NUM_ZONE 8 and LBoundR 0, costrRam 3 maps to entry 11. The
                            // Sel flag of that doubled entry, not of entry 3, decides whether it
                            // changes.
                            if (_ram.SmartLan.EMailA[costrRam + LBoundR + general.MAX_NUM_ZONE].Sel)
                            {
                                _ram.SmartLan.EMailA[costrRam + LBoundR + general.MAX_NUM_ZONE].Subject = txtSubject.Text;
                            }
                        }
                        else
                        {
                            if (_ram.SmartLan.EMailR[costrRam + LBoundR + general.MAX_NUM_ZONE].Sel)
                            {
                                _ram.SmartLan.EMailR[costrRam + LBoundR + general.MAX_NUM_ZONE].Subject = txtSubject.Text;
                            }
                        }
                    }
                }
            }
            // The form closes only after both passes, and FormClosing undoes nothing written here.
            Close();
        }

        // ------------------------------------
        // Aggiungi a tutti
        // ------------------------------------
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            FormToStruct();
            // This covers every event slot from 0 to MAX_NUM_EVENTI, regardless of group, but
            // still only the entries with Sel set.
            for (short costrRam = 0; costrRam < general.MAX_NUM_EVENTI; costrRam++)
            {
                // _AttRip does not change inside the loop, so one table is updated across the
                // whole range.
                if (_AttRip == "0")
                {
                    // The chosen table needs at least MAX_NUM_EVENTI entries. A shorter one throws
                    // IndexOutOfRangeException partway, after the earlier selected entries have
                    // already been updated.
                    if (_ram.SmartLan.EMailA[costrRam].Sel)
                    {
                        _ram.SmartLan.EMailA[costrRam].Subject = txtSubject.Text;
                    }
                }
                else
                {
                    if (_ram.SmartLan.EMailR[costrRam].Sel)
                    {
                        _ram.SmartLan.EMailR[costrRam].Subject = txtSubject.Text;
                    }
                }
            }
            // A click with no selected entries still closes the form and leaves every subject as
            // it was.
            Close();
        }

        // ------------------------------------
        // Imposta predefiniti per slezionati
        // ------------------------------------
        private void btnImpostaPredefiniti_Click(object sender, EventArgs e)
        {
            // Attuali
            if (_AttRip == "0")
            {
                // The chosen entry is always set first, even if it is not selected. Its subject is
                // built as type + " - " + description from grid column 3, for example "Alarm -
                // Kitchen".
                _ram.SmartLan.EMailA[_SelIndex].Subject = _TipoEvento + " - " + _MyGrid.Rows[_MyGridSelectedIndex].Cells[3].Value.ToString();
            }
            else
            {
                // In either branch the default subject ignores txtSubject. A null in column 3 of
                // the selected row makes ToString throw before this entry changes.
                _ram.SmartLan.EMailR[_SelIndex].Subject = _TipoEvento + " - " + _MyGrid.Rows[_MyGridSelectedIndex].Cells[3].Value.ToString();
            }
            // Each grid row is matched to table entries by the ID in column 0. Every selected
            // entry with that ID gets the row's default subject, so duplicate IDs all receive the
            // same text.
            for (short costrGrid = 0; costrGrid < _MyGrid.Rows.Count; costrGrid++)
            {
                // The loop bound is EMailA.Length for both tables, so EMailR is walked over the
                // same number of entries as EMailA.
                for (int costrRam = 0; costrRam < _ram.SmartLan.EMailA.Length; costrRam++)
                {
                    // && short-circuits, so column 0 of a row is read and converted only for
                    // entries whose Sel is set. A non-numeric string in that cell makes
                    // Convert.ToInt32 throw FormatException.
                    if (_AttRip == "0")
                    {
                        // Convert.ToInt32 turns a null cell into 0, so such a row matches entries
                        // whose ID is 0. A null in column 3 makes ToString throw.
                        if (_ram.SmartLan.EMailA[costrRam].Sel && _ram.SmartLan.EMailA[costrRam].ID == Convert.ToInt32(_MyGrid.Rows[costrGrid].Cells[0].Value))
                        {
                            // Rows are visited in grid order and later matches overwrite earlier
                            // ones, so when two rows carry the same ID the last row's description
                            // stays. With _TipoEvento "Alarm" and a row holding ID 12 and "Hall",
                            // each selected entry with ID 12 ends up as "Alarm - Hall".
                            _ram.SmartLan.EMailA[costrRam].Subject = _TipoEvento + " - " + _MyGrid.Rows[costrGrid].Cells[3].Value.ToString();
                        }
                    }
                    else
                    {
                        if (_ram.SmartLan.EMailR[costrRam].Sel && _ram.SmartLan.EMailR[costrRam].ID == Convert.ToInt32(_MyGrid.Rows[costrGrid].Cells[0].Value))
                        {
                            // The _SelIndex entry set above is overwritten here if it is selected
                            // and its ID matches some row. In that case the matching row's text
                            // replaces the one taken from _MyGridSelectedIndex.
                            _ram.SmartLan.EMailR[costrRam].Subject = _TipoEvento + " - " + _MyGrid.Rows[costrGrid].Cells[3].Value.ToString();
                        }
                    }
                }

            }
            // The loops make one comparison per row for each of EMailA.Length entries. The form
            // then closes without txtSubject having been read.
            Close();
        }
    }
}
