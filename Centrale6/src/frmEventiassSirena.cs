/*
 * Lists every event in _ram.evento4 whose direct on or off output, or one of its added on or off
 * output slots, points at one siren, and lets the user clear those links one at a time or all
 * together. The constructor stores the shared references, ImpostaLingua builds the grid columns,
 * and AggiungiEventiSirena walks every event type to turn each match into a row keyed by a string
 * such as "OUTON-70". Both click handlers split that key, write a zero or clear one bit in
 * _ram.evento4, and then rebuild the whole list from _ram. The siren number in _sirena is fixed at
 * construction, and every comparison adds it to the same output base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale6
{
    /// <summary>
    /// Lists every panel event whose on or off action drives the siren given in the constructor,
    /// and lets the installer clear those links in _ram. Each row's hidden _TIPOLOGIA key records
    /// which event field to clear, so building the list and removing from it must agree on the key
    /// format.
    /// </summary>
    public class frmEventiassSirena : Form
    {
#region variabili
        /// <summary>
        /// Panel memory that is read when the list is built and written by both removal handlers;
        /// the evento4, OutAddrOn, OutAddrOff and Terminali arrays are all read from it.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Supplies StringheGlobali, the string table that every caption, label and row text is
        /// looked up in.
        /// </summary>
        public globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Passed to the firmware version checks and to the display and description helpers, so the
        /// same _ram can list different events for different customer data.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Zero-based siren number. Each match test compares against MAX_NUM_TERMINALI_FISICI +
        /// MAX_NUM_USCITE_FISSE + _sirena + 1.
        /// </summary>
        public byte _sirena;
#endregion
#region metodi
        /// <summary>
        /// ImpostaLingua must run before AggiungiEventiSirena, because it creates the "RIGHE" band
        /// columns that the rows are added to.
        /// </summary>
        public frmEventiassSirena(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, byte sirena)
        {
            // Must run first: ImpostaLingua and AggiungiEventiSirena use ultraDataSource2 and
            // GridListaOggetti, which are created here.
            this.InitializeComponent();
            // The fields are set before ImpostaLingua because it reads _datiglob.StringheGlobali,
            // and the list builder reads all four.
            _ram = ram;
            _datiglob = DatiGlobali;
            _Cliente = cliente;
            _sirena = sirena;
            ImpostaLingua();
            AggiungiEventiSirena();
        }

        /// <summary>
        /// Clears the rows and rebuilds the band columns, so calling it again drops every listed
        /// assignment until AggiungiEventiSirena runs.
        /// </summary>
        public void ImpostaLingua()
        {
            // Texts come from CercaStringa by string id; where a third argument is given it
            // selects a sub-index within that id.
            this.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 108);
            // Rows are cleared before the columns are rebuilt, so no row is left holding values
            // for the old column set.
            this.ultraDataSource2.Rows.Clear();
            // The band key is set before any column is added, because each later layout call looks
            // up the band by the name "RIGHE".
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            // The order of these four Add calls fixes the positional order used by every Rows.Add
            // in AggiungiEventiSirena: key first, then the event-type label, then the description.
            ultraDataSource2.Band.Columns.Add("_TIPOLOGIA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO_EVENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Read-only only blocks edits; the button style set below still raises ClickCellButton
            // on this column.
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The event-type column has a blank header, so only the description and button columns
            // are titled.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO_EVENTO"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption =
                myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali);

            // Widths are in pixels and total 460, which fits inside the 481-pixel grid set in
            // InitializeComponent.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO_EVENTO"].Width = 150;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 250;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;

            // Rows.Add never supplies a fourth value, so each _SPUNTA cell is an empty button
            // whose only role is to raise ClickCellButton for its row.
            this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption =
                myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali);

            // _TIPOLOGIA holds the removal key, such as "OUTON-12" or "OUTADDROFF-12-3". It is
            // hidden from view but is read back when a row is removed.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPOLOGIA"].Hidden = true;
            // The link label's design-time text is replaced here by the localized one.
            this.lntEliminaTutti.Text = myLib.StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, 100);
        }

        /// <summary>
        /// Returns true for every event type except the four zone-related ones. For those four, it
        /// returns true only when term is below MAX_NUM_ZONE and that terminal's tipo_term is 0, 2
        /// or 3.
        /// </summary>
        public bool isZona_3(int dettaglio, int term)
        {
            // These four types are the ones whose item index is a terminal number, so only they
            // are filtered by terminal type.
            if ((dettaglio == general.IDX_ALLARME_ZONA ||
                 dettaglio == general.IDX_TEMPOREALE_ZONE ||
                 dettaglio == general.IDX_SABOTAGGIO_TERMINALE ||
                 dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                // Checked first so that _ram.Terminali is never indexed with a term at or above
                // MAX_NUM_ZONE.
                if ((term) < general.MAX_NUM_ZONE)
                {
                    // Example: with MAX_NUM_ZONE at least 6, a term of 5 whose tipo_term is 1
                    // returns false, and the item's rows are not listed.
                    if ((_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            // Any other event type is listed without a terminal check.
            return true;
        }

        /// <summary>
        /// Rebuilds the whole list from _ram on every call. The click handlers call it after each
        /// change, so the grid always shows the current state rather than patched rows.
        /// </summary>
        public void AggiungiEventiSirena()
        {
            // Holds the same value as dettaglio and is used only for the default string sub-index.
            int i = 0;
            // Running evento4 position for the single-slot types. It is declared outside the loop
            // so that it keeps counting from one type to the next.
            int index = 0;
            // Event-type label for the current dettaglio, shared by every row of that type.
            string hlp = "";
            // Text placed in the _DESCRIZIONE column of each row that is added.
            string hlp1;
            // Stays false when no row matches; the placeholder row at the end depends on it.
            bool Variato = false;
            // Without this clear, each rebuild after a removal would append a second copy of the
            // list.
            this.ultraDataSource2.Rows.Clear();

            // hlp is the event-type label, chosen per dettaglio before any rows for that type are
            // added.
            for (var dettaglio = 0; dettaglio < general.MAX_NUM_INT_EVENTI; dettaglio++)
            {
                // Example: dettaglio 40 that reaches the default case looks up string 9864 with
                // sub-index 540.
                i = dettaglio;

                // The firmware checks are tested in this order, so a dettaglio matching the 3.0
                // cases never reaches the 5.0 range below.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && dettaglio == general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                {
                    // The cabinet-tamper type gets its own label instead of the generic 9864
                    // string.
                    hlp = myLib.StringheFunct.CercaStringa(30103, _datiglob.StringheGlobali, 101);
                }
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    // The keypad-thermostat type likewise gets its own string id.
                    hlp = myLib.StringheFunct.CercaStringa(30102, _datiglob.StringheGlobali);
                }
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0") && dettaglio >= 123)
                {
                    // Offsets from 123 select consecutive strings; for example, dettaglio 125
                    // gives points 2 and string sub-index 102.
                    var points = dettaglio - 123;

                    // Dettaglio 118 to 122 fail the >= 123 test, so they reach the switch below
                    // even when the 5.0 check passes.
                    hlp = myLib.StringheFunct.CercaStringa(30195, _datiglob.StringheGlobali, 100 + points);
                }
                else
                {
                    // Covers firmware that fails the checks above. 118 to 122 map to sub-indices
                    // 123 to 127, and any other dettaglio maps to 500 plus its own value.
                    switch (dettaglio)
                    {
                        // Each case uses a sub-index five above dettaglio; for example, 120 gives
                        // 125.
                        case 118:
                            hlp = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 123);
                            break;
                        case 119:
                            hlp = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 124);
                            break;
                        case 120:
                            hlp = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 125);
                            break;
                        case 121:
                            hlp = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 126);
                            break;
                        case 122:
                            hlp = myLib.StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 127);
                            break;
                        default:
                            // Example: dettaglio 7 gives sub-index 507.
                            hlp = myLib.StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali, 500 + i);
                            break;
                    }
                }

                #region alarms

                // Reset for each dettaglio; the bound calls below fill them by ref.
                short index_m = 0;
                short index_M = 0;
                short index1_m = 0;
                short index1_M = 0;
                short index2_m = 0;
                short index2_M = 0;
                // index_m and index_M give the range of items for this dettaglio, and index2_m is
                // the offset that turns an item number into an evento4 position. A zero range
                // sends the type down the single-slot path below.
                general.DeterminaLUBound1_NoMSC(dettaglio, ref index_m, ref index_M);
                general.DeterminaLUBound_NoMSC(dettaglio, ref index2_m, ref index2_M);
                // A zero range means the type has no per-item range. In that case one evento4 slot
                // at the running index is checked, and index advances by exactly one.
                if (index_m == 0 && index_M == 0)
                {
                    //eccezioni
                    general.DeterminaLUBound(general.IDX_MISCELANNEA, ref index1_m, ref index1_M);
                    // In this path index2_m is overwritten with the start of the video block,
                    // while index1_m holds the start of the plain block. Both are used only to
                    // turn the running index into an item number.
                    general.DeterminaLUBound(general.IDX_MISCELANNEA_VIDEO, ref index2_m, ref index2_M); ;
                    // A negative difference means index is still before the video block, so the
                    // plain block below is used instead.
                    if ((index - index2_m) >= 0)
                    {
                        // Example: with index 70 and index2_m 64, item 6 of the video block is
                        // checked. Rows are added only if VerificaSeMostrareEvento returns true.
                        if (general.VerificaSeMostrareEvento(_ram, (index) - (index2_m), general.IDX_MISCELANNEA_VIDEO,
                            _Cliente, false))
                        {
                            // Single-slot events have no per-item detail, so the type label alone
                            // is the description.
                            hlp1 = hlp;
                            // A siren is stored as an output number after all physical terminals
                            // and fixed outputs, counted from 1. With _sirena 0, the match is
                            // MAX_NUM_TERMINALI_FISICI + MAX_NUM_USCITE_FISSE + 1.
                            if (_ram.evento4[index].uscita_on == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                            {
                                // Any match sets Variato, which suppresses the placeholder row at
                                // the end.
                                Variato = true;
                                // The key holds the evento4 position itself, which the removal
                                // handlers use directly; index 70 gives "OUTON-70".
                                this.ultraDataSource2.Rows.Add("OUTON-" + index.ToString(),
                                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), hlp1);
                            }

                            // The on and off outputs are tested separately, so one event can
                            // produce both an OUTON and an OUTOFF row.
                            if (_ram.evento4[index].uscita_off == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                            {
                                Variato = true;
                                this.ultraDataSource2.Rows.Add("OUTOFF-" + index.ToString(),
                                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), hlp1);
                            }

                            // Added on-outputs use 16 slots tested with IsBitSet16 on a 16-bit
                            // mask, while added off-outputs below use 8 slots on an 8-bit mask.
                            // The removal code clears them with the matching SetBit16 or SetBit.
                            for (byte outputs = 0; outputs < 16; outputs++)
                            {
                                // A row appears only when the added output slot is mapped to this
                                // siren and the event also has that slot's bit set.
                                if (((int)_ram.OutAddrOn[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet16(_ram.evento4[index].output_added_on, outputs)))
                                {
                                    // Example: slot 5 at index 70 gives the key "OUTADDRON-70-5"
                                    // and the label sub-index 105.
                                    Variato = true;
                                    this.ultraDataSource2.Rows.Add("OUTADDRON-" + index.ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                }
                            }

                            // Only slots 0 to 7 of OutAddrOff are examined, matching the 8-bit
                            // output_added_off mask.
                            for (byte outputs = 0; outputs < 8; outputs++)
                            {
                                if (((int)_ram.OutAddrOff[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet(_ram.evento4[index].output_added_off, outputs)))
                                {
                                    Variato = true;
                                    this.ultraDataSource2.Rows.Add("OUTADDROFF-" + index.ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Example: with index 10 and index1_m 4, item 6 of the plain block is
                        // checked.
                        if (general.VerificaSeMostrareEvento(_ram, (index) - (index1_m), general.IDX_MISCELANNEA, _Cliente, false))
                        {
                            // The checks below repeat those of the video branch and build the same
                            // key formats from the running index.
                            hlp1 = hlp;
                            if (_ram.evento4[index].uscita_on == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                            {
                                Variato = true;
                                this.ultraDataSource2.Rows.Add("OUTON-" + index.ToString(),
                                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), hlp1);
                            }

                            if (_ram.evento4[index].uscita_off == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                            {
                                Variato = true;
                                this.ultraDataSource2.Rows.Add("OUTOFF-" + index.ToString(),
                                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), hlp1);
                            }

                            for (byte outputs = 0; outputs < 16; outputs++)
                            {
                                if (((int)_ram.OutAddrOn[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet16(_ram.evento4[index].output_added_on, outputs)))
                                {
                                    Variato = true;
                                    this.ultraDataSource2.Rows.Add("OUTADDRON-" + index.ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                }
                            }

                            for (byte outputs = 0; outputs < 8; outputs++)
                            {
                                if (((int)_ram.OutAddrOff[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet(_ram.evento4[index].output_added_off, outputs)))
                                {
                                    Variato = true;
                                    this.ultraDataSource2.Rows.Add("OUTADDROFF-" + index.ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                }
                            }
                        }
                    }

                    // index counts slots across all types and is not reset per dettaglio. Changing
                    // how far it advances shifts every later single-slot lookup.
                    index++;
                }
                else
                {

                    // Unlike the single-slot path, evento4 is addressed here as i2 + index2_m,
                    // while index still counts one per item.
                    for (int i2 = index_m; i2 < index_M; i2++)
                    {
                        // Display is decided by the item number i2 within this type, not by the
                        // evento4 position.
                        if (general.VerificaSeMostrareEvento(_ram, i2, dettaglio, _Cliente, false))
                        {
                            // Rows are listed only for items that pass isZona_3. The duplicate
                            // check below runs even when isZona_3 returns false.
                            if (isZona_3(dettaglio, i2))
                            {
                                // Example: with index2_m 200 and i2 3, evento4[203] is tested and
                                // the key is "OUTON-203". In this path the order is on, added on,
                                // off, added off.
                                if (_ram.evento4[i2 + index2_m].uscita_on == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                                {
                                    // Each matching row rebuilds hlp1 with the item description,
                                    // so rows for different items never share a label.
                                    Variato = true;
                                    // The label is built only when a row is added, so it is
                                    // computed just for matching items.
                                    hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2);
                                    // The key uses i2 + index2_m, not i2, so that removal writes
                                    // to the same evento4 entry that was tested.
                                    this.ultraDataSource2.Rows.Add("OUTON-" + (i2 + index2_m).ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), hlp1);
                                }
                                // Added-on slots of this item are tested against OutAddrOn, as in
                                // the single-slot path.
                                for (byte outputs = 0; outputs < 16; outputs++)
                                {
                                    if (((int)_ram.OutAddrOn[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet16(_ram.evento4[i2 + index2_m].output_added_on, outputs)))
                                    {
                                        Variato = true;
                                        hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2);
                                        this.ultraDataSource2.Rows.Add("OUTADDRON-" + (i2 + index2_m).ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                    }
                                }
                                // The off output is tested after the added-on slots, so OUTOFF
                                // rows follow OUTADDRON rows for the same item.
                                if (_ram.evento4[i2 + index2_m].uscita_off == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                                {
                                    Variato = true;
                                    hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2);
                                    this.ultraDataSource2.Rows.Add("OUTOFF-" + (i2 + index2_m).ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), hlp1);
                                }

                                // Eight added-off slots, tested on the 8-bit mask with IsBitSet.
                                for (byte outputs = 0; outputs < 8; outputs++)
                                {
                                    if (((int)_ram.OutAddrOff[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet(_ram.evento4[i2 + index2_m].output_added_off, outputs)))
                                    {
                                        Variato = true;
                                        hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2);
                                        this.ultraDataSource2.Rows.Add("OUTADDROFF-" + (i2 + index2_m).ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                    }
                                }
                            }
                            //gestione dell'eventuale doppione
                            if ((dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_ESCLUSIONE_ZONA) && general.isDouble(_ram, i2))
                            {
                                // The duplicate of a zone sits MAX_NUM_ZONE slots after the zone
                                // itself in evento4. Its description, however, is looked up at i2
                                // + MAX_NUM_ZONE_DOUBLING.
                                if (_ram.evento4[i2 + index2_m + general.MAX_NUM_ZONE].uscita_on == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                                {
                                    // The duplicate's rows carry keys at i2 + index2_m +
                                    // MAX_NUM_ZONE, so removal clears the duplicate's entry and
                                    // leaves the zone's own entry as it is.
                                    Variato = true;
                                    hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2 + general.MAX_NUM_ZONE_DOUBLING);
                                    // Example: with index2_m 200, MAX_NUM_ZONE 64 and i2 3, the
                                    // key is "OUTON-267".
                                    this.ultraDataSource2.Rows.Add("OUTON-" + (i2 + index2_m + general.MAX_NUM_ZONE).ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), hlp1);
                                }

                                for (byte outputs = 0; outputs < 16; outputs++)
                                {
                                    if (((int)_ram.OutAddrOn[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet16(_ram.evento4[i2 + index2_m + general.MAX_NUM_ZONE].output_added_on, outputs)))
                                    {
                                        Variato = true;
                                        // The description differs from the zone's own rows because
                                        // it is looked up at the doubled item number.
                                        hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2 + general.MAX_NUM_ZONE_DOUBLING);
                                        this.ultraDataSource2.Rows.Add("OUTADDRON-" + (i2 + index2_m + general.MAX_NUM_ZONE).ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                    }
                                }

                                // The duplicate's off output is tested just like the zone's own.
                                if (_ram.evento4[i2 + index2_m + general.MAX_NUM_ZONE].uscita_off == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1)
                                {
                                    Variato = true;
                                    hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2 + general.MAX_NUM_ZONE_DOUBLING);
                                    this.ultraDataSource2.Rows.Add("OUTOFF-" + (i2 + index2_m + general.MAX_NUM_ZONE).ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), hlp1);
                                }

                                for (byte outputs = 0; outputs < 8; outputs++)
                                {
                                    // The duplicate's added-off slots use the same 8-slot
                                    // OutAddrOff check.
                                    if (((int)_ram.OutAddrOff[outputs] == general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + _sirena + 1) && (myLib.general.IsBitSet(_ram.evento4[i2 + index2_m + general.MAX_NUM_ZONE].output_added_off, outputs)))
                                    {
                                        Variato = true;
                                        hlp1 = hlp + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, dettaglio, i2 + general.MAX_NUM_ZONE_DOUBLING);
                                        this.ultraDataSource2.Rows.Add("OUTADDROFF-" + (i2 + index2_m + general.MAX_NUM_ZONE).ToString() + "-" + outputs.ToString(), myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103) + "-" + myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + outputs), hlp1);
                                    }
                                }
                            }
                        }
                        // Runs for every item in the range, whether it is shown or not, so after
                        // this type index has grown by index_M minus index_m; a range from 0 to 32
                        // adds 32.
                        index++;
                    }
                }
            }

                #endregion

            // An empty key marks the "no assignments" row. Splitting it gives a single empty part
            // that matches no case, so clicking its button removes nothing.
            if (!Variato)
            {
                // Only two values are given, so the placeholder's description cell is empty and
                // the message sits in the _TIPO_EVENTO column.
                this.ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104));
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while the grid has focus.
        /// </summary>
        private void frmEventiassSirena_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape converts to character 27, which is the KeyChar that KeyPress reports for
            // the Escape key.
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Uses the clicked row's hidden key to decide which field of which evento4 entry to clear,
        /// then rebuilds the list.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, CellEventArgs e)
        {
            // Key parts are split on '-'. A part count that does not match the prefix's expected 2
            // or 3 is ignored, but the list is still rebuilt.
            string[] hlp = this.GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPOLOGIA"].Value.ToString().Split('-');
            // Evento4 position parsed from the second key part.
            int ev = 0;
            // Output slot parsed from the third key part, used only by the added-output cases.
            byte port=0;
            if (hlp.Length != 0)
            {
                // An unknown prefix, including the placeholder's empty key, matches no case, so
                // _ram is left unchanged.
                switch (hlp[0])
                {
                    case "OUTON":
                        if (hlp.Length == 2)
                        {
                            // The number is the evento4 position stored when the row was built,
                            // not an item number within the type.
                            ev = Convert.ToInt32(hlp[1]);
                            // Zero in uscita_on or uscita_off is what the clear operation writes
                            // into the event.
                            _ram.evento4[ev].uscita_on = 0;
                        }
                        break;
                    case "OUTOFF":
                        if (hlp.Length == 2)
                        {
                            ev = Convert.ToInt32(hlp[1]);
                            _ram.evento4[ev].uscita_off = 0;
                        }
                        break;
                    case "OUTADDRON":
                        if (hlp.Length == 3)
                        {
                            ev = Convert.ToInt32(hlp[1]);
                            // For added-on keys the slot is 0 to 15, as produced by the 16-slot
                            // loop.
                            port = Convert.ToByte(hlp[2]);
                            // Only the bit for this output slot is cleared; links to other outputs
                            // on the same event stay.
                            _ram.evento4[ev].output_added_on = (ushort)myLib.general.SetBit16(_ram.evento4[ev].output_added_on, port, false);
                        }
                        break;
                    case "OUTADDROFF":
                        if (hlp.Length == 3)
                        {
                            ev = Convert.ToInt32(hlp[1]);
                            port = Convert.ToByte(hlp[2]);
                            // This is the 8-bit counterpart, matching the IsBitSet test that
                            // listed the row.
                            _ram.evento4[ev].output_added_off = myLib.general.SetBit(_ram.evento4[ev].output_added_off, port, false);
                        }
                        break;
                }
                
            }
            // Rebuilding the list means the clicked row disappears and the keys of the remaining
            // rows are regenerated from _ram.
            AggiungiEventiSirena();
        }

        /// <summary>
        /// Clears every listed link after one confirmation, applying to each row the same per-key
        /// logic as the cell button.
        /// </summary>
        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reused for each row's split key.
            string[] hlp = null;
            int ev = 0;
            byte port=0;
            // Acts only when more than one row is listed. A lone row, whether a real assignment or
            // the placeholder, is handled by its own button.
            if (this.GridListaOggetti.Rows.Count > 1)
            {
                // Answering No leaves _ram untouched. With more than one row the placeholder
                // cannot be present, since it is added only when no row matched.
                if(MessageBox.Show(myLib.StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, 101),"",MessageBoxButtons.YesNo) == DialogResult.Yes)
                { 
                        // All rows are read before the single rebuild at the end, because
                        // rebuilding mid-loop would replace the rows being iterated.
                        for (int x = 0; x < this.GridListaOggetti.Rows.Count; x++)
                        {
                            // Rows are read from the grid, so only links listed by the last
                            // rebuild are cleared.
                            hlp = this.GridListaOggetti.Rows[x].Cells["_TIPOLOGIA"].Value.ToString().Split('-');
                            if (hlp.Length != 0)
                            {
                                switch (hlp[0])
                                {
                                    case "OUTON":
                                        if (hlp.Length == 2)
                                        {
                                            ev = Convert.ToInt32(hlp[1]);
                                            // Clearing the same field twice has no further effect,
                                            // so repeated keys do no harm.
                                            _ram.evento4[ev].uscita_on = 0;
                                        }
                                        break;
                                    case "OUTOFF":
                                        if (hlp.Length == 2)
                                        {
                                            ev = Convert.ToInt32(hlp[1]);
                                            _ram.evento4[ev].uscita_off = 0;
                                        }
                                        break;
                                    case "OUTADDRON":
                                        if (hlp.Length == 3)
                                        {
                                            ev = Convert.ToInt32(hlp[1]);
                                            port = Convert.ToByte(hlp[2]);
                                            // Clears only this row's slot bit; other bits in the
                                            // mask are cleared by their own rows.
                                            _ram.evento4[ev].output_added_on = (ushort)myLib.general.SetBit16(_ram.evento4[ev].output_added_on, port, false);
                                        }
                                        break;
                                    case "OUTADDROFF":
                                        if (hlp.Length == 3)
                                        {
                                            ev = Convert.ToInt32(hlp[1]);
                                            port = Convert.ToByte(hlp[2]);
                                            _ram.evento4[ev].output_added_off = myLib.general.SetBit(_ram.evento4[ev].output_added_off, port, false);
                                        }
                                        break;
                                }
                            }
                        }
                        // After the rebuild, any links still pointing at this siren are listed
                        // again; once all are cleared, only the placeholder remains.
                        AggiungiEventiSirena();

                }

            }
        }
#endregion

        /// <summary>
        /// Container created in InitializeComponent and passed to the ultraDataSource2 constructor;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Grid bound to ultraDataSource2; its band and columns are defined in ImpostaLingua, not
        /// here.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        /// <summary>
        /// Holds the rows that AggiungiEventiSirena adds and the handlers read back.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// Link that triggers removal of every listed assignment.
        /// </summary>
        private System.Windows.Forms.LinkLabel lntEliminaTutti;

        /// <summary>
        /// Disposes the designer components container, which owns ultraDataSource2.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds the grid to ultraDataSource2, turns off add, delete, update
        /// and selection so that the buttons are the only action, sets KeyPreview so that the form
        /// sees Escape, and wires the ClickCellButton, LinkClicked and KeyPress handlers. It
        /// creates no grid columns; those come from ImpostaLingua.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lntEliminaTutti = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lntEliminaTutti);
            this.panel1.Controls.Add(this.GridListaOggetti);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 405);
            this.panel1.TabIndex = 2;
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance1;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance9;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance12;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(1, 20);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(481, 384);
            this.GridListaOggetti.TabIndex = 59;
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            // 
            // lntEliminaTutti
            // 
            this.lntEliminaTutti.AutoSize = true;
            this.lntEliminaTutti.Location = new System.Drawing.Point(401, 4);
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.lntEliminaTutti.Size = new System.Drawing.Size(77, 12);
            this.lntEliminaTutti.TabIndex = 63;
            this.lntEliminaTutti.TabStop = true;
            this.lntEliminaTutti.Text = "_Elimina tutti";
            this.lntEliminaTutti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lntEliminaTutti_LinkClicked);
            // 
            // frmEventiassSirena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 405);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 7F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEventiassSirena";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEventiassSirena";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEventiassSirena_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
