/*
 * Resets one physical terminal slot of the shared configuration structure to a new terminal type,
 * and applies shutter-board input and output settings to the terminals of a device.
 * InserisciTerminale writes the new type, clears the slot's descriptions, icons, typings, cloud
 * bits, zone and events, and strips references to the terminal from probe slots, dimmer outputs,
 * event macros and outputs, AND-zone groups and video-verification associations.
 * ConfiguraTerminaleTapparellaDomotica then sets zone, balancing and output option bits on one
 * board position according to the shutter's option flags. The ConfiguraTerminali_* methods chain
 * the two for each board position (0 to 3), always inserting before configuring, and AND the
 * insert results. All state lives in the Tag_RAM_Globale struct passed by ref, so every change
 * lands in the caller's copy.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using myLib;
using CustomCheckBox;
using Infragistics.Win.UltraWinTabControl;
using System.ServiceModel.Discovery;
using System.Security.Policy;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class general
	{
        /// <summary>
        /// Inserts a terminal by overwriting its type and clearing everything tied to the old use
        /// of the slot. IndiceFisico must be a valid index into Terminali, pulse_settings, the icon
        /// vectors, tipizzazioni_terminale and Descrizioni.fisici, and Descrizioni.logici must also
        /// hold IndiceFisico + MAX_NUM_TERMINALI_LOGICI. Otherwise the array access throws and the
        /// changes made so far stay in _ram. The only return statement returns true, so callers
        /// combining results with &amp; get true whenever no exception is thrown.
        /// </summary>
        public static bool InserisciTerminale(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente, Int16 IndiceFisico, byte TipoTerm)
		{
			// The previous type is saved before it is overwritten, because the AND-zone and
			// video-verification cleanups below also run when the terminal used to be
			// SBILANCIATA_INTERNA, whatever the new type is.
			byte tipo = _ram.Terminali[(int)IndiceFisico].tipo_term;
			_ram.Terminali[(int)IndiceFisico].tipo_term = TipoTerm;

			// Inizializzo il pulse_settings
			if(TipoTerm == 1)
			{
				// Type 1 sets the pulse settings field to 128; every other type sets it to 0.
				_ram.pulse_settings[(int)IndiceFisico].tipo_terminale = 128;
			}
			else
			{
				_ram.pulse_settings[(int)IndiceFisico].tipo_terminale = 0;
			}

			// luglio 2014 se era NTC devo ridefinire l'indirizzo di infero, visto che non lo ha piu!
			UInt16 NumNTCSuTerm = 65535;
			// Linear scan for the first probe slot whose value equals this terminal's index. If no
			// slot matches, NumNTCSuTerm keeps its starting value 65535.
			for(UInt16 cont = 0; cont < _ram.prg_ntc.Length; cont++)	/// sizeof --> Length potrebbe cambiare
				if(_ram.prg_ntc[(int)cont] == IndiceFisico)
				{
					NumNTCSuTerm = cont;
					break;
				}
			if(NumNTCSuTerm != LEGGI_TUTTI)
			{
				// The matching slot is freed by writing LEGGI_TUTTI, the same value this method
				// writes into other freed references.
				_ram.prg_ntc[(int)NumNTCSuTerm] = LEGGI_TUTTI;
				// The probe number is the slot position minus MAX_NUM_TASTIERE_EVENTI. For
				// example, the slot at MAX_NUM_TASTIERE_EVENTI + 3 reinitialises probe 3. The
				// device labels on the form are refreshed after that, because the probe changed.
				InizializzaSondaTermica((UInt16)(NumNTCSuTerm - MAX_NUM_TASTIERE_EVENTI), ref _ram.Descrizioni, _DatiGlobali);
				AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, Cliente);
			}

			// Azzero la descrizione del terminale
			_ram.Descrizioni.logici[IndiceFisico].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
			// Each physical terminal has two logical descriptions: the entry at its own index and
			// the entry offset by MAX_NUM_TERMINALI_LOGICI. The offset entry gets the physical
			// description with "D" appended.
			_ram.Descrizioni.logici[IndiceFisico + MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione + "D";

			// 3.0.0
			if(IndiceFisico < 100)
				_ram.MessaggiVocali.messaggi[DeterminaOrdinaleMsg(35) + IndiceFisico].TTS = _ram.Descrizioni.fisici[IndiceFisico].descrizione;

			// Lo riporto al valore di default
			_ram.VettoreIconeUscite_ON[IndiceFisico] = 4;
			// The OFF icon depends on the index. Slots below SIZE_DATAMESS get 5, and later slots
			// get 0xFF. The ON icon is 4 in both cases.
			if(IndiceFisico < SIZE_DATAMESS)
				_ram.VettoreIconeUscite_OFF[IndiceFisico] = 5;
			else
				_ram.VettoreIconeUscite_OFF[IndiceFisico] = 0xFF;

			// Pulisco le tipizzazioni
			_ram.tipizzazioni_terminale[IndiceFisico].tipo_uscita = 0x00;	//vale di default tanto lo cerco prima!
			_ram.tipizzazioni_terminale[IndiceFisico].tipo_ingresso = 0x00;	//vale di default tanto lo cerco prima!
			// The two reserved typing bytes are zeroed along with the input and output typings, so
			// no typing from the previous terminal type survives.
			_ram.tipizzazioni_terminale[IndiceFisico].disponibile_1 = 0x00;
			_ram.tipizzazioni_terminale[IndiceFisico].disponibile_2 = 0x00;
			// The terminal index is used as a bit position in both cloud bitmaps, so the terminal
			// ends up neither enabled nor disabled for the cloud.
			myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, IndiceFisico, false);
			myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, IndiceFisico, false);

			// Pulisco tutto
			PulisciTerminale(Cliente, ref _ram, IndiceFisico);
			// The balancing value 4 for SBILANCIATA_INTERNA is written after both clears, so it
			// replaces whatever they leave in bilanciamento.
			PulisciZona(ref _ram, IndiceFisico);
			if(TipoTerm == (byte)globali.TipoTerm.SBILANCIATA_INTERNA)
				_ram.Terminali[IndiceFisico].bilanciamento = 4;
			// Each event family is addressed as base + IndiceFisico. The alarm, exclusion and
			// real-time families also have a second block offset by MAX_NUM_TERMINALI_FISICI, and
			// both blocks are cleared. For example, index 5 clears ALLARME_ZONA + 5 and
			// ALLARME_ZONA + MAX_NUM_TERMINALI_FISICI + 5. Sabotage has only the single block.
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + IndiceFisico, IndiceFisico);
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, SABOTAGGIO_TERMINALE + IndiceFisico, IndiceFisico);
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + IndiceFisico, IndiceFisico);
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + IndiceFisico, IndiceFisico);
			PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);

            // 05 12 05 --> questa cosa non è stata fatta in PulisciTerminale
            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
			// The ON icon is written again after the clears above, so the slot ends with 4 even if
			// one of them changed it.
			_ram.VettoreIconeUscite_ON[IndiceFisico] = 4;

			// ago 2012: devo pulire gli output collegati ai dimmer
			for (int cont = 0; cont < _ram.uscite_dimmer_eventi.Length; cont++)
				for(int cont_evt = 0; cont_evt < _ram.uscite_dimmer_eventi[cont].out_dimm_evt.Length; cont_evt++)
					if(_ram.uscite_dimmer_eventi[cont].out_dimm_evt[cont_evt].uscita == IndiceFisico)
					{
						// Each dimmer-event output pointing at this terminal is detached and its
						// value is zeroed. Firmware below 3.0 uses 255 as the detached marker, and
						// newer firmware uses LEGGI_TUTTI.
						if(myLib.general.FirmwareMinoreDi(Cliente, "3.0") == true)
							_ram.uscite_dimmer_eventi[cont].out_dimm_evt[cont_evt].uscita = 255;
						else
							_ram.uscite_dimmer_eventi[cont].out_dimm_evt[cont_evt].uscita = LEGGI_TUTTI;
						_ram.uscite_dimmer_eventi[cont].out_dimm_evt[cont_evt].valore = 0;
					}

			// Each event gets two independent checks: a macro that targets this terminal, and an
			// ON or OFF output that uses it.
			for (int cont = 0; cont < _ram.evento4.Length; cont++)
			{
				// luglio 2014: ho tolto i controlli su MACRO_JOK_ON_DIMMER_LIGHT	e MACRO_JOK_ON_OUT_NUM_TEL
				if(_ram.evento4[cont].macro_type == (byte)t_macro.MACRO_JOK_ON_DIMMER
					|| _ram.evento4[cont].macro_type == (byte)t_macro.MACRO_JOK_OFF_DIMMER
					|| _ram.evento4[cont].macro_type == (byte)t_macro.MACRO_JOK_ON_OUT
					|| _ram.evento4[cont].macro_type == (byte)t_macro.MACRO_JOK_OFF_OUT
					|| _ram.evento4[cont].macro_type == (byte)t_macro.MACRO_JOK_ON_DIMMER_LED
					|| _ram.evento4[cont].macro_type == (byte)t_macro.MACRO_JOK_OFF_DIMMER_LED)
				{
					// For the output and dimmer macro types listed, macro_param holds the
					// zero-based terminal index. A match turns the macro off and zeroes its
					// parameter.
					if(_ram.evento4[cont].macro_param == IndiceFisico)
					{
						_ram.evento4[cont].macro_type = (byte)t_macro.MACRO_JOK_NONE;
						_ram.evento4[cont].macro_param = 0;
					}
				}

				// Info Output
				if(_ram.evento4[cont].uscita_on == IndiceFisico + 1 || _ram.evento4[cont].uscita_off == IndiceFisico + 1)
				{
					// uscita_on and uscita_off hold the terminal index plus one, so terminal 7
					// matches a value of 8. On a match, the same event is read from the default
					// database, and its outputs replace the matching sides.
					Load_default Loader = new Load_default();
					string DatabaseDefault = "";
					byte tipo_dispositivo_send_command = 255;
					// Model 0 reads device type 1 and model 1 reads device type 2. Any other model
					// leaves 255, which is then passed to the loader as is.
					if(Cliente.Modello == 0)
						tipo_dispositivo_send_command = 1;		// 101
					if(Cliente.Modello == 1)
						tipo_dispositivo_send_command = 2;		// 201

					// The default database file name is chosen from the firmware and the default
					// template, and it is opened from path_data.
					DatabaseDefault = myLib.general.NomeDatabaseDefault_6(Cliente.Firmware, _DatiGlobali.DefaultTemplate);	// Faccio i tag di default

					FbConnection myConn = new FbConnection();
					t_struct_evento_4 evt = default(t_struct_evento_4);
					// If the connection does not open, evt stays default(t_struct_evento_4), so
					// zero is written back into the matching output sides.
					if(myLib.general.ApriChiudiConnessione(ref myConn, "", "", _DatiGlobali.path_data + DatabaseDefault, true))
					{
						// leggo le tastiere per recuperare quella di default
						Loader.LoadEventoSingolo(cont, (long)tipo_dispositivo_send_command, myConn, ref evt);
					}
					// Close is called whether or not the open succeeded.
					myConn.Close();

					// Each side that matches takes its default, including when both do.
					if(_ram.evento4[cont].uscita_on == IndiceFisico + 1)
						_ram.evento4[cont].uscita_on = evt.uscita_on;
					if(_ram.evento4[cont].uscita_off == IndiceFisico + 1)
						_ram.evento4[cont].uscita_off = evt.uscita_off;
				}
			}

			// From firmware above 3.0, a key or command terminal is enabled as an output in the
			// out_enable mask of every code.
			if(myLib.general.FirmwareMaggioreDi(Cliente, "3.0"))
				if(TipoTerm == (byte)globali.TipoTerm.CHIAVE || TipoTerm == (byte)globali.TipoTerm.COMANDO)
				{
					// The terminal index is split into a byte and a bit of the mask. For example,
					// index 19 gives byte 2, bit 3. Convert.ToByte throws OverflowException if the
					// quotient or remainder is negative or above 255.
					byte byte_count = Convert.ToByte(IndiceFisico / 8);
					byte bit_count = Convert.ToByte(IndiceFisico % 8);
					for (int cont = 0; cont < _ram.Codici.Length; cont++)
						_ram.Codici[cont].out_enable[byte_count] = myLib.general.SetBit(_ram.Codici[cont].out_enable[byte_count], bit_count, true);
				}

			// For firmware above 5.0, AND groups are cleaned when the new type is not DOMOTICA,
			// CHIAVE or SBILANCIATA_INTERNA, or when the old type was SBILANCIATA_INTERNA. The
			// same condition gates the video-verification cleanup below.
			if(myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
			{
				if((TipoTerm != (byte)globali.TipoTerm.DOMOTICA && TipoTerm != (byte)globali.TipoTerm.CHIAVE
					&& TipoTerm != (byte)globali.TipoTerm.SBILANCIATA_INTERNA)
					|| tipo == (byte)globali.TipoTerm.SBILANCIATA_INTERNA)
				{
					// Each AND group is scanned. Matching entries are freed, and zone_presenti
					// counts how many valid entries remain afterwards.
					for (int cont = 0; cont < MAX_NUM_ZONE_IN_AND; cont++)
					{
						int zone_presenti = 0;
						for(int cont_filt = 0; cont_filt < _ram.zone_in_and[cont].eventi.Length; cont_filt++)
						{
							// Entries at or above MAX_NUM_EVENTI count as empty and are neither
							// matched nor counted.
							if(_ram.zone_in_and[cont].eventi[cont_filt] < MAX_NUM_EVENTI)
							{
								Int16 inizio_evento = 0, fine_evento = 0;
								// inizio_evento is the lower bound of the entry's event group. An
								// entry refers to this terminal when it equals inizio_evento +
								// MAX_NUM_ZONE + IndiceFisico. It also refers to this terminal
								// when it equals inizio_evento + IndiceFisico, but only if the new
								// type is COMANDO.
								DeterminaLUBound(DeterminaGruppoEvento(_ram.zone_in_and[cont].eventi[cont_filt]), ref inizio_evento, ref fine_evento);
								if(_ram.zone_in_and[cont].eventi[cont_filt] - (inizio_evento + MAX_NUM_ZONE) == IndiceFisico)
								{
									_ram.zone_in_and[cont].eventi[cont_filt] = LEGGI_TUTTI;
									_ram.zone_in_and[cont].attivazione[cont_filt] = (byte)Evento_Zone_in_AND.VALORE_ATTIVAZIONE_NONE;
								}
								else if(_ram.zone_in_and[cont].eventi[cont_filt] - inizio_evento == IndiceFisico && TipoTerm == (byte)globali.TipoTerm.COMANDO)
								{
									_ram.zone_in_and[cont].eventi[cont_filt] = LEGGI_TUTTI;
									_ram.zone_in_and[cont].attivazione[cont_filt] = (byte)Evento_Zone_in_AND.VALORE_ATTIVAZIONE_NONE;
								}

								// The recount runs after any clear in this iteration, so a freed
								// entry is counted only if its new value is still below
								// MAX_NUM_EVENTI.
								if(_ram.zone_in_and[cont].eventi[cont_filt] < MAX_NUM_EVENTI)
									zone_presenti++;
							}
						}
						// A group left with exactly one event is dissolved. Groups with no events,
						// or with two or more, are left as they are. Group cont owns the
						// placeholder terminal at cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND), so
						// the groups occupy the last MAX_NUM_ZONE_IN_AND zone slots.
						if(zone_presenti < 2 && zone_presenti > 0)
						{
							// After the group is cleared, its placeholder terminal is set to
							// INUTILIZZATO and its logical description is reset. Only the first
							// block of its alarm, exclusion and real-time events is cleared, not
							// the block offset by MAX_NUM_TERMINALI_FISICI.
							PulisciZoneInAND(ref _ram, Cliente, _DatiGlobali, cont);
							// Riporto a periferica morta la periferica fittizia
							_ram.Terminali[cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].tipo_term = (byte)globali.TipoTerm.INUTILIZZATO;
							// 10 07 2014 **6.0.0
							_ram.Descrizioni.logici[cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].descrizione = _ram.Descrizioni.fisici[cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].descrizione;
							// Pulisco gli eventi
							PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + (cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
							PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + (cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
							PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + (cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), cont + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));

						}
					}
				}
			}

			if(myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
			{
				if((TipoTerm != (byte)globali.TipoTerm.DOMOTICA && TipoTerm != (byte)globali.TipoTerm.CHIAVE
					&& TipoTerm != (byte)globali.TipoTerm.SBILANCIATA_INTERNA)
					|| tipo == (byte)globali.TipoTerm.SBILANCIATA_INTERNA)
				{
					// Each video-verification association uses the same matching rule as the AND
					// groups. A match frees the event with LEGGI_TUTTI and sets the NVR, camera
					// and on/off fields to 0xFF. Unlike the AND loop, the event is not compared to
					// MAX_NUM_EVENTI before its group is looked up.
					for (int cont = 0; cont < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; cont++)
					{
						Int16 inizio_evento = 0, fine_evento = 0;
						DeterminaLUBound(DeterminaGruppoEvento(_ram.videoverifica[cont].evento), ref inizio_evento, ref fine_evento);
						if(_ram.videoverifica[cont].evento - (inizio_evento + MAX_NUM_ZONE) == IndiceFisico)
						{
							_ram.videoverifica[cont].evento = LEGGI_TUTTI;
							_ram.videoverifica[cont].nvr = 0xFF;
							_ram.videoverifica[cont].telecamera = 0xFF;
							_ram.videoverifica[cont].on_off = 0xFF;
						}
						else if(_ram.videoverifica[cont].evento - inizio_evento == IndiceFisico && TipoTerm == (byte)globali.TipoTerm.COMANDO)
						{
							_ram.videoverifica[cont].evento = LEGGI_TUTTI;
							_ram.videoverifica[cont].nvr = 0xFF;
							_ram.videoverifica[cont].telecamera = 0xFF;
							_ram.videoverifica[cont].on_off = 0xFF;
						}
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Configures one board position (Term 0 to 3) of a shutter device. The position is mapped
		/// to a real terminal index through the TAPPARELLA_ATTUATORE device type. When
		/// funz_autonomo is set, the first true option flag picks the branch, and only that branch
		/// runs. applicato records whether an input or output configuration was written, and it
		/// controls the event cleanup at the end.
		/// </summary>
		public static void ConfiguraTerminaleTapparellaDomotica(ref Tag_RAM_Globale _ram, globaldatatype.DatiAnagrafici Cliente, int ordDevice, int Term)
		{
			// trovo il progressivo dell'indice reale da utilizzare
			int indice_terminale = TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (int)globali.DevType.TAPPARELLA_ATTUATORE, (short)ordDevice, (short)Term);

			// Setto i campi della tapparella a secondo delle opzioni
			bool applicato = false;

			// The option flags are tested in this order: smart, single button, single button long
			// press, no buttons, venetian, one switch relay, one button relay, two switch relay,
			// two button relay, then a default branch.
			if(_ram.tapparelle[ordDevice].tapp_options.funz_autonomo == true)
			{				
				if(_ram.tapparelle[ordDevice].tapp_options.funz_smart == true)
				{
					// Positions 0 and 1 become home-automation inputs. Any other position, not
					// only 2 and 3, becomes a pulsed shutter output.
					if(Term == 0 || Term == 1)
					{
						// ingressi
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						// Every bit from 0 to MAX_NUM_PARTIZIONI - 1 is set in the 32-bit Aree
						// mask, so the input belongs to every partition. SetBit32 returns the new
						// mask, which is stored back.
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else
					{
						// uscite
						// Uscite impulsive 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						// Bits 0 and 1 of the extra output options are both set, and bits 1 and 7
						// of opt_out are set below. The same four bits and the OUT_TAPPARELLA
						// typing make up the shutter-output setup in every branch that uses it.
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 1, true);
						// Tempo di 3 secondi
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 1, true);
						// Uscita impulsiva
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// Setto la tipizzazione out_1-6T
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_TAPPARELLA;
						applicato = true;
					}
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante == true)
				{
					// relais_1	--> Il relé 1 non è interessato a questa modalità
					// relais_2	out3T
					// In3		sal
					// In4		disc
					if(Term == 0)
					{
						// In3		sal
						// ingresso
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						// In single-button mode only position 0 is an input. Position 1 is left
						// untouched, and applicato stays false for it.
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else if(Term == 2 || Term == 3)
					{
						// Term == 2	relais 2
						// Term == 3	in4
						//		** Io verifico il tipo terminale on esporta i dati --> non ho più bisogno di metterlo qui

						// Out3T
						// Uscite impulsive 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 1, true);
						// Tempo di 3 secondi
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 1, true);
						// Uscita impulsiva
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// Setto la tipizzazione out_1-6T
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_TAPPARELLA;
						applicato = true;
					}							
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press == true)
				{

					// Int3T a pulsante unico con pressione lunga
					// relais 2	out3T
					// In3		sal/dis
					// In4		stop
					if(Term == 0)
					{
						// In3		sal
						// ingresso
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else if(Term == 2 | Term == 3)
					{
						// Out3T			Relé2
						// Uscite impulsive 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 1, true);
						// Tempo di 3 secondi
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 1, true);
						// Uscita impulsiva
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// Setto la tipizzazione out_1-6T
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_TAPPARELLA;
						applicato = true;
					}
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti == true)
				{
					// Int3T senza pulsanti
					// relais_2 out3T
					// In3
					// In4
					// Term == 0	--> relé 2
					// Term == 1	--> relé --> va' bene mettere a 2 in entrambi visto che non faccio distinzioni
					// Term == 2	--> int_3
					// Term == 3	--> int_4

					if(Term == 2 | Term == 3)
					{
						// Out3T
						// Uscite impulsive 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						// In no-buttons mode only positions 2 and 3 are configured. Positions 0
						// and 1 keep whatever InserisciTerminale left them.
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 1, true);
						// Tempo di 3 secondi
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 1, true);
						// Uscita impulsiva
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// Setto la tipizzazione out_1-6T
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_TAPPARELLA;
						applicato = true;
					}
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_veneziana == true)
				{
					// Voido l'opzione veneziana
					if(Term == 0 || Term == 1)
					{
						// Ingresso
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						// Venetian mode configures inputs and outputs exactly like smart mode.
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else
					{
						// uscite
						// Uscite impulsive 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 1, true);
						// Tempo di 3 secondi
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 1, true);
						// Uscita impulsiva
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// Setto la tipizzazione out_1-6T
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_TAPPARELLA;
						applicato = true;
					}
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele == true)
				{
					// In relay modes, output positions get only bit 0 of the extra options, bit 7
					// of opt_out and the OUT_RELE2 typing, not the full shutter-output setup.
					if(Term == 0)
					{
						// Input
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else if(Term == 2)
					{
						// Out
						// Tempo uscite 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						// Opt out
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// tipizzazione relé1
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_RELE2;
						// In the one-switch mode only position 2 is an output. Position 3 gets
						// just the pulsed bit, and applicato stays false for it, so its events are
						// not cleared below.
						applicato = true;
					}
					else if(Term == 3)
					{
						// Input
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
					}

				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele == true)
				{
					// The one-button relay mode has the same position layout and settings as the
					// one-switch relay mode.
					if(Term == 0)
					{
						// Input
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else if(Term == 2)
					{
						// Out
						// Tempo uscite 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						// Opt out
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// tipizzazione relé1
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_RELE2;
						applicato = true;
					}
					else if(Term == 3)
					{
						// Input
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
					}
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele == true)
				{
					// The two-switch and two-button relay modes make positions 0 and 1 inputs and
					// positions 2 and 3 relay outputs.
					if(Term == 0 || Term == 1)
					{
						// Input
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else if(Term == 2 || Term == 3)
					{
						// Out
						// Tempo uscite 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						// Opt out
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// tipizzazione relé1
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_RELE2;
						applicato = true;
					}
				}
				else if(_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele == true)
				{
					if(Term == 0 || Term == 1)
					{
						// Input
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else if(Term == 2 || Term == 3)
					{
						// Out
						// Tempo uscite 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						// Opt out
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// tipizzazione relé1
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_RELE2;
						applicato = true;
					}
				}
				else
				{
					// With no mode flag set, the default branch behaves like smart mode.
					if(Term == 0 || Term == 1)
					{
						// ingressi
						_ram.Zone[indice_terminale].tipo_zona = (byte)globali.TipiSistema.ZonaDomotica;
						_ram.Terminali[indice_terminale].bilanciamento = (byte)globali.TipoTerm.ASSENTE;
						for(byte cont = 0; cont < MAX_NUM_PARTIZIONI; cont++)
							_ram.Zone[indice_terminale].Aree = myLib.general.SetBit32(_ram.Zone[indice_terminale].Aree, cont, true);
						applicato = true;
					}
					else
					{
						// uscite
						// Uscite impulsive 3 secondi
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 0, true);
						_ram.VettoreAltreOpzioniUscite[indice_terminale] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice_terminale], 1, true);
						// Tempo di 3 secondi
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 1, true);
						// Uscita impulsiva
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
						// Setto la tipizzazione out_1-6T
						_ram.tipizzazioni_terminale[indice_terminale].tipo_uscita = (byte)globali.tipo_out.OUT_TAPPARELLA;
						applicato = true;
					}
				}
			}
			else
			{
				// When funz_autonomo is false, only the pulse bits are adjusted and applicato
				// stays false, so the event cleanup below never runs on this path. On inputs, bit
				// 6 is cleared for key or command terminals, and bit 7 is cleared for every input.
				if(Term == 0 || Term == 1)
				{
					//à** 02.06.05: non è detto che proprio quelli che sono vincolati da qualche parte siano settati in bilanciamento assente.
					if(_ram.Terminali[indice_terminale].tipo_term == (byte)globali.TipoTerm.CHIAVE || _ram.Terminali[indice_terminale].tipo_term == (byte)globali.TipoTerm.COMANDO)
					{
						// Voglio solo che rimanga l'opzione del pulse_train
						_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 6, false);		//Pulse train
					}

					// In un input voglio che l'opzione impulsiva sia a null'altro che false
					_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, false);		// Impulsiva: false
				}
				else if(Term == 2 || Term == 3)
				{
					// uscite
					// Ho in uscita un'uscita impulsiva di 3 secondi
					_ram.Terminali[indice_terminale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[indice_terminale].opt_out.opzioni, 7, true);
				}
			}
			// The type tested here is the one InserisciTerminale just wrote, so callers must
			// insert before configuring. Event outputs are cleared only for home-automation
			// terminals that received a configuration above.
			if(_ram.Terminali[indice_terminale].tipo_term == (byte)globali.TipoTerm.DOMOTICA)
			{
				// Pulisco gli eventi collegati
				if(applicato == true)
				{
					// evento4 is indexed by the same terminal index. Its phone numbers, plain
					// outputs, dimmer outputs and added outputs are all zeroed for both ON and
					// OFF.
					_ram.evento4[indice_terminale].numtel_on.num = 0;	// Pulisco eventuale numtel
					_ram.evento4[indice_terminale].numtel_off.num = 0;
					_ram.evento4[indice_terminale].uscita_on = 0;	// Pulisco eventuale uscita
					_ram.evento4[indice_terminale].uscita_off = 0;

					_ram.evento4[indice_terminale].uscita_on_dimmer = 0;	// Pulisco eventuale dimmer
					_ram.evento4[indice_terminale].uscita_off_dimmer = 0;
					_ram.evento4[indice_terminale].output_added_on = 0;	// Pulisco eventuale uscita
					_ram.evento4[indice_terminale].output_added_off = 0;
				}
			}
		}

		#region Metodi legati al tipo di scheda
		/// <summary>
		/// Configura il termianle  per una tapparella scheda 1 pulsante
		/// </summary>
		/// <param name="_myForm"></param>
		/// <param name="Cliente"></param>
		/// <param name="_DatiGlobali"></param>
		/// <param name="_ram"></param>
		/// <param name="MaxCompInseribili"></param>
		public static bool ConfiguraTerminali_SchedaTapparella1Pulsante(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, Int32 miOrdDevice_effettivo, Int16 miDevice)
		{
			// The three flags collect the insert results for positions 0, 2 and 3.
			bool isSucceeded = false;
			bool isSucceeded2 = false;
			bool isSucceeded3 = false;
			bool esito = false;

			// A negative MaxCompInseribili returns false without touching _ram. Each position is
			// inserted first and configured second. This order matters because the insert zeroes
			// the typings and writes the type that the configuration reads.
			if(MaxCompInseribili >= 0)
			{
				// Domotica
				isSucceeded = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 0), (byte)globali.TipoTerm.DOMOTICA);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);
				// Out3T
				isSucceeded2 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 2), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);

				// 09 08 01
				isSucceeded3 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 3), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);

				// The & operator gives true only if all three inserts did, and it combines the
				// three flags already computed.
				esito = isSucceeded & isSucceeded2 & isSucceeded3;
			}
			return esito;
		}

		/// <summary>
		/// The two-button board uses positions 0 and 1 as home-automation terminals and positions 2
		/// and 3 as command terminals.
		/// </summary>
		public static bool ConfiguraTerminali_SchedaTapparella2Pulsanti(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, Int32 miOrdDevice_effettivo, Int16 miDevice)
		{
			bool isSucceeded = false;
			bool isSucceeded2 = false;
			bool isSucceeded3 = false;
			bool isSucceeded4 = false;
			bool esito = false;

			// The same gate as the one-button board applies: with a negative limit nothing is
			// inserted, and the result is false.
			if(MaxCompInseribili >= 0)
			{
				// Domotica
				isSucceeded = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 0), (byte)globali.TipoTerm.DOMOTICA);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);
				// Domotica
				isSucceeded2 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 1), (byte)globali.TipoTerm.DOMOTICA);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 1);

				isSucceeded3 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 2), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);
				isSucceeded4 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 3), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);

				// The result is true only if all four inserts report success.
				esito = isSucceeded & isSucceeded2 & isSucceeded3 & isSucceeded4;
			}
			return esito;
		}

		/// <summary>
		/// The no-button board inserts only the two command positions, 2 and 3. Positions 0 and 1
		/// are left as they are.
		/// </summary>
		public static bool ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, Int32 miOrdDevice_effettivo, Int16 miDevice)
		{
			bool isSucceeded2 = false;
			bool isSucceeded3 = false;
			bool esito = false;

			if(MaxCompInseribili >= 0)
			{
				// Out3T
				isSucceeded2 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 2), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);

				isSucceeded3 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 3), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 3);

				// The result combines only the two command inserts.
				esito = isSucceeded2 & isSucceeded3;
			}
			return esito;
		}

		/// <summary>
		/// This method ignores every parameter and returns true, so callers always see success and
		/// _ram is not modified.
		/// </summary>
		public static bool ConfiguraTerminali_SchedaDomotica(ref Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, Int32 miOrdDevice_effettivo, Int16 miDevice)
		{
			// la conmmutazione ora avviene nel valore di managed_band
			// quindi posso configurare in ogni caso
			return true;
		}
		/// <summary>
		/// Configura i terminali per un punto luce singolo
		/// </summary>
		/// <param name="_myForm"></param>
		/// <param name="Cliente"></param>
		/// <param name="_DatiGlobali"></param>
		/// <param name="_ram"></param>
		/// <param name="MaxCompInseribili"></param>
		public static bool ConfiguraTerminali_PuntoLuceSingolo(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldatatype _DatiGlobali, globaldatatype.DatiAnagrafici Cliente, int MaxCompInseribili, Int32 miOrdDevice_effettivo, Int16 miDevice)
		{
			// The single light point reuses the shutter configuration keyed on the device's
			// tapparelle entry, for positions 0 and 2.
			bool isSucceeded = false;
			bool isSucceeded2 = false;
			bool esito = false;

			// Unlike the board methods above, this one needs MaxCompInseribili of at least 2. With
			// 0 or 1 it returns false and inserts nothing.
			if(MaxCompInseribili >= 2)
			{
				// Domotica
				isSucceeded = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 0), (byte)globali.TipoTerm.DOMOTICA);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 0);

				// Out3T
				isSucceeded2 = general.InserisciTerminale(ref _ram, _myForm, _DatiGlobali, Cliente, TrovaIndiceCorrispondente(Cliente.Firmware, Cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, 2), (byte)globali.TipoTerm.COMANDO);
				ConfiguraTerminaleTapparellaDomotica(ref _ram, Cliente, (int)miOrdDevice_effettivo, 2);

				// The result is true only if both the home-automation insert and the command
				// insert succeed.
				esito = isSucceeded & isSucceeded2;
			}
			return esito;
		}


		#endregion

	}
}
