/*
 * Builds and edits the terminal-related parts of a panel's RAM image, `Tag_RAM_Globale`, which
 * every method here receives and changes in place. `ExportCentraleWinmag` writes the present
 * devices, partitions, terminals and outputs to a semicolon-separated text file.
 * `EliminaTerminale` removes one physical terminal and then clears the references to it in voice
 * messages, NTC probes, output icons, dimmer scenarios, events, zone-AND groups and
 * video-verification links. Several index-mapping helpers split a flat terminal index into device
 * and terminal numbers by fixed ranges, and the range tests reuse those same ranges. The
 * `Pulisci*` methods reset single terminals, zones, events and fog generators to defaults. Event
 * defaults are read from a Firebird default database whose name is derived from the firmware and
 * the template.
 */
using System;
using System.Windows;

using myLib;

using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;

using System.IO;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinTabControl;
using System.Security.Permissions;


using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

using Infragistics.Win;



namespace Centrale6
{
    public partial class general
    {

        /// <summary>
        /// Each output line has the entry number padded right to SIZE_DATAMESS, then the name
        /// padded to 40 and the type ID padded left to 10, followed by fixed trailing fields. The
        /// first argument to the Codifica* helpers selects the category (1, 2, 4 to 11), and the
        /// second selects the item within it. The method returns 0 after a complete write and 1 if
        /// anything inside the try throws; the writer is closed on both paths.
        /// </summary>
        public static Byte ExportCentraleWinmag(Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, int IDCentrale, string nomefile)
        {
            // The writer is opened before the try, so an exception while opening the path reaches
            // the caller instead of producing the return value 1.
            System.IO.StreamWriter file1 = new System.IO.StreamWriter(nomefile);
            try
            {
                // Two single entries, categories 1 and 2 with index 0, head every file whatever
                // the RAM contents.
                file1.WriteLine(CodificaNumeroIO(1, 0).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 1, 0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(1, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                file1.WriteLine(CodificaNumeroIO(2, 0).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 2, 0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                // Only present devices are written. Expanders are tested in an array bitmap,
                // keyboards in a 32-bit mask and proxi in a 64-bit mask, and the bit position is
                // used as the device number.
                for (Byte i = 0; i < MAX_NUM_EXPANDER; i++)   //Expander
                {
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i))
                    {
                        file1.WriteLine(CodificaNumeroIO(4, Convert.ToInt32(i)).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 4, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(4, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }

                for (Byte i = 0; i < MAX_NUM_TASTIERE; i++)   //Tastiere
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                    {
                        file1.WriteLine(CodificaNumeroIO(5, Convert.ToInt32(i)).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 5, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(5, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                for (Byte i = 0; i < MAX_NUM_PROXI; i++)   //PROXI
                {
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                    {
                        file1.WriteLine(CodificaNumeroIO(6, Convert.ToInt32(i)).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 6, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(6, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                // Partitions are written for every index up to MAX_NUM_PARTIZIONI, with no
                // presence test.
                for (Byte i = 0; i < MAX_NUM_PARTIZIONI; i++)   //Partizioni
                {
                    file1.WriteLine(CodificaNumeroIO(7, Convert.ToInt32(i)).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 7, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(7, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                }
                // Terminals with tipo_term 0, 2 or 3 get a category-8 entry. Type 3 also gets a
                // category-9 entry, described in the next comment.
                for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if ((_ram.Terminali[i].tipo_term == 0) || (_ram.Terminali[i].tipo_term == 2) || (_ram.Terminali[i].tipo_term == 3))
                    {
                        file1.WriteLine(CodificaNumeroIO(8, i).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 8, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(8, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // The category-9 entry keeps number i, but its name is looked up at i
                            // + MAX_NUM_TERMINALI_LOGICI. For example, terminal 2 is named from
                            // slot 2 + MAX_NUM_TERMINALI_LOGICI.
                            file1.WriteLine(CodificaNumeroIO(9, i).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 9, i + MAX_NUM_TERMINALI_LOGICI).PadRight(40, ' ') + ";" + CodificaIDTipoIO(9, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                        }
                    }
                }
                // Fixed outputs are numbered 0 to MAX_NUM_USCITE_FISSE - 1 under category 10.
                for (int i = 0; i < MAX_NUM_USCITE_FISSE; i++)
                {
                    file1.WriteLine(CodificaNumeroIO(10, i).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 10, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(10, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                }
                for (int i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if ((_ram.Terminali[i].tipo_term == 1) || (_ram.Terminali[i].tipo_term == 2))
                    {
                        // Terminals of type 1 or 2 are also exported as category-10 outputs
                        // numbered 5 + i, named from category 9 at index i. A type-2 terminal 3
                        // therefore appears as category-8 entry 3 and as category-10 entry 8.
                        file1.WriteLine(CodificaNumeroIO(10, 5 + i).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 9, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(10, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                // Shutter boards are written only where their bit in the 32-bit presence mask is
                // set.
                for (Byte i = 0; i < MAX_NUM_TAPPARELLA; i++)	//Scheda Tapparella
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, i))
                    {
                        file1.WriteLine(CodificaNumeroIO(11, Convert.ToInt32(i)).PadRight(SIZE_DATAMESS, ' ') + ";" + CodificaNomeIO(_ram, _DatiGlobali, 11, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(11, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                file1.Close();
                return 0;
            }
            catch
            {
                file1.Close();
                return 1;
            }
        }
        /// <summary>
        /// Marks physical terminal IndiceFisico as deleted by setting tipo_term to 4, the value
        /// `NumeroTerminali` skips, and resets its per-terminal settings. It then scans the shared
        /// structures for references to it. Dimmer outputs and events hold the terminal 1-based in
        /// uscita_on and uscita_off, while AND zones and video verification hold it as an offset
        /// inside an event group. The last two are processed only when the firmware is above 5.0.
        /// </summary>
        public static void EliminaTerminale(Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, Int16 IndiceFisico)
        {
            // Only the first 100 terminals own a voice message, at DeterminaOrdinaleMsg(35) +
            // IndiceFisico. Its text becomes string 9063 plus the 1-based number, so terminal 4
            // gets the suffix " 5".
            if (IndiceFisico < 100)
            {
                _ram.MessaggiVocali.messaggi[DeterminaOrdinaleMsg(35) + IndiceFisico].TTS = StringheFunct.CercaStringa(9063, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(IndiceFisico + 1);
            }
            //elimino lo stesso terminale fisico dalla lista terminali
            _ram.Terminali[IndiceFisico].tipo_term = 4;
            // se l'ingresso era l'ingresso del modulo dell'NTC, tolgo il riferimento alla sonda
            _ram.pulse_settings[IndiceFisico].tipo_terminale = 0;
            // LEGGI_TUTTI serves as the not-found result of the search and also marks an empty
            // slot in prg_ntc.
            UInt16 IndiceNTC = general.LEGGI_TUTTI;
            // The search stops at the first NTC slot bound to this terminal, so only that one slot
            // is released.
            for (UInt16 i = 0; i < _ram.prg_ntc.Length; i++)
            {
                if (_ram.prg_ntc[i] == IndiceFisico)
                {
                    IndiceNTC = i;
                    break;
                }
            }
            if (IndiceNTC != general.LEGGI_TUTTI)
            {
                _ram.prg_ntc[IndiceNTC] = LEGGI_TUTTI;
                // The probe number passed on is the slot minus MAX_NUM_TASTIERE_EVENTI; slot
                // MAX_NUM_TASTIERE_EVENTI + 2 resets probe 2. The device labels are then refreshed
                // on the form.
                InizializzaSondaTermica(IndiceNTC - general.MAX_NUM_TASTIERE_EVENTI, ref _ram.Descrizioni, _DatiGlobali);
                AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, Cliente);
            }
            // Icons return to their defaults: ON is 4, and OFF is 5 for indices below
            // SIZE_DATAMESS and 255 above.
            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
            _ram.VettoreIconeUscite_ON[IndiceFisico] = 4;
            if (IndiceFisico < general.SIZE_DATAMESS)//modulo ON/OFF
            {
                _ram.VettoreIconeUscite_OFF[IndiceFisico] = 5;
            }
            else
            {
                _ram.VettoreIconeUscite_OFF[IndiceFisico] = (byte)(255);
            }
            _ram.tipizzazioni_terminale[IndiceFisico].tipo_uscita = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].tipo_ingresso = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].disponibile_1 = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].disponibile_2 = 0;
            // The Contact ID returns to the 1-based terminal number, so terminal 0 gets 1.
            _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = System.Convert.ToUInt16(IndiceFisico + 1);

            //ciclo la struttura: uscite dimmer su eventi
            for (int x = 0; x < _ram.uscite_dimmer_eventi.Length; x++)
            {
                // Dimmer-scenario entries that drive this output are emptied and their value
                // zeroed.
                for (int y = 0; y < _ram.uscite_dimmer_eventi[x].out_dimm_evt.Length; y++)
                {
                    if (_ram.uscite_dimmer_eventi[x].out_dimm_evt[y].uscita == IndiceFisico)
                    {
                        // The empty-output marker depends on firmware: 255 below 3.0, LEGGI_TUTTI
                        // otherwise.
                        if (myLib.general.FirmwareMinoreDi(Cliente, "3.0"))
                        {
                            _ram.uscite_dimmer_eventi[x].out_dimm_evt[y].uscita = 255;
                        }
                        else
                        {
                            _ram.uscite_dimmer_eventi[x].out_dimm_evt[y].uscita = LEGGI_TUTTI;
                        }
                        _ram.uscite_dimmer_eventi[x].out_dimm_evt[y].valore = 0;
                    }
                }
            }

            //ciclo struttura evento
            for (int x = 0; x < _ram.evento4.Length; x++)
            {   //Vado a cancellare le aree associate ai terminali logici
                // Events whose macro is of type 2, 3, 4, 5, 12 or 13 and whose parameter is this
                // terminal lose the macro; macro type and parameter both go to 0.
                if ((_ram.evento4[x].macro_type == 4) || (_ram.evento4[x].macro_type == 5) || (_ram.evento4[x].macro_type == 2) || (_ram.evento4[x].macro_type == 3) || (_ram.evento4[x].macro_type == 12) || (_ram.evento4[x].macro_type == 13))
                {
                    if (_ram.evento4[x].macro_param == IndiceFisico)
                    {
                        _ram.evento4[x].macro_type = 0;
                        _ram.evento4[x].macro_param = 0;
                    }
                }

                //Vado a resettare le uscite OUT
                if ((_ram.evento4[x].uscita_on == IndiceFisico + 1) || (_ram.evento4[x].uscita_off == IndiceFisico + 1))
                {
                    // When the event's ON or OFF output is this terminal, stored 1-based as
                    // IndiceFisico + 1, default event x is loaded into a temporary, and only the
                    // matching output field is restored from it.
                    Load_default CaricaDefault = new Load_default();

                    String NomeDatabaseDef = "";
                    Byte datoModello = 255;

                    // The client model is translated to the database model key: 0 becomes 1, 1
                    // becomes 2, and any other model keeps 255.
                    if (Cliente.Modello == 0)
                    {
                        datoModello = 1;
                    }
                    if (Cliente.Modello == 1)
                    {
                        datoModello = 2;
                    }

                    NomeDatabaseDef = myLib.general.NomeDatabaseDefault_6(Cliente.Firmware, _DatiGlobali.DefaultTemplate);

                    FbConnection con = new FbConnection();
                    general.t_struct_evento_4 _tempEvt = new general.t_struct_evento_4();

                    // If the connection does not open, `_tempEvt` keeps the values of a freshly
                    // constructed `t_struct_evento_4`, and those are copied into the event.
                    if (myLib.general.ApriChiudiConnessione(ref con, "", "", _DatiGlobali.path_data + NomeDatabaseDef, true))
                    {
                        CaricaDefault.LoadEventoSingolo(x, datoModello, con, ref _tempEvt);

                    }
                    // The connection is closed whether or not it was opened.
                    con.Close();

                    //carico il default di questo singolo evento
                    if (_ram.evento4[x].uscita_on == (IndiceFisico + 1))
                    {
                        // Both fields are tested separately, so an event that uses the terminal
                        // for both ON and OFF gets both defaults back.
                        _ram.evento4[x].uscita_on = _tempEvt.uscita_on;
                    }
                    if (_ram.evento4[x].uscita_off == (IndiceFisico + 1))
                    {
                        _ram.evento4[x].uscita_off = _tempEvt.uscita_off;
                    }
                }
            }

            //ciclo zone per pulirle
            _ram.Zone[IndiceFisico].opzioni = 0;
            _ram.Zone[IndiceFisico].opzioni = 0;
            // Only the zone option bytes are cleared here; the other zone fields of the terminal
            // keep their values.
            _ram.Zone[IndiceFisico].opzioni2 = 0;

            // Se firmware centrale è maggiore di 5.0
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                // ciclo AND
                for (int IndAnd = 0; IndAnd < MAX_NUM_ZONE_IN_AND; IndAnd++)
                {
                    // Counts the events of this AND group that still refer to something after the
                    // removal.
                    int eventiAssociabili = 0;

                    for (int EventoInScenario = 0; EventoInScenario < _ram.zone_in_and[IndAnd].eventi.Length; EventoInScenario++)
                    {
                        // Se Evento valido
                        if (_ram.zone_in_and[IndAnd].eventi[EventoInScenario] < MAX_NUM_EVENTI)
                        {
                            // Only entries below MAX_NUM_EVENTI are examined. `DeterminaLUBound`
                            // fills gruppoInizio for the event's group, and the event number minus
                            // gruppoInizio is the terminal offset.
                            short gruppoInizio = 0;
                            short gruppoFine = 0;

                            // Aggiorno Gruppi
                            DeterminaLUBound(DeterminaGruppoEvento(_ram.zone_in_and[IndAnd].eventi[EventoInScenario]), ref gruppoInizio, ref gruppoFine);

                            // A match is accepted either at the group start or one MAX_NUM_ZONE
                            // block later. For example, event gruppoInizio + MAX_NUM_ZONE +
                            // IndiceFisico matches the second test. A matched slot becomes
                            // LEGGI_TUTTI with attivazione 1.
                            if ((_ram.zone_in_and[IndAnd].eventi[EventoInScenario] - gruppoInizio) == IndiceFisico)
                            {
                                _ram.zone_in_and[IndAnd].eventi[EventoInScenario] = LEGGI_TUTTI;
                                _ram.zone_in_and[IndAnd].attivazione[EventoInScenario] = 1;
                            }
                            if ((_ram.zone_in_and[IndAnd].eventi[EventoInScenario] - (gruppoInizio + MAX_NUM_ZONE)) == IndiceFisico)
                            {
                                _ram.zone_in_and[IndAnd].eventi[EventoInScenario] = LEGGI_TUTTI;
                                _ram.zone_in_and[IndAnd].attivazione[EventoInScenario] = 1;
                            }

                            // Se l'evento è associato ad un secondo evento 
                            if (_ram.zone_in_and[IndAnd].eventi[EventoInScenario] < MAX_NUM_EVENTI)
                            {
                                // The entry is tested again after any clearing, so the count
                                // covers only what is left.
                                eventiAssociabili++;
                            }
                        }
                    }

                    // Se ci sono meno di due eventi associabili, li resetto tutti perchè inconsistenti per poter funzionare correttamente.
                    if ((eventiAssociabili < 2) && (eventiAssociabili > 0))
                    {
                        // The reset runs only when exactly one event remains; a group with none is
                        // left as it is. AND group IndAnd owns zone IndAnd + MAX_NUM_ZONE -
                        // MAX_NUM_ZONE_IN_AND, so group 0 owns the first of the last
                        // MAX_NUM_ZONE_IN_AND zones. That zone is deleted, its logical description
                        // gets the physical one, and its alarm, exclusion and real-time events are
                        // reloaded from the defaults.
                        PulisciZoneInAND(ref _ram, Cliente, _DatiGlobali, IndAnd);
                        _ram.Terminali[(IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND))].tipo_term = 4;
                        _ram.Descrizioni.logici[(IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND))].descrizione = _ram.Descrizioni.fisici[(IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND))].descrizione;

                        PulisciEvento(ref _ram, _DatiGlobali, Cliente, (ALLARME_ZONA + (IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND))), (IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)));
                        PulisciEvento(ref _ram, _DatiGlobali, Cliente, (ESCLUSIONE_ZONA + (IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND))), (IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)));
                        PulisciEvento(ref _ram, _DatiGlobali, Cliente, (TEMPOREALE_ZONA + (IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND))), (IndAnd + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)));
                    }
                }
            }

            // Se firmware centrale è maggiore di 5.0, ciclo associazioni video verifica
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                // Every video-verification link uses the same two-block offset test as the AND
                // groups.
                for (int associazione = 0; associazione < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; associazione++)
                {
                    short gruppoInizio = 0;
                    short gruppoFine = 0;

                    // Aggiorno Gruppi
                    DeterminaLUBound(DeterminaGruppoEvento(_ram.videoverifica[associazione].evento), ref gruppoInizio, ref gruppoFine);

                    // On a match the event becomes LEGGI_TUTTI and the NVR, camera and on/off
                    // fields become 255.
                    if ((_ram.videoverifica[associazione].evento - gruppoInizio) == IndiceFisico)
                    {
                        _ram.videoverifica[associazione].evento = LEGGI_TUTTI;
                        _ram.videoverifica[associazione].nvr = 255;
                        _ram.videoverifica[associazione].telecamera = 255;
                        _ram.videoverifica[associazione].on_off = 255;
                    }
                    if ((_ram.videoverifica[associazione].evento - (gruppoInizio + MAX_NUM_ZONE)) == IndiceFisico)
                    {
                        _ram.videoverifica[associazione].evento = LEGGI_TUTTI;
                        _ram.videoverifica[associazione].nvr = 255;
                        _ram.videoverifica[associazione].telecamera = 255;
                        _ram.videoverifica[associazione].on_off = 255;
                    }
                }
            }
        }

        /// <summary>
        /// Only firmware strings beginning "4.0" or "5.0" are mapped, through
        /// `TrovaDeviceCorrispondente_3`. Other prefixes leave all three ref arguments unchanged. A
        /// firmware string shorter than three characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void TrovaDeviceCorrispondente(String Firmware, Int16 Modello, Int16 Indice, ref Int16 TipoDevice, ref Int16 Device, ref Int16 Terminale)
        {
            String Prefix = Firmware.Substring(0, 3);

            if ((Prefix == "4.0") || (Prefix == "5.0"))
            {
                general.TrovaDeviceCorrispondente_3(Modello, Indice, ref TipoDevice, ref Device, ref Terminale);
            }
        }
        /// <summary>
        /// Splits a flat index into device and terminal. Models 0 and 1 use identical ranges; any
        /// other model leaves both ref arguments unchanged.
        /// </summary>
        public static void TrovaDeviceCorrispondente_1_2(Int16 Modello, Int16 Indice, ref Int16 Device, ref Int16 Terminale)
        {
            if (Modello == 0)
            {//i856
                // Indices below SIZE_DATAMESS belong to device 0, with the index itself as the
                // terminal.
                if (Indice >= 0 & Indice < SIZE_DATAMESS)
                {//modulo ON/OFF
                    Device = 0;
                    Terminale = Indice;
                }
                else if ((Indice >= SIZE_DATAMESS) && (Indice < 210))
                { //T8033
                    // Five terminals per device, starting at device 1. Index SIZE_DATAMESS + 7
                    // gives 7 / 5 + 1 = 2 and 7 % 5 = 2, so device 2, terminal 2.
                    Device = (Int16)((Indice - SIZE_DATAMESS) / 5 + 1);
                    Terminale = (Int16)((Indice - SIZE_DATAMESS) % 5);
                }
                else if ((Indice >= 210) && (Indice < 240))
                { //T985
                    // Two terminals per device, starting at 41. Index 213 gives 3 / 2 + 41 = 42
                    // and 3 % 2 = 1.
                    Device = (Int16)((Indice - 210) / 2 + 41);
                    Terminale = (Int16)((Indice - 210) % 2);
                }
                else
                {
                    Device = -1;
                    Terminale = -1;
                }
            }
            else if (Modello == 1)
            {//i856
                // This branch repeats the model-0 table line for line, so the two must be changed
                // together.
                if (Indice >= 0 & Indice < SIZE_DATAMESS)
                {//modulo ON/OFF
                    Device = 0;
                    Terminale = Indice;
                }
                else if ((Indice >= SIZE_DATAMESS) && (Indice < 210))
                { //T8033
                    Device = (Int16)((Indice - SIZE_DATAMESS) / 5 + 1);
                    Terminale = (Int16)((Indice - SIZE_DATAMESS) % 5);
                }
                else if ((Indice >= 210) && (Indice < 240))
                { //T988
                    Device = (Int16)((Indice - 210) / 2 + 41);
                    Terminale = (Int16)((Indice - 210) % 2);
                }
                else
                {
                    Device = -1;
                    Terminale = -1;
                }
            }
        }

        /// <summary>
        /// This is the same mapping with wider ranges, and it also sets a device type. For example,
        /// 594 is 585 + 9, which gives device 148, terminal 1. Indices 705 to 764 hold one terminal
        /// each, starting at device 176. Indices 955 to 974 hold two per device, starting at device
        /// 426. Indices 975 to 984 hold one terminal each, starting at device 447. Ranges 570 to
        /// 584 and 985 to 999 map to a fixed device, with the terminal as the offset. Indices 765
        /// to 954 give -1/-1.
        /// </summary>
        public static void TrovaDeviceCorrispondente_3(Int16 Modello, Int16 Indice, ref Int16 TipoDevice, ref Int16 Device, ref Int16 Terminale)
        {
            // Models other than 0 and 1 leave all three ref arguments unchanged.
            if (Modello == 0)
            {//i856
                // Only indices 0 to 4 map to device 0; the next block starts at SIZE_DATAMESS.
                if (Indice >= 0 & Indice < 5)
                {//modulo ON/OFF
                    TipoDevice = 0;
                    Device = 0;
                    Terminale = Indice;
                }
                else if ((Indice >= SIZE_DATAMESS) && (Indice < 510))
                { //T8033
                    TipoDevice = 1;
                    // Five terminals per device up to index 509. SIZE_DATAMESS + 12 gives device
                    // 3, terminal 2.
                    Device = (Int16)((Indice - SIZE_DATAMESS) / 5 + 1);
                    Terminale = (Int16)((Indice - SIZE_DATAMESS) % 5);
                }
                else if ((Indice >= 510) && (Indice < 570))
                { //T985
                    // Two terminals per device from device 101. Index 515 gives 5 / 2 + 101 = 103
                    // and 5 % 2 = 1.
                    Device = (Int16)((Indice - 510) / 2 + 101);
                    Terminale = (Int16)((Indice - 510) % 2);
                }
                else if ((Indice >= 570) && (Indice < 585))
                { //T988
                    TipoDevice = 2;
                    // All 15 indices share device 457, so 573 is device 457, terminal 3.
                    Device = 457;
                    Terminale = (Int16)((Indice - 570) / 1 + 0);
                }
                else if ((Indice >= 585) && (Indice < 705))
                { //PCIA
                    TipoDevice = 3;
                    Device = (Int16)((Indice - 585) / 4 + 146);
                    Terminale = (Int16)((Indice - 585) % 4);
                }
                else if ((Indice >= 705) && (Indice < 765))
                { //T8018
                    TipoDevice = 4;
                    Device = (Int16)((Indice - 705) / 1 + 176);
                    Terminale = (Int16)((Indice - 705) % 1);
                }
                else if ((Indice >= 955) && (Indice < 975))
                { //T985_OUT
                    TipoDevice = 5;
                    Device = (Int16)((Indice - 955) / 2 + 426);
                    Terminale = (Int16)((Indice - 955) % 2);
                }
                else if ((Indice >= 975) && (Indice < 985))
                { //TERMINALE NEBBIOGENO
                    Device = (Int16)((Indice - 975) / 1 + 447);
                    Terminale = (Int16)((Indice - 975) % 1);
                }
                else if ((Indice >= 985) && (Indice < 1000))
                { //T988
                    TipoDevice = 6;
                    // This resolves to the constant 446, so index 990 is device 446, terminal 5.
                    Device = (Int16)((446) / 1 + 0);
                    Terminale = (Int16)((Indice - 985) / 1 + 0);
                }
                else
                {
                    Device = -1;
                    Terminale = -1;
                }
            }
            else if (Modello == 1)
            {//i856IP
                // This table matches the model-0 table case by case.
                if (Indice >= 0 & Indice < 5)
                {//modulo ON/OFF
                    TipoDevice = 0;
                    Device = 0;
                    Terminale = Indice;
                }
                else if ((Indice >= SIZE_DATAMESS) && (Indice < 510))
                { //T8033
                    TipoDevice = 1;
                    Device = (Int16)((Indice - SIZE_DATAMESS) / 5 + 1);
                    Terminale = (Int16)((Indice - SIZE_DATAMESS) % 5);
                }
                else if ((Indice >= 510) && (Indice < 570))
                { //T985
                    Device = (Int16)((Indice - 510) / 2 + 101);
                    Terminale = (Int16)((Indice - 510) % 2);
                }
                else if ((Indice >= 570) && (Indice < 585))
                { //T988
                    TipoDevice = 2;
                    Device = 457;                    
                    Terminale = (Int16)((Indice - 570) / 1 + 0);
                }
                else if ((Indice >= 585) && (Indice < 705))
                { //PCIA
                    TipoDevice = 3;
                    Device = (Int16)((Indice - 585) / 4 + 146);
                    Terminale = (Int16)((Indice - 585) % 4);
                }
                else if ((Indice >= 705) && (Indice < 765))
                { //T8018
                    TipoDevice = 4;
                    Device = (Int16)((Indice - 705) / 1 + 176);
                    Terminale = (Int16)((Indice - 705) % 1);
                }
                else if ((Indice >= 955) && (Indice < 975))
                { //T985_OUT
                    TipoDevice = 5;
                    Device = (Int16)((Indice - 955) / 2 + 426);
                    Terminale = (Int16)((Indice - 955) % 2);
                }
                else if ((Indice >= 975) && (Indice < 985))
                { //TERMINALE NEBBIOGENO
                    Device = (Int16)((Indice - 975) / 1 + 447);
                    Terminale = (Int16)((Indice - 975) % 1);
                }
                else if ((Indice >= 985) && (Indice < 1000))
                { //T988
                    TipoDevice = 6;
                    Device = (Int16)((446) / 1 + 0);
                    Terminale = (Int16)((Indice - 985) / 1 + 0);
                }
                else
                {
                    Device = -1;
                    Terminale = -1;
                }
            }
        }

        /// <summary>
        /// Removes shutter board IndTapp from dimmer scenarios and events. Dimmer outputs encode a
        /// board as 32768 + its index, and events keep the board index in the low five bits of
        /// tapp_su_evento.
        /// </summary>
        public static void EliminaSchedaTapparellaDaScenarioUscite(ref Tag_RAM_Globale _ram, String Firmware, int IndTapp)
        {
            // Board 3 is therefore searched for as output value 32771.
            int valTapp = System.Convert.ToInt32(32768 + IndTapp);

            // CICLO SCENARI USCITE
            for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
            {
                for (int x = 0; x < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; x++)
                {
                    if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[x].uscita == valTapp)
                    {
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[x].uscita = LEGGI_TUTTI;
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[x].valore = 0;
                    }
                }
            }

            // CICLO EVENTI
            for (int w = 0; w < _ram.evento4.Length; w++)
            {
                // Only bits 0 to 4 are compared, so 0x23 matches board 3. A match clears the whole
                // field, including its upper bits.
                if (System.Convert.ToInt32(_ram.evento4[w].tapp_su_evento & 31) == IndTapp)
                {
                    _ram.evento4[w].tapp_su_evento = 0;
                }
            }
        }

        /// <summary>
        /// Returns true for 570 to 584 and 985 to 999, the two ranges that
        /// `TrovaDeviceCorrispondente_3` maps to the fixed devices 457 and 446.
        /// </summary>
        public static bool isTerminaleVirtuale(short nTerm)
        {
            bool ret = false;
            if (
                ((nTerm >= 985) && (nTerm < 1000)) ||
                ((nTerm >= 570) && (nTerm < 585))
                )
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns true for 975 to 984, the range `TrovaDeviceCorrispondente_3` maps one terminal
        /// per device from 447.
        /// </summary>
        public static bool isTerminaleNebbiogeno(int nTerm)
        {
            bool ret = false;
            if ((nTerm >= 975) && (nTerm < 985))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when Device is 4, funz_autonomo is set and every other listed option
        /// is false. Because &amp;&amp; short-circuits, tapparelle[ordDevice] is read only when
        /// Device is 4.
        /// </summary>
        public static bool isModuloDomoticoTapparella(Tag_RAM_Globale _ram, int Device, int ordDevice)
        {
            bool ret = false;
            if (
                (Device == 4) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_smart == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_veneziana == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele == false) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo == true) &&
                (_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele == false)
                )
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Counts entries of Terminali whose tipo_term is not 4. It leaves out those whose device
        /// passes `isModuloDomoticoTapparella` and the fog-generator indices 975 to 984.
        /// </summary>
        public static int NumeroTerminali(Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            int n = 0;
            Int16 tempIndiceDevice = 0;
            Int16 tempIndiceOrdDevice = 0;
            Int16 tempIndiceTerminale = 0;

            for (int i = 0; i < _ram.Terminali.Length; i++)
            {
                if (_ram.Terminali[i].tipo_term != 4)
                {
                    // The same three ref variables are reused for every index. Convert.ToByte
                    // throws OverflowException for a model outside 0 to 255.
                    Trova_Device_OrdDevice_Corrispondente(Cliente.Firmware, Convert.ToByte(Cliente.Modello), Convert.ToInt16(i), ref tempIndiceDevice, ref tempIndiceOrdDevice, ref tempIndiceTerminale);
                    // Non provo gli ingressi del modulo domotica (il relè) e il nebbiogeno
                    if (!general.isModuloDomoticoTapparella(_ram, tempIndiceDevice, tempIndiceOrdDevice) && (!isTerminaleNebbiogeno(i)))
                    {
                        n++;
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Restores one terminal to its defaults: fixed thresholds, zeroed levels, single-shot
        /// timers and output options. The balance mode depends on the device type found for the
        /// index.
        /// </summary>
        public static void PulisciTerminale(globaldef.globaldatatype.DatiAnagrafici Cliente, ref Tag_RAM_Globale _ram ,int indice)
        {
            short tipoDevice = 0;
            short OrdDevice = 0;
            short Terminale = 0;

            // These five threshold values are fixed defaults, written on every call.
            _ram.Terminali[indice].soglie[0] = 16;
            _ram.Terminali[indice].soglie[1] = 56;
            _ram.Terminali[indice].soglie[2] = 91;
            _ram.Terminali[indice].soglie[3] = 125;
            _ram.Terminali[indice].soglie[4] = 180;

            Trova_Device_OrdDevice_Corrispondente(Cliente.Firmware, Convert.ToByte(Cliente.Modello), Convert.ToInt16(indice), ref tipoDevice, ref OrdDevice, ref Terminale);
            // Balance is 0 when the first value returned by the lookup is 6 or 8, and 1 for every
            // other value.
            if ((tipoDevice == 8) || (tipoDevice == 6))
            {
                _ram.Terminali[indice].bilanciamento = 0;
            }
            else
            {
                _ram.Terminali[indice].bilanciamento = 1;
            }
            _ram.Terminali[indice].livelli_1 = 0;
            _ram.Terminali[indice].livelli_2 = 0;
            _ram.Terminali[indice].livelli_3 = 0;
            _ram.Terminali[indice].tempo_mono = 0;
            _ram.Terminali[indice].tempo_mono_300 = 0;
            _ram.Terminali[indice].opt_out.opzioni = 0;
        }

        /// <summary>
        /// Each zone has two entries in Zone, at indice and at indice + MAX_NUM_TERMINALI_LOGICI,
        /// and both are reset here with different defaults. For zone 3, entry 3 gets durata 20 and
        /// entry 3 + MAX_NUM_TERMINALI_LOGICI gets durata 1.
        /// </summary>
        public static void PulisciZona(ref Tag_RAM_Globale _ram, short indice)
        {
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].Aree = 1;
            _ram.Zone[indice].cicli = 15;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].cicli = 15;
            _ram.Zone[indice].durata = 20;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].durata = 1;
            _ram.Zone[indice].impulsi = 1;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].impulsi = 1;
            _ram.Zone[indice].Aree = 1;

            // Virtual indices, 570 to 584 and 985 to 999, get zone type 5 on the first entry only;
            // the second entry always gets 0.
            if (isTerminaleVirtuale(indice))
            {
                _ram.Zone[indice].tipo_zona = 5;
            }
            else
            {
                _ram.Zone[indice].tipo_zona = 0;
            }

            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].tipo_zona = 0;
            _ram.Zone[indice].opzioni = 0;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].opzioni = 0;
            _ram.Zone[indice].opzioni1 = 0;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].opzioni1 = 0;
            _ram.Zone[indice].sensibilita = 30;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].sensibilita = 30;
        }

        /// <summary>
        /// Reloads event IDEvento from the default database straight into the RAM image,
        /// overwriting its current settings.
        /// </summary>
        public static void PulisciEvento(ref Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, int IDEvento, int TermFisico)
        {
            Load_default CaricaDefault = new Load_default();

            String NomeDatabaseDef = "";
            NomeDatabaseDef = myLib.general.NomeDatabaseDefault_6(Cliente.Firmware, _DatiGlobali.DefaultTemplate);
            Byte datoModello = 255;

            // The model is mapped 0 to 1 and 1 to 2. Any other model returns early, before a
            // connection is created, and the event is left untouched.
            if (Cliente.Modello == 0)
            {
                datoModello = 1;
            }
            if (Cliente.Modello == 1)
            {
                datoModello = 2;
            }

            if (datoModello == 255)
            {
                return;
            }

            FbConnection con = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref con, "", "", _DatiGlobali.path_data + NomeDatabaseDef, true))
            {
                CaricaDefault.LoadEventoSingolo(IDEvento, datoModello, con, ref _ram);
            }
            // The connection is closed even when opening failed, in which case the event is left
            // as it was.
            con.Close();
        }

        /// <summary>
        /// Resets fog generator IDNebbiogeno to fixed defaults: shoot time 2, every option flag 0
        /// and every fault-enable flag 1.
        /// </summary>
        public static void PulisciNebbiogeno(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDNebbiogeno)
        {
            _ram.nebbiogeno[IDNebbiogeno].fog.ShootTime = 2;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.DisableTamper = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.NU0_1 = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.NU0_2 = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.NU0_3 = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.NU0_4 = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.NU0_5 = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.NU0_6 = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.Options.DisableLed = 0;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b00_heater_temperature_exceed = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b01_thermal_control_fault_1 = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b02_interruption_main_temperature_loop = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b03_thermal_control_fault_2 = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b04_cold_junction_temperature_exceeded = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b05_reserved = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b06_out_of_spec_heater_temperature = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b07_invalid_crc_eeprom = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b08_battery_not_connected_or_faulty = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b09_battery_voltage_low = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b10_DC_supply_voltage_not_connected = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b11_DC_supply_voltage_low = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b12_fluid_pump_overload = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b13_fluid_pump_shortcircuit = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b14_reserved = 1;
            _ram.nebbiogeno[IDNebbiogeno].fog.FaultEnable.b15_reserved = 1;
            // New byte arrays are zero-filled, so the reserved Future bytes (4) and spare bytes
            // (11) are cleared to zero.
            _ram.nebbiogeno[IDNebbiogeno].fog.Future = new byte[4];
            _ram.nebbiogeno[IDNebbiogeno].tipo_fog = 0x44;
            _ram.nebbiogeno[IDNebbiogeno].spare = new byte[11]; 
        }
    }/* general */
}
