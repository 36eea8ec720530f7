/*
 * Resets, reloads, copies and swaps the alarm panel's programming, which is held in memory in
 * _ram, and keeps the plant layout strings in currimpianto in step with it. Event records can be
 * reset in two ways: _PulisciEvento writes fixed values that depend on which range the event index
 * falls in, and PulisciEvento reloads one event from the default Firebird database for the model.
 * When a terminal is dropped on pnlDrawing, the handler rewrites the state characters in the
 * components' terminali strings. It then calls ScambiaTerminali, which inserts the new terminal,
 * copies the old terminal's programming with CopiaProgrammazione and then deletes the old one, in
 * that order. The toolbar button reads the whole configuration from the panel through Comm and
 * keeps the toolbar disabled while it runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class Living_Terminali_3 : Form
    {
        /// <summary>
        /// Overwrites _ram.evento4[IDEvento] in place. A common reset is applied first, then up to
        /// three range blocks fill in fixed values: zone alarm [ALLARME_ZONA,
        /// SABOTAGGIO_TERMINALE), tamper [SABOTAGGIO_TERMINALE, ALLARME_PARTIZIONE_INS_TOTALE) and
        /// exclusion [ESCLUSIONE_ZONA, PARTIZIONE_NON_PRONTA_INS). If ranges overlap, the block
        /// that runs later wins. An index outside every range keeps only the common reset and the
        /// final uscita_off.
        /// </summary>
        private void _PulisciEvento(int IDEvento, int TermFisico)
        {
            
            // j holds the event-type message number and i holds the zone message number. Both can
            // exceed 8 bits, so each is split into a low byte plus one flag bit in opzioni.
            UInt32 i,j;
            // These flags start false and are only set when a range block computes a message
            // number.
            bool byte8, byte15, byte16;

            byte8 = false;
            byte15 = false;
            byte16 = false;

            // Every event gets these values, whatever its range; the range blocks below overwrite
            // numtel_on and the two event codes.
            _ram.evento4[IDEvento].numtel_on.num = 511;
            _ram.evento4[IDEvento].mess_a = 0;
            _ram.evento4[IDEvento].mess_b = 0;
            _ram.evento4[IDEvento].mess_tipo = 0;
            _ram.evento4[IDEvento].event_code_att = 0;
            _ram.evento4[IDEvento].event_code_rip = 0;
            // A zone alarm gets code 58 and uses the first 'E' message, at offset 0.
            if ((IDEvento >= general.ALLARME_ZONA) && (IDEvento < general.SABOTAGGIO_TERMINALE))
            {
                _ram.evento4[IDEvento].uscita_on = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                _ram.evento4[IDEvento].numtel_on.num = 255;
                _ram.evento4[IDEvento].ev_data.data = 1;
                _ram.evento4[IDEvento].numtel_off.num = 192;
                _ram.evento4[IDEvento].ev_opt.opzioni = 35;
                _ram.evento4[IDEvento].event_code_att = 58;
                _ram.evento4[IDEvento].event_code_rip = 58;
                // The 'E' message block starts at a point that depends on the firmware. Bit 8 of j
                // goes into bit 13 of opzioni and the low byte goes into mess_tipo. Example: j =
                // 300 has bit 8 set (300 = 256 + 44), so bit 13 is set and mess_tipo = 44.
                j = Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware));
                byte8 = myLib.general.IsBitSet32(j, 8);
                // SetBit16 returns the changed word, so its result must be stored back each time.
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, byte8);
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(j & 0xFF);
                // Bit 8 of opzioni is forced on for every event in this range, on top of the base
                // value 35 set above.
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);
                // If the sum of the 'Z' start and TermFisico is negative, Convert.ToUInt32 throws
                // and the catch leaves mess_b at 0; bit 15 keeps its value from the base 35.
                try
                {
                    // Only physical terminals below MESS_ZONE get a zone message; for the others
                    // mess_b stays 0 from the common reset.
                    if (TermFisico < general.MESS_ZONE)
                    {
                        // The zone message is the 'Z' start plus the physical terminal number. Its
                        // bit 8 goes into bit 15 of opzioni and its low byte into mess_b. Example:
                        // a sum of 260 sets bit 15 and gives mess_b = 4.
                        i = Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        byte15 = myLib.general.IsBitSet32(i, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, byte15);
                        _ram.evento4[IDEvento].mess_b = Convert.ToByte(i & 0xFF);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }
            // Tamper events use the same layout as zone alarms, but with code 68 and the 'E'
            // message at offset 1.
            if ((IDEvento >= general.SABOTAGGIO_TERMINALE) && (IDEvento < general.ALLARME_PARTIZIONE_INS_TOTALE))
            {
                _ram.evento4[IDEvento].uscita_on = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                _ram.evento4[IDEvento].numtel_on.num = 255;
                _ram.evento4[IDEvento].ev_data.data = 1;
                _ram.evento4[IDEvento].numtel_off.num = 192;
                _ram.evento4[IDEvento].ev_opt.opzioni = 35;
                _ram.evento4[IDEvento].event_code_att = 68;
                _ram.evento4[IDEvento].event_code_rip = 68;
                j = Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware) + 1);
                byte8 = myLib.general.IsBitSet32(j, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, byte8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(j & 0xFF);
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        i = Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        byte15 = myLib.general.IsBitSet32(i, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, byte15);
                        _ram.evento4[IDEvento].mess_b = Convert.ToByte(i & 0xFF);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }
            //esclusioni
            if ((IDEvento >= general.ESCLUSIONE_ZONA) && (IDEvento < general.PARTIZIONE_NON_PRONTA_INS))
            {
                // Exclusion events differ from the two blocks above: uscita_on is 0, numtel_on is
                // 192, ev_data is 5, the code is 122 and the 'E' offset is 5.
                _ram.evento4[IDEvento].uscita_on = 0;
                _ram.evento4[IDEvento].numtel_on.num = 192;
                _ram.evento4[IDEvento].ev_data.data = 5;
                _ram.evento4[IDEvento].numtel_off.num = 192;
                _ram.evento4[IDEvento].ev_opt.opzioni = 35;
                _ram.evento4[IDEvento].event_code_att = 122;
                _ram.evento4[IDEvento].event_code_rip = 122;
                j = Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware) + 5);
                byte8 = myLib.general.IsBitSet32(j, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, byte8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(j & 0xFF);
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        i = Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        byte15 = myLib.general.IsBitSet32(i, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, byte15);
                        _ram.evento4[IDEvento].mess_b = Convert.ToByte(i & 0xFF);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }
            
            // uscita_off is cleared for every index, including those outside all three ranges.
            _ram.evento4[IDEvento].uscita_off = 0;
        }

        /// <summary>
        /// Reloads one event from the default database instead of using the fixed values above.
        /// Models 0 to 3 map to database model IDs 1 to 4. For any other model it returns at once
        /// and _ram is left unchanged.
        /// </summary>
        private void PulisciEvento(int IDEvento, int TermFisico)
        {
            // Reset dell'evento al valore di DEFAULT
            Load_default LD = new Load_default();
            string NomeDb = "";
            // The file name depends on the firmware and the default template, and it is joined to
            // path_data to form the database path.
            NomeDb = myLib.general.NomeDatabaseDefault_5(_cliente.Firmware, _DatiGlobali.DefaultTemplate);
            byte IDModello = 255;

            if (_cliente.Modello == 0) IDModello = 1;
            if (_cliente.Modello == 1) IDModello = 2;
            if (_cliente.Modello == 2) IDModello = 3;
            if (_cliente.Modello == 3) IDModello = 4;

            // 255 is only a marker that no model matched, so nothing is loaded.
            if (IDModello == 255)
                return;

            FbConnection cn = new FbConnection();
            // LoadEventoSingolo runs only when ApriChiudiConnessione reports success. Close is
            // called after it on both paths.
            if (myLib.general.ApriChiudiConnessione(ref cn, "", "", _DatiGlobali.path_data + NomeDb, true))
                LD.LoadEventoSingolo(IDEvento, IDModello, cn, ref _ram);
            cn.Close();

        }

        /// <summary>
        /// Copies one terminal's programming and its zone programming from the source index to the
        /// destination index, inside _ram. Unlike CopiaStrutturaTerminale, it does not copy
        /// presente or tipo_term, so the destination keeps its own values for those two fields.
        /// </summary>
        private void CopiaProgrammazione(short IndiceSorgente, short IndiceDestinazione)
        {

            //terminali
            _ram.Terminali[IndiceDestinazione].soglie[0] = _ram.Terminali[IndiceSorgente].soglie[0];
            // All five threshold entries are copied one by one.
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

            // zone
            _ram.Zone[IndiceDestinazione].Aree = _ram.Zone[IndiceSorgente].Aree;
            // Each terminal has a second zone slot MAX_NUM_TERMINALI_LOGICI entries further on, so
            // every zone field is copied at both offsets.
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
            // These two output vectors are indexed by the terminal index alone and have no second
            // slot.
            _ram.VettoreAltreOpzioniUscite[IndiceDestinazione] = _ram.VettoreAltreOpzioniUscite[IndiceSorgente];
            _ram.VettoreIconeUscite_ON[IndiceDestinazione] = _ram.VettoreIconeUscite_ON[IndiceSorgente];
        }
        /// <summary>
        /// Moves programming from the terminal described by the second triple to the one described
        /// by the first. Indice1 is the old position and Indice2 the new one. The new terminal is
        /// inserted with state StatoTerminale - 2, so for example 3 becomes 1. A state below 2
        /// makes Convert.ToByte throw.
        /// </summary>
        private void ScambiaTerminali(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2, byte StatoTerminale)
        {
            Int16 Indice1 = 0, Indice2 = 0;
            Indice1 = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (Int16)Device2, (Int16)ordDevice2, (Int16)Terminale2);
            Indice2 = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (Int16)Device1, (Int16)ordDevice1, (Int16)Terminale1);
            InserisciTerminale(Convert.ToInt16(Indice2), Convert.ToByte(StatoTerminale - 2));
            // The copy reads Indice1 before EliminaTerminale is called on it, so this order must
            // be kept.
            CopiaProgrammazione((Int16)Indice1, (Int16)Indice2);
            EliminaTerminale((Int16)Indice1);

            // After the move, components are enabled or disabled by comparing the component count
            // with MAX_NUM_TERMINALI_COMMERCIALI.
            if (NumeroComponenti() >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();

        }

        private void ScambiaDescrizioni(int Device1, int ordDevice1, int Terminale1, int Device2, int ordDevice2, int Terminale2)
        {
            string ZonaTemp1 = "", ZonaTemp2 = "";
            int I = 0, J = 0;

            // These N_TTX-sized arrays are replaced by the Split results before they are read.
            string[] term = new string[N_TTX];
            string[] term2 = new string[N_TTX];

            for (int s = 0; s < currimpianto.componenti.Length; s++)
            {
                if ((currimpianto.componenti[s].device == Device1) & (currimpianto.componenti[s].ord == ordDevice1))
                {
                    I = s;
                    term = currimpianto.componenti[s].zone.Split(';');
                    ZonaTemp1 = term[Terminale1];
                }
                if ((currimpianto.componenti[s].device == Device2) & (currimpianto.componenti[s].ord == ordDevice2))
                {
                    J = s;
                    term2 = currimpianto.componenti[s].zone.Split(';');
                    ZonaTemp2 = term2[Terminale2];
                }
            }


            term = currimpianto.componenti[I].zone.Split(';');
            currimpianto.componenti[I].zone = "";
            for (int s = 0; s < term.Length; s++)
            {
                if (s == Terminale1)
                    currimpianto.componenti[I].zone = currimpianto.componenti[I].zone + ZonaTemp2 + ";";
                else
                    currimpianto.componenti[I].zone = currimpianto.componenti[I].zone + term[s] + ";";
            }
            // The loop leaves a trailing ';', which is removed here. Split always returns at least
            // one element, so the string is never empty at this point.
            currimpianto.componenti[I].zone = currimpianto.componenti[I].zone.Substring(0, (currimpianto.componenti[I].zone.Length - 1));

            term2 = currimpianto.componenti[J].zone.Split(';');
            currimpianto.componenti[J].zone = "";
            for (int s = 0; s < term2.Length; s++)
            {
                if (s == Terminale2)
                    currimpianto.componenti[J].zone = currimpianto.componenti[J].zone + ZonaTemp1 + ";";
                else
                    currimpianto.componenti[J].zone = currimpianto.componenti[J].zone + term2[s] + ";";
            }
            currimpianto.componenti[J].zone = currimpianto.componenti[J].zone.Substring(0, (currimpianto.componenti[J].zone.Length - 1));
        }

        /// <summary>
        /// Handles a drop on the drawing panel. The dragged data holds the origin terminal as
        /// "device#ord#terminal#state". ElaboraSelezione finds the component and the element under
        /// the cursor. The state characters in terminali are then rewritten, and the programming is
        /// moved when the target is free.
        /// </summary>
        private void pnlDrawing_DragDrop(object sender, DragEventArgs e)
        {
            int mouseX = 0, mouseY = 0;
            int IdComponenteCORR = -1, OrdComponenteCORR = -1, TermComponenteCORR = -1;
            int IdComponenteDEST = -1, OrdComponenteDEST = -1, TermComponenteDEST = -1;
            int StatoDest = -1;
            int StatoOrig = -1;

            string[] vettdatiselez;
            string risorsa = "";
            int ElemComp = -1;

            // a is never changed, so the checks that use it depend only on ElemComp.
            bool a = true;

            if (bDoDragDrop)
            {
                // The screen cursor position is turned into panel coordinates using the panel
                // offsets and fixed corrections.
                mouseX = Control.MousePosition.X - TrovaOffsetX(pnlDrawing) - 5;
                mouseY = Control.MousePosition.Y - TrovaOffsetY(pnlDrawing) - 30;
                // The dragged data must hold at least four '#'-separated integers, or the
                // conversions below throw.
                risorsa = e.Data.GetData(DataFormats.StringFormat).ToString();
                vettdatiselez = risorsa.Split('#');

                IdComponenteDEST = Convert.ToInt32(vettdatiselez[0]);
                OrdComponenteDEST = Convert.ToInt32(vettdatiselez[1]);
                TermComponenteDEST = Convert.ToInt32(vettdatiselez[2]);
                StatoDest = Convert.ToInt32(vettdatiselez[3]);

                ElaboraSelezione(mouseX, mouseY, ref IdComponenteCORR, ref OrdComponenteCORR, ref ElemComp);

                // A target state is read only for elements 0 to 10. Outside that range StatoOrig
                // is -1, so the drop is handled like a drop on a non-free slot.
                if (a && ElemComp > -1 && ElemComp < 11)
                    StatoOrig = VerificaStatoterminale(IdComponenteCORR, OrdComponenteCORR, ElemComp);
                else
                    StatoOrig = -1;

                // Only targets in state 0 or 1 can receive the terminal. Any other state writes
                // StatoDest back at the origin position.
                if (StatoOrig == 0 || StatoOrig == 1)
                {
					// Device 3 on models 0 to 3, at elements below 5, refuses the drop unless
					// StatoDest is 2 or 5. In that case the else branch writes StatoDest back at
					// the origin position.
					if (!(IdComponenteCORR == 3 && (_cliente.Modello == 0 || _cliente.Modello == 1 || _cliente.Modello == 2 || _cliente.Modello == 3) && !(StatoDest == 2) && !(StatoDest == 5) && ElemComp < 5))

					{
                        // A drop on a different position swaps the two state characters and moves
                        // the programming. A drop back on the origin only rewrites the origin
                        // state.
                        if (IdComponenteCORR != IdComponenteDEST || OrdComponenteCORR != OrdComponenteDEST || ElemComp != TermComponenteDEST)
                        {
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                if (currimpianto.componenti[i].device == IdComponenteCORR & currimpianto.componenti[i].ord == OrdComponenteCORR & ElemComp != -1)
                                {
                                    // One character of terminali is replaced, for example "0013"
                                    // with ElemComp 2 and StatoDest 4 gives "0043". The length
                                    // stays the same only when the state is a single digit.
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, ElemComp) + StatoDest.ToString() + currimpianto.componenti[i].terminali.Substring(ElemComp + 1);
                                    ScambiaTerminali(IdComponenteCORR, OrdComponenteCORR, ElemComp, IdComponenteDEST, OrdComponenteDEST, TermComponenteDEST, Convert.ToByte(StatoDest));
                                }
                                if (currimpianto.componenti[i].device == IdComponenteDEST & currimpianto.componenti[i].ord == OrdComponenteDEST & TermComponenteDEST != -1)
                                {
                                    // The origin position takes the target's former state, so the
                                    // two states trade places.
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, TermComponenteDEST) + StatoOrig.ToString() + currimpianto.componenti[i].terminali.Substring(TermComponenteDEST + 1);
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                                if (currimpianto.componenti[i].device == IdComponenteDEST & currimpianto.componenti[i].ord == OrdComponenteDEST & TermComponenteDEST != -1)
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, TermComponenteDEST) + StatoDest.ToString() + currimpianto.componenti[i].terminali.Substring(TermComponenteDEST + 1);
                        }

                    }
                    else
					{
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                            if (currimpianto.componenti[i].device == IdComponenteDEST & currimpianto.componenti[i].ord == OrdComponenteDEST & TermComponenteDEST != -1)
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, TermComponenteDEST) + StatoDest.ToString() + currimpianto.componenti[i].terminali.Substring(TermComponenteDEST + 1);
                    }
                }
                else
                {
                    for (int i = 0; i < currimpianto.componenti.Length; i++)
                        if (currimpianto.componenti[i].device == IdComponenteDEST & currimpianto.componenti[i].ord == OrdComponenteDEST & TermComponenteDEST != -1)
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, TermComponenteDEST) + StatoDest.ToString() + currimpianto.componenti[i].terminali.Substring(TermComponenteDEST + 1);

                    // The cursor is reset here only when the drop missed every terminal element.
                    if (!(a && ElemComp > -1 && ElemComp < 11))
                        this.Cursor = Cursors.Default;
                }

                // Runs after every handled drop. It ends the drag and redraws the panel from the
                // updated strings.
                bDoDragDrop = false;
                pnlDrawing.Refresh();
            }
        }

        #region disabilita controlli nel form
        /// <summary>
        /// Op 0 enables the toolbar and Op 1 disables it; any other value does nothing.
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
        /// Reads the configuration from the panel. The toolbar is disabled during the read. If the
        /// firmware revision check fails, the connection is closed and the method returns early.
        /// Otherwise it reads the hardware configuration, then the terminals, and the events only
        /// if the terminal read succeeded. The radio stages run as a chain in which each step needs
        /// the one before to succeed. Finally the form is refreshed from _ram.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm com = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            this.Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                if (!com.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                general.LeggiConfigurazioneHW(com, _ram, ref _myForm, _DatiGlobali);

                if (com.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    com.LeggiEventi(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    
                }

                if (com.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                {
                    if (com.FindRadioExpander30(ref _ram, ref toolStripProgressBar1))
                    {
                        // A failed generic-term read re-enables the toolbar early, but the code
                        // still goes on to StructToForm.
                        if (!com.LeggiPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                        {
                            AbilitaDisabilitaOperazioni(0);
                            this.Cursor = Cursors.Default;
                        }
                    }
                }

                StructToForm(true);
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (System.Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }

            // The connection is closed after both the success path and the exception path. The
            // early-return path closes it itself.
            com.ChiudiConnessione();

        }

        /// <summary>
        /// Returns the first index in the event array for a group of details. It is the sum of the
        /// sizes of the groups stored before it. Zone alarms start at 0, tamper events after the
        /// zones and zone doublings, and exclusions after a further zone block and three partition
        /// blocks. An unknown detail also returns 0. Convert.ToInt16 throws if a sum exceeds 32767.
        /// </summary>
        private Int16 DeterminaLBoundEventi(int dettaglio)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;
            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            else
                return 0;
        }
        /// <summary>
        /// Same as DeterminaLBoundEventi, plus the real-time zone group. That group starts after
        /// the exclusion group, which is one zone block and one doubling block long.
        /// </summary>
        private Int16 DeterminaLBoundEventi2(int dettaglio)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;
            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else
                return 0;
        }
        #endregion


        /// <summary>
        /// Each copy helper writes only the fields it lists into the destination, which is passed
        /// by ref. Fields that are not listed keep the destination's values.
        /// </summary>
        private void CopiaStrutturaWLS(general.t_prg_generic_term sorgente, ref general.t_prg_generic_term destinazione)
        {
            destinazione.inviato = sorgente.inviato;
            destinazione.sensitivity = sorgente.sensitivity;
            destinazione.type_amp = sorgente.type_amp;
        }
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
        /// Unlike CopiaProgrammazione, this copies presente and tipo_term as well.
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
        /// Nested values are copied through their inner fields (data, opzioni, index, num),
        /// including the dimmer and added outputs.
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
        /// Copies the description, the codes, the messages and the on/off outputs of a t_evento.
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
        /// Copies every e-mail setting listed, including the webcam and the two presets.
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
