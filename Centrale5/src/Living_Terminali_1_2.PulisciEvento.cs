/*
 * Handles terminal layout editing on the Living_Terminali_1_2 form, working on the shared `_ram`
 * image and the `currimpianto` component list. Event slots are reset in two ways: `_PulisciEvento`
 * writes built-in values, and `PulisciEvento` loads them from the default Firebird database. A
 * drop on `pnlDrawing` is parsed from a "device#ord#terminal#state" string and checked against the
 * state of the slot under the cursor. The drop is then either written back to the source slot or
 * turned into a move. In a move, `ScambiaTerminali` inserts the target, copies terminal, zone and
 * output programming through `CopiaProgrammazione`, and removes the source. The toolbar button
 * reads firmware, terminals, events and radio programming from the panel through `Comm`, then
 * refreshes the form with `StructToForm`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using myLib;
using globaldef;
using FirebirdSql.Data.FirebirdClient;


namespace Centrale5
{
	public partial class Living_Terminali_1_2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Resets event slot IDEvento in _ram.evento4 to built-in values chosen by range: zone
        /// alarms, terminal sabotage or zone exclusion. The three range tests run one after
        /// another, so an index inside more than one range ends with the values of the last
        /// matching block. An index outside all ranges keeps only the common values set first and
        /// the final uscita_off = 0.
        /// </summary>
        private void _PulisciEvento(int IDEvento, int TermFisico)
        {
            uint TermAssoc = 0;
            uint eventAssoc = 0;
            bool IsMailExtended = false;
            bool IsTTxExtended = false;
            bool IsMmsExtended = false;

            // Common values applied to every index before the range blocks; the range blocks then
            // overwrite numtel_on and the two event codes.
            _ram.evento4[IDEvento].numtel_on.num = 511;
            _ram.evento4[IDEvento].mess_a = 0;
            _ram.evento4[IDEvento].mess_b = 0;
            _ram.evento4[IDEvento].mess_tipo = 0;
            _ram.evento4[IDEvento].event_code_att = 0;
            _ram.evento4[IDEvento].event_code_rip = 0;

            if ((IDEvento >= general.ALLARME_ZONA) && (IDEvento < general.SABOTAGGIO_TERMINALE))
            {
                _ram.evento4[IDEvento].uscita_on = System.Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                _ram.evento4[IDEvento].numtel_on.num = 255;
                _ram.evento4[IDEvento].ev_data.data = 1;
                _ram.evento4[IDEvento].numtel_off.num = 192;
                _ram.evento4[IDEvento].ev_opt.opzioni = 35;
                _ram.evento4[IDEvento].event_code_att = 58;
                _ram.evento4[IDEvento].event_code_rip = 58;

                // The firmware's 'E' base message number with no offset, for zone alarms. Its low
                // byte goes to mess_tipo, and whether bit 8 of the full number is set goes to
                // option bit 13; for example a number of 300 gives mess_tipo = 300 & 0xFF = 44.
                // This call is outside the try, so an exception here leaves the method.
                eventAssoc = System.Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware));
                IsMailExtended = myLib.general.IsBitSet32(eventAssoc, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, IsMailExtended);
                _ram.evento4[IDEvento].mess_tipo = System.Convert.ToByte(eventAssoc & 0xFF);
                // Option bit 8 is set in every range block, after opzioni was reset to 35 and bit
                // 13 was applied.
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);

                // Any exception while building the zone message number, such as Convert.ToUInt32
                // on a negative sum, is caught and leaves mess_b at 0.
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        // Zone message number = firmware 'Z' base + physical terminal. Its low
                        // byte goes to mess_b and its bit 8 to the option bit numbered
                        // MAX_NUM_TTX. When TermFisico is not below MESS_ZONE, mess_b stays 0 from
                        // the common reset.
                        TermAssoc = System.Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        IsTTxExtended = myLib.general.IsBitSet32(TermAssoc, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, MAX_NUM_TTX, IsTTxExtended);
                        _ram.evento4[IDEvento].mess_b = System.Convert.ToByte(TermAssoc & 0xFF);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }

            // Terminal sabotage block: same layout as the zone alarm block, but with event code 68
            // and the 'E' base plus 1.
            if ((IDEvento >= general.SABOTAGGIO_TERMINALE) && (IDEvento < general.ALLARME_PARTIZIONE_INS_TOTALE))
            {
                _ram.evento4[IDEvento].uscita_on = System.Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                _ram.evento4[IDEvento].numtel_on.num = 255;
                _ram.evento4[IDEvento].ev_data.data = 1;
                _ram.evento4[IDEvento].numtel_off.num = 192;
                _ram.evento4[IDEvento].ev_opt.opzioni = 35;
                _ram.evento4[IDEvento].event_code_att = 68;
                _ram.evento4[IDEvento].event_code_rip = 68;

                // Offset 1 from the 'E' base; bit 8 and the low byte of the sum are split exactly
                // as in the zone alarm block.
                eventAssoc = System.Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware) + 1);
                IsMailExtended = myLib.general.IsBitSet32(eventAssoc, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, IsMailExtended);

                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);

                _ram.evento4[IDEvento].mess_tipo = System.Convert.ToByte(eventAssoc & 0xFF);

                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        TermAssoc = System.Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        IsTTxExtended = myLib.general.IsBitSet32(TermAssoc, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, MAX_NUM_TTX, IsTTxExtended);
                        _ram.evento4[IDEvento].mess_b = System.Convert.ToByte(TermAssoc & 0xFF);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }

            // Zone exclusion block: uscita_on 0 and numtel_on 192 instead of 255, ev_data 5, event
            // code 122, and the 'E' base plus 5.
            if ((IDEvento >= general.ESCLUSIONE_ZONA) && (IDEvento < general.PARTIZIONE_NON_PRONTA_INS))
            {
                _ram.evento4[IDEvento].uscita_on = 0;
                _ram.evento4[IDEvento].numtel_on.num = 192;
                _ram.evento4[IDEvento].ev_data.data = 5;
                _ram.evento4[IDEvento].numtel_off.num = 192;
                _ram.evento4[IDEvento].ev_opt.opzioni = 35;
                _ram.evento4[IDEvento].event_code_att = 122;
                _ram.evento4[IDEvento].event_code_rip = 122;

                // Offset 5 from the 'E' base; only the low byte of the sum fits in mess_tipo, so
                // bit 8 is carried separately in option bit 13.
                eventAssoc = System.Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware) + 5);
                IsMailExtended = myLib.general.IsBitSet32(eventAssoc, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, IsMailExtended);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);

                _ram.evento4[IDEvento].mess_tipo = System.Convert.ToByte(eventAssoc & 0xFF);

                // Same zone message handling as the other two blocks, with mess_b set to 0 on any
                // exception.
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        TermAssoc = System.Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        IsTTxExtended = myLib.general.IsBitSet32(TermAssoc, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, MAX_NUM_TTX, IsTTxExtended);
                        _ram.evento4[IDEvento].mess_b = System.Convert.ToByte(TermAssoc & 0xFF);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }

            // Applied to every index, whichever range matched or none.
            _ram.evento4[IDEvento].uscita_off = 0;
        }
        
        /// <summary>
        /// Reloads one event slot from the default template database instead of using built-in
        /// values. Model 0 to 3 maps to panel index 1 to 4. Any other model returns before the
        /// database or _ram is touched.
        /// </summary>
        private void PulisciEvento(int IDEvento, int TermFisico)
        {
            Load_default Def = new Load_default();
            string NomeDatabase = "";
            // The database file name depends on the firmware and the default template. It is
            // appended to path_data to form the file opened below.
            NomeDatabase = myLib.general.NomeDatabaseDefault_5(_cliente.Firmware, _DatiGlobali.DefaultTemplate);

            byte IdxPanel = 255;

            if (_cliente.Modello == 0) IdxPanel = 1;
            if (_cliente.Modello == 1) IdxPanel = 2;
            if (_cliente.Modello == 2) IdxPanel = 3;
            if (_cliente.Modello == 3) IdxPanel = 4;

            if (IdxPanel == 255) return;


            // LoadEventoSingolo runs only when opening succeeds, but Close is called in either
            // case.
            FbConnection cnAura = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref cnAura, "", "",
                   _DatiGlobali.path_data
                    + NomeDatabase, true))
            {
                    Def.LoadEventoSingolo(IDEvento, IdxPanel, cnAura, ref _ram);
            }
            cnAura.Close();
        }
        
        
            /// <summary>
            /// Copies the programming of terminal IndiceSorgente onto IndiceDestinazione inside
            /// _ram. This covers thresholds, balancing, levels, mono time, output options, both
            /// zone entries of the terminal, and the two per-output vectors. presente and tipo_term
            /// are not copied, so the destination keeps its own values for them.
            /// </summary>
            private void CopiaProgrammazione(short IndiceSorgente, short IndiceDestinazione)
        {
            // Thresholds are copied element by element, entries 0 to 4.
            _ram.Terminali[IndiceDestinazione].soglie[0] = _ram.Terminali[IndiceSorgente].soglie[0];
            _ram.Terminali[IndiceDestinazione].soglie[1] = _ram.Terminali[IndiceSorgente].soglie[1];
            _ram.Terminali[IndiceDestinazione].soglie[2] = _ram.Terminali[IndiceSorgente].soglie[2];
            _ram.Terminali[IndiceDestinazione].soglie[3] = _ram.Terminali[IndiceSorgente].soglie[3];
            _ram.Terminali[IndiceDestinazione].soglie[4] = _ram.Terminali[IndiceSorgente].soglie[4];
            _ram.Terminali[IndiceDestinazione].bilanciamento = _ram.Terminali[IndiceSorgente].bilanciamento;
            _ram.Terminali[IndiceDestinazione].livelli_1 = _ram.Terminali[IndiceSorgente].livelli_1;
            _ram.Terminali[IndiceDestinazione].livelli_2 = _ram.Terminali[IndiceSorgente].livelli_2;
            _ram.Terminali[IndiceDestinazione].livelli_3 = _ram.Terminali[IndiceSorgente].livelli_3;
            _ram.Terminali[IndiceDestinazione].tempo_mono = _ram.Terminali[IndiceSorgente].tempo_mono;
            _ram.Terminali[IndiceDestinazione].opt_out.opzioni = _ram.Terminali[IndiceSorgente].opt_out.opzioni;

            // Each terminal has two zone entries, at i and at i + MAX_NUM_TERMINALI_LOGICI, and
            // every zone field is copied for both.
            _ram.Zone[IndiceDestinazione].Aree = _ram.Zone[IndiceSorgente].Aree;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].Aree = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].Aree;
            _ram.Zone[IndiceDestinazione].cicli = _ram.Zone[IndiceSorgente].cicli;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].cicli = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].cicli;
            _ram.Zone[IndiceDestinazione].durata = _ram.Zone[IndiceSorgente].durata;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].durata = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].durata;
            _ram.Zone[IndiceDestinazione].impulsi = _ram.Zone[IndiceSorgente].impulsi;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].impulsi = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].impulsi;
            _ram.Zone[IndiceDestinazione].tipo_zona = _ram.Zone[IndiceSorgente].tipo_zona;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona;
            _ram.Zone[IndiceDestinazione].opzioni = _ram.Zone[IndiceSorgente].opzioni;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni;
            _ram.Zone[IndiceDestinazione].opzioni1 = _ram.Zone[IndiceSorgente].opzioni1;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].opzioni1 = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].opzioni1;
            _ram.Zone[IndiceDestinazione].sensibilita = _ram.Zone[IndiceSorgente].sensibilita;
            _ram.Zone[IndiceDestinazione + general.MAX_NUM_TERMINALI_LOGICI].sensibilita = _ram.Zone[IndiceSorgente + general.MAX_NUM_TERMINALI_LOGICI].sensibilita;

            // The per-output option and ON-icon entries are indexed by terminal index too, so they
            // follow the move.
            _ram.VettoreAltreOpzioniUscite[IndiceDestinazione] = _ram.VettoreAltreOpzioniUscite[IndiceSorgente];
            _ram.VettoreIconeUscite_ON[IndiceDestinazione] = _ram.VettoreIconeUscite_ON[IndiceSorgente];
        }
        
        /// <summary>
        /// Moves the dragged terminal (Device2, ordDevice2, Terminale2) onto the drop target
        /// (Device1, ordDevice1, Terminale1). The names cross: IndiceTerminale1 is the logical
        /// index of the source and IndiceTerminale2 that of the target. The order matters: the
        /// target is inserted first, then receives the source programming, and only then is the
        /// source removed, so the copy still reads existing data.
        /// </summary>
        private void ScambiaTerminali(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2, byte StatoTerminale)
        {
            short IndiceTerminale1 = 0;
            short IndiceTerminale2 = 0;

            IndiceTerminale1 = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, System.Convert.ToInt16(Device2), System.Convert.ToInt16(ordDevice2), System.Convert.ToInt16(Terminale2));
            IndiceTerminale2 = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, System.Convert.ToInt16(Device1), System.Convert.ToInt16(ordDevice1), System.Convert.ToInt16(Terminale1));

            // The state passed to InserisciTerminale is StatoTerminale - 2, so state 3 becomes 1.
            // A state below 2 makes Convert.ToByte throw OverflowException.
            InserisciTerminale(System.Convert.ToInt16(IndiceTerminale2), System.Convert.ToByte(StatoTerminale - 2));
            CopiaProgrammazione(IndiceTerminale1, IndiceTerminale2);
            EliminaTerminale(IndiceTerminale1);

            // After the move, inactive palette components are enabled while the component count is
            // below MAX_NUM_TERMINALI_COMMERCIALI; otherwise the active ones are disabled.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();

            pnlDrawing.Refresh();
        }
        
        /// <summary>
        /// Swaps two terminal descriptions held in each component's zone string as
        /// semicolon-separated entries indexed by terminal number. If no component matches a
        /// device/ord pair, its index stays 0 and its description stays empty, so component 0 is
        /// rewritten. If several components match, the last one wins.
        /// </summary>
        private void ScambiaDescrizioni(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2)
        {
            string Descrizione1 = "";
            string Descrizione2 = "";
            int ind1 = 0;
            int ind2 = 0;
            string[] vtmp = new string[10];
            string[] vtmp2 = new string[10];

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == Device1 & currimpianto.componenti[i].ord == ordDevice1)
                {
                    ind1 = i;
                    vtmp = currimpianto.componenti[i].zone.Split(';');
                    // Terminale1 must be below the number of entries in the zone string, or the
                    // indexer throws IndexOutOfRangeException; the same holds for Terminale2
                    // below.
                    Descrizione1 = vtmp[Terminale1];
                }
                if (currimpianto.componenti[i].device == Device2 & currimpianto.componenti[i].ord == ordDevice2)
                {
                    ind2 = i;
                    vtmp2 = currimpianto.componenti[i].zone.Split(';');
                    Descrizione2 = vtmp2[Terminale2];
                }
            }

            // Rebuilds the first component's string with Descrizione2 in place of entry Terminale1
            // and every other entry unchanged.
            vtmp = currimpianto.componenti[ind1].zone.Split(';');
            currimpianto.componenti[ind1].zone = "";

            for (int i = 0; i < vtmp.Length; i++)
            {
                if (i == Terminale1)
                    currimpianto.componenti[ind1].zone = currimpianto.componenti[ind1].zone + Descrizione2 + ";";
                else
                    currimpianto.componenti[ind1].zone = currimpianto.componenti[ind1].zone + vtmp[i] + ";";

            }

            // Removes the trailing semicolon added by the loop, so "X;B;C;" becomes "X;B;C".
            currimpianto.componenti[ind1].zone = currimpianto.componenti[ind1].zone.Substring(0, currimpianto.componenti[ind1].zone.Length - 1);

            // Re-split after the first rebuild, so when both terminals sit in the same component
            // the second pass sees the first change. For example, "A;B;C" with terminals 0 and 2
            // becomes "C;B;C" after the first pass and "C;B;A" after this one.
            vtmp2 = currimpianto.componenti[ind2].zone.Split(';');
            currimpianto.componenti[ind2].zone = "";

            for (int i = 0; i < vtmp2.Length; i++)
            {
                if (i == Terminale2)
                    currimpianto.componenti[ind2].zone = currimpianto.componenti[ind2].zone + Descrizione1 + ";";
                else
                    currimpianto.componenti[ind2].zone = currimpianto.componenti[ind2].zone + vtmp2[i] + ";";
            }

            // Same trailing-semicolon removal for the second component.
            currimpianto.componenti[ind2].zone = currimpianto.componenti[ind2].zone.Substring(0, currimpianto.componenti[ind2].zone.Length - 1);

        }
        
        
        /// <summary>
        /// Acts only while bDoDragDrop is set and clears it at the end. The payload describes the
        /// dragged terminal as "device#ord#terminal#state", and ElaboraSelezione finds the slot
        /// under the cursor. Each component's terminali string holds one state character per
        /// terminal position. Every branch rewrites one or two of those positions and then redraws
        /// the panel.
        /// </summary>
        private void pnlDrawing_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            int x = 0;
            int y = 0;
            int Device1 = -1;
            int Device2 = -1;
            int ordDevice1 = -1;
            int ordDevice2 = -1;
            int Terminale1 = -1;
            int Terminale2 = -1;
            int StatoTerminale = -1;
            string[] vtmp;
            bool bOkContinua = true;

            if (bDoDragDrop)
            {
                // Converts the screen mouse position to panel coordinates, with fixed corrections
                // of 5 and 30 pixels.
                x = System.Windows.Forms.Control.MousePosition.X - TrovaOffsetX(this.pnlDrawing) - 5;
                y = System.Windows.Forms.Control.MousePosition.Y - TrovaOffsetY(this.pnlDrawing) - 30;

                // The payload needs at least four '#' fields. A non-numeric field makes
                // Convert.ToInt32 throw FormatException.
                string sData = e.Data.GetData(DataFormats.StringFormat).ToString();
                vtmp = sData.Split('#');

                Device2 = System.Convert.ToInt32(vtmp[0]);
                ordDevice2 = System.Convert.ToInt32(vtmp[1]);
                Terminale2 = System.Convert.ToInt32(vtmp[2]);
                StatoTerminale = System.Convert.ToInt32(vtmp[3]);

                ElaboraSelezione(x, y, ref Device1, ref ordDevice1, ref Terminale1);

                // Valid drop targets are terminal positions 0 to 10. For anything else, the else
                // branch writes the dragged state back into the source position and resets the
                // cursor.
                if (bOkContinua && Terminale1 > -1 & Terminale1 < 11)
                {
                    // Only target states 0 and 1 accept a drop. Any other state leads to the else
                    // branch, which writes the dragged state back into the source position.
                    int Stato = VerificaStatoterminale(Device1, ordDevice1, Terminale1);

                    if (Stato == 0 | Stato == 1)
                    {
                        // On models 0 to 3, positions 0 to 4 of device 3 accept a dragged terminal
                        // only if its state is 2 or 5. Otherwise the drop is refused by writing
                        // the state back into the source position.
                        if ((Device1 == 3 & (_cliente.Modello == 0 | _cliente.Modello == 1 | _cliente.Modello == 2 | _cliente.Modello == 3))
                            & StatoTerminale != 2 & StatoTerminale != 5 & Terminale1 < 5)
                        {
                            //Non è possibile far diventare il un terminale on board della centrale 
                            //                        con una UCIEXP
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                // When the payload terminal is -1, no string is changed.
                                if (currimpianto.componenti[i].device == Device2
                                    & currimpianto.componenti[i].ord == ordDevice2 & Terminale2 != -1)
                                {
                                    // Splices the state text into position Terminale2: for example
                                    // "0120" with position 2 and state 3 becomes "0130".
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Terminale2) + StatoTerminale.ToString() +
                                                    currimpianto.componenti[i].terminali.Substring(Terminale2 + 1);
                                }
                            }
                        }

                        else if (Device1 != Device2 | ordDevice1 != ordDevice2 | Terminale1 != Terminale2)	//Sul fondo non bisogna fare Drag&Drop del terminale
                        {
                            // Move case: the target position takes the dragged state and
                            // ScambiaTerminali moves the programming. The source position takes
                            // Stato, the former target state, so the two positions trade states.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                if (currimpianto.componenti[i].device == Device1 & currimpianto.componenti[i].ord == ordDevice1 & Terminale1 != -1)
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Terminale1) + StatoTerminale.ToString() +
                                                    currimpianto.componenti[i].terminali.Substring(Terminale1 + 1);
                                    // Runs inside the loop when the target component is reached,
                                    // after its terminali string has already been updated.
                                    ScambiaTerminali(Device1, ordDevice1, Terminale1, Device2, ordDevice2, Terminale2, Convert.ToByte(StatoTerminale));
                                }
                                if (currimpianto.componenti[i].device == Device2 & currimpianto.componenti[i].ord == ordDevice2 & Terminale2 != -1)
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Terminale2) + Stato.ToString() +
                                                    currimpianto.componenti[i].terminali.Substring(Terminale2 + 1);
                                }
                            }
                        }
                        else
                        {
                            // Dropped on its own position: the dragged state is written back
                            // unchanged.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                if (currimpianto.componenti[i].device == Device2 & currimpianto.componenti[i].ord == ordDevice2 & Terminale2 != -1)
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Terminale2) + StatoTerminale.ToString() +
                                            currimpianto.componenti[i].terminali.Substring(Terminale2 + 1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The target slot is occupied (state not 0 or 1), so the source position
                        // gets its own state back.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                        {
                            if (currimpianto.componenti[i].device == Device2 & currimpianto.componenti[i].ord == ordDevice2 & Terminale2 != -1)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Terminale2) + StatoTerminale.ToString() +
                                                currimpianto.componenti[i].terminali.Substring(Terminale2 + 1);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < currimpianto.componenti.Length; i++)
                    {
                        if (currimpianto.componenti[i].device == Device2 & currimpianto.componenti[i].ord == ordDevice2 & Terminale2 != -1)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, Terminale2) + StatoTerminale.ToString() +
                                            currimpianto.componenti[i].terminali.Substring(Terminale2 + 1);
                        }
                    }
                    // The cursor is reset only in this branch.
                    Cursor = Cursors.Default;
                }
                // Cleared on every path, so a later DragDrop does nothing until a new drag sets
                // the flag.
                bDoDragDrop = false;

                pnlDrawing.Refresh();
            }
        }
        
        /// <summary>
        /// Op 0 enables the toolbar and Op 1 disables it; any other value leaves it unchanged.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }
        
        /// <summary>
        /// Reads the panel configuration into _ram and shows it on the form. A failed firmware
        /// revision read closes the connection, restores the toolbar and cursor, and returns.
        /// Events are read only after the terminals are read. Generic terminal programming is read
        /// only after both radio lookups succeed. StructToForm runs even when those later reads
        /// fail. An exception restores the toolbar and cursor, and the connection is closed on both
        /// the normal and the exception path.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Created before the try, so an exception in the constructor is not handled here.
            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);


                if (!MyComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    MyComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }


                // A failed terminal read skips the event read, but the steps that follow still
                // run.
                if (MyComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    MyComm.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1);
                }

                if (MyComm.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                {
                    if (MyComm.FindRadioExpander30(ref _ram, ref toolStripProgressBar1))
                    {
                        // A failure here restores the toolbar and cursor early, and execution
                        // still reaches StructToForm.
                        if (!MyComm.LeggiPrgGenericTerm(ref _ram, 65535, ref toolStripProgressBar1))
                        {
                            AbilitaDisabilitaOperazioni(0);
                            Cursor = Cursors.Default;
                        }
                    }
                }

                StructToForm();

                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }

            MyComm.ChiudiConnessione();
        }
        
        /// <summary>
        /// Returns the first index of an event block for a detail kind, summing the sizes of the
        /// blocks before it. Unknown kinds return 0, the same as zone alarms. Example: with 10
        /// zones, 5 doubling zones and 2 partitions, sabotage starts at 10+5 = 15 and exclusion at
        /// 10+5+10+2+2+2 = 31.
        /// </summary>
        private short DeterminaLBoundEventi(int dettaglio)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)  
                return 0;

            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);

            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

            else return 0;
        }
        
        /// <summary>
        /// Same as DeterminaLBoundEventi, plus IDX_TEMPOREALE_ZONE. That block starts after another
        /// MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING beyond the exclusion start, so the example above
        /// gives 31+10+5 = 46.
        /// </summary>
        private short DeterminaLBoundEventi2(int dettaglio)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;

            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);

            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);

            else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                return System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else return 0;
        }
        
        
        /// <summary>
        /// Copies only these three fields; every other field of destinazione keeps its value.
        /// </summary>
        private void CopiaStrutturaWLS(general.t_prg_generic_term sorgente, ref general.t_prg_generic_term destinazione)
        {
            destinazione.inviato = sorgente.inviato;
            destinazione.sensitivity = sorgente.sensitivity;
            destinazione.type_amp = sorgente.type_amp;

        }
        
        /// <summary>
        /// Copies the same eight zone fields that CopiaProgrammazione copies for each zone entry.
        /// </summary>
        private void CopiaStrutturaZona(general.t_prg_zones sorgente, ref general.t_prg_zones destinazione)
        {
            destinazione.Aree = sorgente.Aree;
            destinazione.cicli = sorgente.cicli;
            destinazione.durata = sorgente.durata;
            destinazione.impulsi = sorgente.impulsi;
            destinazione.opzioni = sorgente.opzioni;
            destinazione.opzioni1 = sorgente.opzioni1;
            destinazione.sensibilita = sorgente.sensibilita;
            destinazione.tipo_zona = sorgente.tipo_zona;
        }

        /// <summary>
        /// Unlike CopiaProgrammazione, this copies presente and tipo_term too, and assigns soglie
        /// as a whole rather than element by element.
        /// </summary>
        private void CopiaStrutturaTerminale(general.t_prg_terminals sorgente, ref general.t_prg_terminals destinazione)
        {
            destinazione.bilanciamento = sorgente.bilanciamento;
            destinazione.livelli_1 = sorgente.livelli_1;
            destinazione.livelli_2 = sorgente.livelli_2;
            destinazione.livelli_3 = sorgente.livelli_3;
            destinazione.opt_out = sorgente.opt_out;
            destinazione.presente = sorgente.presente;
            destinazione.soglie = sorgente.soglie;
            destinazione.tempo_mono = sorgente.tempo_mono;
            destinazione.tipo_term = sorgente.tipo_term;
        }

        /// <summary>
        /// Copies the inner values of sub-structures, such as ev_data.data and numtel_on.num, plus
        /// the plain fields. Fields not listed here keep their destination values.
        /// </summary>
        private void CopiaStrutturaEvento40(general.t_struct_evento_4 sorgente, ref general.t_struct_evento_4 destinazione)
        {
            destinazione.ev_data.data = sorgente.ev_data.data;
            destinazione.ev_opt.opzioni = sorgente.ev_opt.opzioni;
            destinazione.ev_sms.index = sorgente.ev_sms.index;
            destinazione.event_code_att = sorgente.event_code_att;
            destinazione.event_code_rip = sorgente.event_code_rip;
            destinazione.mess_a = sorgente.mess_a;
            destinazione.mess_b = sorgente.mess_b;
            destinazione.mess_tipo = sorgente.mess_tipo;
            destinazione.numtel_off.num = sorgente.numtel_off.num;
            destinazione.numtel_on.num = sorgente.numtel_on.num;
            destinazione.output_added_off = sorgente.output_added_off;
            destinazione.output_added_on = sorgente.output_added_on;
            destinazione.scelta_sia = sorgente.scelta_sia;
            destinazione.uscita_off = sorgente.uscita_off;
            destinazione.uscita_on = sorgente.uscita_on;
            destinazione.uscita_on_dimmer = sorgente.uscita_on_dimmer;
            destinazione.uscita_off_dimmer = sorgente.uscita_off_dimmer;
        }
        
        /// <summary>
        /// Copies every field listed here from sorgente; nothing is converted.
        /// </summary>
        private void CopiaStrutturaEvento(general.t_evento sorgente, ref general.t_evento destinazione)
        {
            destinazione.descrizione = sorgente.descrizione;
            destinazione.event_code_att = sorgente.event_code_att;
            destinazione.event_code_rip = sorgente.event_code_rip;
            destinazione.mess_att_rip_auto = sorgente.mess_att_rip_auto;
            destinazione.messaggio_a = sorgente.messaggio_a;
            destinazione.messaggio_b = sorgente.messaggio_b;
            destinazione.messaggio_tipo = sorgente.messaggio_tipo;
            destinazione.numtelOff_loggable = sorgente.numtelOff_loggable;
            destinazione.numtelOn_classCode = sorgente.numtelOn_classCode;
            destinazione.uscita_off = sorgente.uscita_off;
            destinazione.uscita_on = sorgente.uscita_on;
        }
        
        /// <summary>
        /// Copies the ten listed email fields one by one.
        /// </summary>
        private void CopiaStrutturaEmail_SmartLan(general.T_SmartLan_Email sorgente, ref general.T_SmartLan_Email destinazione)
        {
            destinazione.Sel = sorgente.Sel;
            destinazione.Mode = sorgente.Mode;
            destinazione.Address = sorgente.Address;
            destinazione.Body = sorgente.Body;
            destinazione.InsLog = sorgente.InsLog;
            destinazione.Attachment = sorgente.Attachment;
            destinazione.IDWebCam = sorgente.IDWebCam;
            destinazione.Preset1 = sorgente.Preset1;
            destinazione.Preset2 = sorgente.Preset2;
            destinazione.Store = sorgente.Store;
        }
	}
}
