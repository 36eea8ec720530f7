/*
 * Menu handlers for the terminal editor. They rewrite the per-component `terminali` strings in
 * `currimpianto`, where each character holds the state of one terminal slot, and they mirror each
 * change into `_ram` through `general.EliminaTerminale` and `general.InserisciTerminale`. A slot
 * is rewritten by splicing one character: `Substring(0, j) + digit + Substring(j + 1)`. Most
 * handlers work on the component picked by the form members `miDevice` and
 * `miOrdDevice_effettivo`. The paste handler uses the `sCut`/`bDoTaglia` pair, and every other
 * handler calls `AnnullaTaglia` first. Each handler then sets keyboard-range components to "00" if
 * their `tastiere` type is 3 or 5, recounts with `GestioneNumeroTerminali`, and redraws.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        #region RISPETTO A OUTPUT2
        /// <summary>
        /// Pastes a terminal cut earlier, but only while `bDoTaglia` is true. `sCut` holds five
        /// '#'-separated integers: source device, source order, source terminal index, the cut
        /// terminal's state digit, and a terminal count. `Convert.ToInt32` throws if a field is not
        /// numeric, and indexing throws if there are fewer than five fields.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
        {
            int miO_D_TAGLIATO;
            int miTER_TAGLIATO;
            int miDEV_TAGLIATO;
            int N_ORIGINI;
            int n_terminali;

            // These -1 values are only placeholders. Every path that reads them runs after they
            // are overwritten from `sCut`.
            N_ORIGINI = -1;
            miO_D_TAGLIATO = -1;
            miTER_TAGLIATO = -1;
            miDEV_TAGLIATO = -1;
            if (bDoTaglia)
            {
                // The text is copied to a local first, because `sCut` is emptied on the next line
                // before it is parsed.
                string Stringatemp = sCut;
                                
                sCut = "";//serve a non riuscire ad incollare la stessa cosa piu volte

                // For example, "4#2#3#5#8" gives `N_ORIGINI`=4, `miO_D_TAGLIATO`=2,
                // `miTER_TAGLIATO`=3, `miDEV_TAGLIATO`=5 and `n_terminali`=8.
                string[] vettore = Stringatemp.Split('#');
                // recupero nuovi dati 
                N_ORIGINI = Convert.ToInt32(vettore[0]);
                miO_D_TAGLIATO = Convert.ToInt32(vettore[1]);
                miTER_TAGLIATO = Convert.ToInt32(vettore[2]);
                miDEV_TAGLIATO = Convert.ToInt32(vettore[3]);
                n_terminali = Convert.ToInt32(vettore[4]);

                

                // A selected terminal (index 0 or more) is a possible paste target. With no
                // selection, the cut terminal is put back where it came from (see the last else
                // branch).
                if (miTerminale > -1)
                {
                    // The cut value moves into the selection only when the selected slot's state
                    // is 0 or 1. For any other state, the paste falls back to restoring the source
                    // slot.
                    if (miStatoTerminale == 0 || miStatoTerminale == 1)
                    {

                        // The target is a different slot from the cut one, so the two slots
                        // exchange states. Pasting onto the same device, order and terminal takes
                        // the else branch and just rewrites the source.
                        if (miDevice != N_ORIGINI || miOrdDevice_effettivo != miO_D_TAGLIATO || miTerminale != miTER_TAGLIATO)
                        {

                            for (int j = 0; j < currimpianto.componenti.Length; j++)
                            {
                                // The target slot gets the cut state digit. For example, "1111"
                                // with `miTerminale` 2 and value 5 becomes "11" + "5" + "1" =
                                // "1151". The length stays the same only while the value is one
                                // digit. `ScambiaTerminali` then receives both coordinates and the
                                // value as a byte, and `Convert.ToByte` throws for values outside
                                // 0..255.
                                if (currimpianto.componenti[j].device == miDevice & currimpianto.componenti[j].ord == miOrdDevice_effettivo & miTerminale != -1)
                                {
                                    currimpianto.componenti[j].terminali = currimpianto.componenti[j].terminali.Substring(0, miTerminale) + miDEV_TAGLIATO.ToString() + currimpianto.componenti[j].terminali.Substring(miTerminale + 1);
                                    ScambiaTerminali(miDevice, miOrdDevice_effettivo, miTerminale, N_ORIGINI, miO_D_TAGLIATO, miTER_TAGLIATO, Convert.ToByte(miDEV_TAGLIATO));
                                }
                                // The source slot gets the target's old state (0 or 1), which
                                // completes the exchange. If source and target share device and
                                // order, both conditions match on the same component in one
                                // iteration. The target is written first, then the source, in the
                                // same string.
                                if (currimpianto.componenti[j].device == N_ORIGINI && currimpianto.componenti[j].ord == miO_D_TAGLIATO && (miTER_TAGLIATO != -1))
                                {
                                    currimpianto.componenti[j].terminali = currimpianto.componenti[j].terminali.Substring(0, miTER_TAGLIATO) + miStatoTerminale.ToString() + currimpianto.componenti[j].terminali.Substring(miTER_TAGLIATO + 1);
                                }
                            }
                            // The recount runs after both strings are updated. Only the target
                            // terminal is redrawn, using both the effective and the drawn order.
                            GestioneNumeroTerminali();
                            DisegnaTerminale(miDevice, miOrdDevice_effettivo, miOrdDevice_disegnato, miTerminale);
                        }
                        else
                        {
                            // Pasting onto the cut slot itself writes the cut value back at the
                            // source index and shows that terminal's object, by name.
                            for (int j = 0; j < currimpianto.componenti.Length; j++)
                            {
                                if (currimpianto.componenti[j].device == N_ORIGINI && currimpianto.componenti[j].ord == miO_D_TAGLIATO && (miTER_TAGLIATO != -1))
                                {
                                    currimpianto.componenti[j].terminali = currimpianto.componenti[j].terminali.Substring(0, miTER_TAGLIATO) + miDEV_TAGLIATO.ToString() + currimpianto.componenti[j].terminali.Substring(miTER_TAGLIATO + 1);
                                }
                            }
                            GestioneNumeroTerminali();
                            MostraOggetto(getNomeTerminale(N_ORIGINI, miO_D_TAGLIATO, miTER_TAGLIATO));
                        }
                    }
                    else
                    {
                        // The selected slot holds a state other than 0 or 1, so it is left
                        // unchanged. The cut terminal is restored at its source slot instead.
                        for (int j = 0; j < currimpianto.componenti.Length; j++)
                        {
                            if (currimpianto.componenti[j].device == N_ORIGINI && currimpianto.componenti[j].ord == miO_D_TAGLIATO && (miTER_TAGLIATO != -1))
                            {
                                currimpianto.componenti[j].terminali = currimpianto.componenti[j].terminali.Substring(0, miTER_TAGLIATO) + miDEV_TAGLIATO.ToString() + currimpianto.componenti[j].terminali.Substring(miTER_TAGLIATO + 1);
                            }
                        }
                        GestioneNumeroTerminali();
                        MostraOggetto(getNomeTerminale(N_ORIGINI, miO_D_TAGLIATO, miTER_TAGLIATO));
                    }
                }
                else
                {
                    // There is no selection, so the cut is undone by writing the saved state back
                    // into the source component.
                    for (int j = 0; j < currimpianto.componenti.Length; j++)
                    {
                        if (currimpianto.componenti[j].device == N_ORIGINI && currimpianto.componenti[j].ord == miO_D_TAGLIATO && (miTER_TAGLIATO != -1))
                        {
                            currimpianto.componenti[j].terminali = currimpianto.componenti[j].terminali.Substring(0, miTER_TAGLIATO) + miDEV_TAGLIATO.ToString() + currimpianto.componenti[j].terminali.Substring(miTER_TAGLIATO + 1);
                        }
                    }
                    GestioneNumeroTerminali();
                    MostraOggetto(getNomeTerminale(N_ORIGINI, miO_D_TAGLIATO, miTER_TAGLIATO));
                }

                // Cleared only inside the `bDoTaglia` branch. A second paste with no new cut does
                // nothing, because this whole block is skipped.
                bDoTaglia = false;
            }


        }//OUTPUT2
        //cancella tutti i t. Elimina
        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            // 255 is the value the checks below treat as "no corresponding index" from
            // `TrovaIndiceCorrispondente`.
            int miTipo = 255;

            // Any pending cut is cancelled before terminals are deleted, so a later paste cannot
            // bring back a slot this handler clears.
            AnnullaTaglia();
                       

            // The title and text come from the global string table by id. Choosing Cancel leaves
            // everything unchanged.
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true),
                myLib.StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                int MinIndice, MAXIndice;

                // Only the component whose device and order match the selection is cleared.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if (currimpianto.componenti[i].device == miDevice && currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                    {
                        // For a radio component, every slot is checked before anything is changed.
                        // If any mapped entry has a non-zero nibble 0 in `type_amp`, a message is
                        // shown and the handler returns with this component untouched.
                        if (currimpianto.componenti[i].ViaRadio)
                        {
                            for (byte h = 0; h < currimpianto.componenti[i].terminali.Length; h++)
                            {
                                miTipo = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, h);
                                if (miTipo != 255 && general.RestituisciNibble(0, _ram.prg_generic_term[miTipo].type_amp) != 0)
                                {
                                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "");
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                        }

                        // `j` is the slot index. `TrovaIndiceCorrispondente` uses it, together
                        // with firmware, model, device and order, to locate the matching `_ram`
                        // entry to delete.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // For device 4, each slot is cleared individually, and only if
                            // `IsEliminabileTerminale_Tapparella` allows it. Slots it refuses keep
                            // their state digit.
                            if ((miDevice == 4))
                            {

                                if (general.IsEliminabileTerminale_Tapparella(_ram, miOrdDevice_effettivo, Convert.ToInt32(j)))
                                    {
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                        general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                                    
                                }
                           
                            }
                            else
                            {
                                // For other devices, every state digit 2 to 7 in the whole string
                                // becomes '1' and '0' slots stay '0'. For example, "0253" becomes
                                // "0111". This runs again on each pass of `j`, but once the first
                                // pass has replaced everything it finds nothing left to change.
                                // `EliminaTerminale` is still called once per slot index.
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');
                                general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                            }
                        }

                    }
                }
                // The recount runs before the keyboard reset below, and the redraw runs last.
                GestioneNumeroTerminali();
                // Firmware above "3.0" checks components 101 to 130 against `tastiere[0..29]`.
                // Older firmware checks components 41 to 55 against `tastiere[0..14]`.
                if (myLib.general.FirmwareMaggioreDi(_cliente,"3.0"))
                {
                    MinIndice = 101;
                    MAXIndice = 131;
                }
                else
                {
                    MinIndice = 41;
                    MAXIndice = 56;
                }
                for (int i = MinIndice; i < MAXIndice; i++)
                {
                    // This keeps `tastiere` indexing in range when the array is shorter than the
                    // span. Components past its length are skipped.
                    if (i - MinIndice < _ram.tastiere.Length)
                    {
                        if ((_ram.tastiere[i - MinIndice].TipoTastiera == 5 || _ram.tastiere[i - MinIndice].TipoTastiera == 3)) //richiesto dalla centrale per evitare il lampeggio quando ci siano terminali non programmati
                        {
                            // "00" replaces the whole string for these components, whatever their
                            // previous slot count.
                            currimpianto.componenti[i].terminali = "00";
                        }
                    }
                }
                // The argument is false only when the selected device is 3.
                DisegnaImpianto(miDevice != 3);
                this.Cursor = Cursors.Default;
            }
        }//OUTPUT2

       // riempisci con commerciali
        private void toolStripMenuItem10_Click(object sender, System.EventArgs e)
        {
            // These are the bounds of the keyboard component range, chosen after the fill by
            // firmware version.
            int miMinIndice, miMAXIndice;

            // The number of slots this fill may insert. It starts as the free capacity and is
            // adjusted below.
            int miNum_termIns = 0;

            // A pending cut is dropped before the selected component's slots are rewritten.
            AnnullaTaglia();

            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // Capacity is `MAX_NUM_TERMINALI_COMMERCIALI` minus `NumeroComponenti()`, read
                    // before any slot is freed. It can be zero or negative.
                    miNum_termIns = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    // When the capacity covers every slot, the whole component is cleared and then
                    // refilled.
                    if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                    {
                        //prima elimina le config presenti per evitare il MEMORY 
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Each slot is first set to '1' and its `_ram` entry deleted. This
                            // includes slots that were '0'.
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }


                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Type 0 is inserted for each slot. A slot is marked '2' only when
                            // `InserisciTerminale` returns true, and a failed insert leaves it at
                            // '1'.
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 0))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                    else
                    {
                        // When capacity is short, this component's occupied slots are counted into
                        // the capacity as they are freed. A slot counts as occupied when it is any
                        // character except '0' or '1'. Every slot is still reset to '1'.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                            {
                                miNum_termIns++;//alla fine mi deve dare il numero di terminali che sono disponibili in plus per l'inserimento dei terminali
                            }
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }

                        // The insert count is capped at the slot count. For example, capacity 2
                        // with "2210" gives 2 + 2 = 4, capped at 4. Capacity 1 with "1200" gives
                        // 2.
                        if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                        {
                            miNum_termIns = currimpianto.componenti[i].terminali.Length;
                        }

                        // Inserts go into the first `miNum_termIns` slots in index order, not into
                        // the slots that were occupied before. With a count of zero or less,
                        // nothing is inserted and every slot stays '1'.
                        for (short j = 0; j < miNum_termIns; j++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 0))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                }

            }
            // Here the recount runs before the keyboard reset. In the next three fill handlers it
            // runs after.
            GestioneNumeroTerminali();

            if (myLib.general.FirmwareMaggioreDi(_cliente,"3.0"))
            {
                miMinIndice = 101;
                miMAXIndice = 131;
            }
            else
            {
                miMinIndice = 41;
                miMAXIndice = 56;
            }
            // This is the same keyboard-range reset as in the delete handler. Components whose
            // `tastiere` type is 5 or 3 get "00".
            for (int i = miMinIndice; i < miMAXIndice; i++)
            {
                if (i - miMinIndice < _ram.tastiere.Length)
                {
                    if ((_ram.tastiere[i - miMinIndice].TipoTastiera == 5 || _ram.tastiere[i - miMinIndice].TipoTastiera == 3)) //richiesto dalla centrale per evitare il lampeggio quando ci siano terminali non programmati
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
            
            // The argument is false only when the selected device is 3.
            DisegnaImpianto(miDevice != 3);
            this.Cursor = Cursors.Default;
        }//OUTPUT2

        //riempisci con 1
        private void toolStripMenuItem11_Click(object sender, System.EventArgs e)
        {
            // This handler repeats the type 0 fill, but inserts type 1 and marks each successful
            // slot '3'.
            int miNum_termIns = 0;

            AnnullaTaglia();

            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // Capacity is the commercial limit minus `NumeroComponenti()`, read before
                    // this component's slots are freed.
                    miNum_termIns = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                    {
                        // Every slot is cleared to '1' and deleted in `_ram` before any insert.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }


                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Type 1 is inserted per slot. Only slots whose insert succeeds become
                            // '3'.
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 1))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                    else
                    {
                        // Freed slots in states other than '0' or '1' are added to the capacity
                        // while each slot is reset to '1' and deleted.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                            {
                                miNum_termIns++;//alla fine mi deve dare il numero di terminali che sono disponibili in plus per l'inserimento dei terminali
                            }
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }
                        
                        // The insert count never exceeds the number of slots in the string.
                        if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                        {
                            miNum_termIns = currimpianto.componenti[i].terminali.Length;
                        }
                        
                        // Inserts fill slots from index 0 upward until the count is reached.
                        for (short j = 0; j < miNum_termIns; j++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 1))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                }
            }
            // Keyboard component bounds are chosen by firmware, as in the other handlers.
            int miMinIndice, miMAXIndice;
            if (myLib.general.FirmwareMaggioreDi(_cliente,"3.0"))
            {
                miMinIndice = 101;
                miMAXIndice = 131;
            }
            else
            {
                miMinIndice = 41;
                miMAXIndice = 56;
            }
            // Components at `MinIndice + k` get "00" when `tastiere[k]` has type 5 or 3, for k
            // below `tastiere.Length`.
            for (int i = miMinIndice; i < miMAXIndice; i++)
            {
                if (i - miMinIndice < _ram.tastiere.Length)
                {
                    if ((_ram.tastiere[i - miMinIndice].TipoTastiera == 5 || _ram.tastiere[i - miMinIndice].TipoTastiera == 3)) //richiesto dalla centrale per evitare il lampeggio quando ci siano terminali non programmati
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
            // The recount follows the keyboard reset, so it sees the "00" strings.
            GestioneNumeroTerminali();
            DisegnaImpianto(miDevice != 3);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This is the same fill pattern again, inserting type 2 and marking each successful slot
        /// '4'. It starts by cancelling any pending cut.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
        {
            int miNum_termIns = 0;

            AnnullaTaglia();

            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // The free capacity is computed once per matching component, before this
                    // component's slots are freed.
                    miNum_termIns = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                    {
                        // With enough capacity, every slot is reset and deleted before the
                        // inserts, including slots that were '0'.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }


                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Only a true result from `InserisciTerminale` turns a slot into '4'.
                            // Otherwise it stays '1'.
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 2))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }

                        }
                    }
                    else
                    {
                        // In the short-capacity path, each slot in a state other than '0' or '1'
                        // adds one to the count before being reset.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                            {
                                miNum_termIns++;//alla fine mi deve dare il numero di terminali che sono disponibili in plus per l'inserimento dei terminali
                            }

                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);

                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }
                        // For example, capacity 3 plus 2 freed slots on a 4-slot string gives 5,
                        // capped to 4.
                        if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                        {
                            miNum_termIns = currimpianto.componenti[i].terminali.Length;
                        }
                        // Type 2 inserts go into the lowest indices, up to the capped count.
                        for (short j = 0; j < miNum_termIns; j++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 2))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }

                        }
                    }
                }

            }
            // Bounds select components 101 to 130 or 41 to 55, depending on firmware.
            int miMinIndice, miMAXIndice;
            if (myLib.general.FirmwareMaggioreDi(_cliente,"3.0"))
            {
                miMinIndice = 101;
                miMAXIndice = 131;
            }
            else
            {
                miMinIndice = 41;
                miMAXIndice = 56;
            }
            for (int i = miMinIndice; i < miMAXIndice; i++)
            {
                // The bound check prevents reading past `tastiere` when it holds fewer entries
                // than the range.
                if (i - miMinIndice < _ram.tastiere.Length)
                {
                    if ((_ram.tastiere[i - miMinIndice].TipoTastiera == 5 || _ram.tastiere[i - miMinIndice].TipoTastiera == 3)) //richiesto dalla centrale per evitare il lampeggio quando ci siano terminali non programmati
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
            // The recount and redraw follow the keyboard reset. The draw argument is false only
            // for device 3.
            GestioneNumeroTerminali();
            DisegnaImpianto(miDevice != 3);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This is the same fill pattern, inserting type 3 and marking each successful slot '5'.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
        {
            int miNum_termIns = 0;

            AnnullaTaglia();

            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // The free capacity comes from the commercial limit minus the current
                    // `NumeroComponenti()`.
                    miNum_termIns = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                    {
                        //prima elimina le config presenti per evitare il MEMORY 
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }

                        // Type 3 is inserted in every slot. A slot becomes '5' only on a
                        // successful insert.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 3))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }

                        }
                    }
                    else
                    {
                        // Slots in any state other than '0' and '1' are counted as freed capacity
                        // while all slots are reset to '1'.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                            {
                                miNum_termIns++;//alla fine mi deve dare il numero di terminali che sono disponibili in plus per l'inserimento dei terminali
                            }

                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j));
                        }
                        // The insert count is capped at the string length.
                        if (miNum_termIns >= currimpianto.componenti[i].terminali.Length)
                        {
                            miNum_termIns = currimpianto.componenti[i].terminali.Length;
                        }
                        // Inserts start at slot 0 and stop at the capped count.
                        for (short j = 0; j < miNum_termIns; j++)
                        {
                            if (general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, _cliente, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, j), 3))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                }

            }
            // Keyboard range bounds are chosen by firmware version, as above.
            int miMinIndice, miMAXIndice;
            if (myLib.general.FirmwareMaggioreDi(_cliente,"3.0"))
            {
                miMinIndice = 101;
                miMAXIndice = 131;
            }
            else
            {
                miMinIndice = 41;
                miMAXIndice = 56;
            }
            for (int i = miMinIndice; i < miMAXIndice; i++)
            {
                if (i - miMinIndice < _ram.tastiere.Length)
                {
                    // These components get "00" when their `tastiere` type is 5 or 3.
                    if ((_ram.tastiere[i - miMinIndice].TipoTastiera == 5 || _ram.tastiere[i - miMinIndice].TipoTastiera == 3)) //richiesto dalla centrale per evitare il lampeggio quando ci siano terminali non programmati
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
            // The recount runs after the keyboard reset, then the view redraws. The argument is
            // false only when device 3 is selected.
            GestioneNumeroTerminali();
            DisegnaImpianto(miDevice != 3);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the terminals of every component, not only the selected one, after the same
        /// confirmation dialog used for a single component.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
        {
            int miTipo = 255;
            int miMinIndice, miMAXIndice;

            AnnullaTaglia();

            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true),
                myLib.StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // First pass, with no changes made: every radio component is scanned. One blocked
                // slot, where nibble 0 of `type_amp` is non-zero, shows the message and returns
                // before any component is altered.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if (currimpianto.componenti[i].ViaRadio)
                    {
                        for (byte h = 0; h < currimpianto.componenti[i].terminali.Length; h++)
                        {
                            // The lookup uses each component's own device and order rather than
                            // the selection.
                            miTipo = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, h);
                            if (miTipo != 255 && general.RestituisciNibble(0, _ram.prg_generic_term[miTipo].type_amp) != 0)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "");
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }

                }

                // Second pass: the clearing happens only after the whole scan has passed.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                    {
                        // Device 4 components clear only the slots that
                        // `IsEliminabileTerminale_Tapparella` allows for that component's order.
                        if ((currimpianto.componenti[i].device == 4))
                        {

                            if (general.IsEliminabileTerminale_Tapparella(_ram, currimpianto.componenti[i].ord, Convert.ToInt32(j)))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                                general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, j));

                            }

                        }
                        else
                        {
                            // Other components have state digits 2 to 7 replaced by '1' across the
                            // string, while '0' slots are kept. `EliminaTerminale` runs once per
                            // slot index.
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, j));
                        }
                    }
                }

                // Keyboard bounds by firmware, as in the single-component delete.
                if (myLib.general.FirmwareMaggioreDi(_cliente,"3.0"))
                {
                    miMinIndice = 101;
                    miMAXIndice = 131;
                }
                else
                {
                    miMinIndice = 41;
                    miMAXIndice = 56;
                }
                for (int i = miMinIndice; i < miMAXIndice; i++)
                {
                    if (i - miMinIndice < _ram.tastiere.Length)
                    {
                        if ((_ram.tastiere[i - miMinIndice].TipoTastiera == 5 || _ram.tastiere[i - miMinIndice].TipoTastiera == 3)) //richiesto dalla centrale per evitare il lampeggio quando ci siano terminali non programmati
                        {
                            // This overrides whatever the clearing pass wrote for these keyboard
                            // components.
                            currimpianto.componenti[i].terminali = "00";
                        }
                    }
                }
                GestioneNumeroTerminali();
                // Unlike the single-component handlers, this one always redraws with false.
                DisegnaImpianto(false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the selected component to radio, but only if it is not already radio. Nothing
        /// changes for a component that is already radio.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AnnullaTaglia();

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo && (!currimpianto.componenti[i].ViaRadio))
                {
                    currimpianto.componenti[i].ViaRadio = true;
                    // The bit at the component's order is set in `exp_wireless.abilitati`.
                    // `Convert.ToByte` throws if the order is outside 0 to 255.
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(miOrdDevice_effettivo), true);
                    // The string is replaced with five '1' slots, whatever its previous length.
                    currimpianto.componenti[i].terminali = "11111";
                    currimpianto.componenti[i].Abilitato = true;
                    // The same order bit is also set in `DevPresenti.Expander`.
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(miOrdDevice_effettivo), true);
                    // Deletes the `_ram` entries for slot indices 0 to 4, matching the five-slot
                    // string set above.
                    for (int j = 0; j < 5; j++)
                    {
                        general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, Convert.ToInt16(j)));
                    }

                }

            }
            // No `GestioneNumeroTerminali` recount runs here. The view is redrawn with true.
            DisegnaImpianto(true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches the selected radio component back to wired, but only if every slot passes the
        /// same `type_amp` nibble check used by the delete handlers.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
        {
            int miTipo = 255;

            this.Cursor = Cursors.WaitCursor;
            AnnullaTaglia();

            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo && (currimpianto.componenti[i].ViaRadio))
                {
                    for (byte h = 0; h < currimpianto.componenti[i].terminali.Length; h++)
                    {
                        // The lookup uses the selected device and order with slot index `h`. 255
                        // means no entry and is not checked further.
                        miTipo = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, h);
                        if (miTipo != 255 && general.RestituisciNibble(0, _ram.prg_generic_term[miTipo].type_amp) != 0)
                        {
                            // Message 30078 is shown and the handler returns before `ViaRadio` or
                            // the bit changes. A component whose loop has already run keeps its
                            // changes.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30078, _DatiGlobali.StringheGlobali, 0, true), "");
                            this.Cursor = Cursors.Default;
                            return; // - se non riusciamo a cancellarlo non possiamo togliere il via radio
                        }

                    }

                    // Only the flag and the `exp_wireless.abilitati` bit are cleared. The
                    // `terminali` string, `Abilitato` and the `DevPresenti.Expander` bit are not
                    // changed here.
                    currimpianto.componenti[i].ViaRadio = false;
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(miOrdDevice_effettivo), false);

                }

            }
            // No recount runs here. The view is redrawn with true.
            DisegnaImpianto(true);
            this.Cursor = Cursors.Default;
        }//OUTPUT2



        #endregion
    }
}
