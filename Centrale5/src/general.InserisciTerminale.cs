/*
 * Resets the configuration image held in a Tag_RAM_Globale when a physical terminal is given a new
 * type, and counts the terminals in use. InserisciTerminale drives the process. It writes the new
 * type, frees a linked temperature probe, and rebuilds descriptions, icons and typing. It then
 * calls PulisciTerminale and PulisciZona, and calls PulisciEvento to reload the terminal's events
 * from a default template Firebird database. Finally it removes every reference to the terminal
 * from dimmer slots, macro events, user codes, CIAS devices, AND zones and video verification.
 * Because _ram is passed by ref, every change lands in the caller's image, and several steps are
 * gated by firmware version through FirmwareMaggioreDi and FirmwareMinoreDi.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinListView;
using static Centrale5.general;
using System.Runtime.Remoting.Contexts;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Counts the entries of _ram.Terminali that pass three filters: tipo_term is not 4, the
        /// device found for the client's firmware and model at that index is not a shutter domotic
        /// module, and isTerminaleNebbiogeno rejects the index. For example, types 4, 1, 1 where
        /// the third is a fog terminal give 1. An empty array gives 0.
        /// </summary>
        public static Int32 NumeroTerminali(Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            int vRet = 0;
            short ord_device = 0;
            short ord_device_desc = 0;
            short IndCentrale = 0;

            // The loop index c is both the array position and the terminal index handed to the
            // device lookup and the fog check.
            for (int c = 0; c < _ram.Terminali.Length; c++)
            {
                if (_ram.Terminali[c].tipo_term != 4)
                {
                    // The three ref variables are declared once outside the loop, so each lookup
                    // starts from whatever the previous iteration left in them.
                    Trova_Device_OrdDevice_Corrispondente(Cliente.Firmware, Convert.ToByte(Cliente.Modello), Convert.ToInt16(c), ref ord_device, ref ord_device_desc, ref IndCentrale);
                    if (!isModuloDomoticoTapparella(_ram, ord_device, ord_device_desc))
                    {
                        if (!isTerminaleNebbiogeno(c))
                        {
                            vRet++;
                        }
                    }
                }
            }
            return vRet;
        }

        /// <summary>
        /// Resets the physical terminal entry at indice to defaults: five fixed thresholds, a
        /// balancing mode chosen from the device type, zeroed levels, zeroed mono timers and zeroed
        /// output options. tipo_term is not touched, so InserisciTerminale sets it before calling
        /// this.
        /// </summary>
        public static void PulisciTerminale(globaldef.globaldatatype.DatiAnagrafici Cliente, ref Tag_RAM_Globale _ram, Int32 indice)
        {
            short ord_device = 0;
            short ord_device_desc = 0;
            short IndCentrale = 0;

            // Thresholds are written in ascending order: 16, 56, 91, 125, 180.
            _ram.Terminali[indice].soglie[0] = 16;
            _ram.Terminali[indice].soglie[1] = 56;
            _ram.Terminali[indice].soglie[2] = 91;
            _ram.Terminali[indice].soglie[3] = 125;
            _ram.Terminali[indice].soglie[4] = 180;

            // Only ord_device is read from the lookup. A value of 8 or 6 picks bilanciamento 0,
            // and any other value picks 1.
            Trova_Device_OrdDevice_Corrispondente(Cliente.Firmware, Convert.ToByte(Cliente.Modello), Convert.ToInt16(indice), ref ord_device, ref ord_device_desc, ref IndCentrale);
            if ((ord_device == 8) || (ord_device == 6))//SOLO SENSORE CONTATTO + AUSILIARIO
            {
                _ram.Terminali[indice].bilanciamento = 0;// Monobilanciata
            }
            else
            {
                _ram.Terminali[indice].bilanciamento = 1; // Bilanciata con resistenze 15
            }
            _ram.Terminali[indice].livelli_1 = 0;
            _ram.Terminali[indice].livelli_2 = 0;
            _ram.Terminali[indice].livelli_3 = 0;
            _ram.Terminali[indice].tempo_mono = 0;
            _ram.Terminali[indice].tempo_mono_300 = 0;
            _ram.Terminali[indice].opt_out.opzioni = 0;
        }

        /// <summary>
        /// Resets two zone records: Zone[indice] and its paired record at indice +
        /// MAX_NUM_TERMINALI_LOGICI. InserisciTerminale uses the same offset for the "D" logical
        /// description. Both records get cicli 0xF, impulsi 1, Aree 1, zero options and sensitivity
        /// 30. They differ only in durata (0x14 versus 0x01) and in tipo_zona.
        /// </summary>
        public static void PulisciZona(ref Tag_RAM_Globale _ram, Int16 indice)
        {
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].Aree = 0x01;
            _ram.Zone[indice].cicli = 0xF;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].cicli = 0xF;
            _ram.Zone[indice].durata = 0x14;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].durata = 0x01;
            _ram.Zone[indice].impulsi = 0x01;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].impulsi = 0x01;
            _ram.Zone[indice].Aree = 0x01;
            // Only the primary record of a virtual terminal gets tipo_zona 5. The paired record is
            // set to 0 below in every case.
            if (isTerminaleVirtuale(indice))
            {
                _ram.Zone[indice].tipo_zona = 5;
            }
            else
            {
                _ram.Zone[indice].tipo_zona = 0;
            }

            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].tipo_zona = 0;
            _ram.Zone[indice].opzioni = 0x00;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].opzioni = 0x00;
            _ram.Zone[indice].opzioni1 = 0x00;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].opzioni1 = 0x00;
            _ram.Zone[indice].sensibilita = 30;
            _ram.Zone[indice + MAX_NUM_TERMINALI_LOGICI].sensibilita = 30;
        }

        /// <summary>
        /// Reloads a single event, IDEvento, from the default template database. The database name
        /// comes from NomeDatabaseDefault_5 for the client's firmware and template setting. The
        /// loaded event is written straight into _ram.
        /// </summary>
        public static void PulisciEvento(ref Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Int32 IDEvento, Int32 TermFisico)
        {
            Load_default Loader = new Load_default();
            string NomeTemplateDefault;
            NomeTemplateDefault = myLib.general.NomeDatabaseDefault_5(Cliente.Firmware, _DatiGlobali.DefaultTemplate);
            Byte ModelloEvento = 255;
            // The four tests run independently, so the last matching model wins. Any model outside
            // these four leaves 255 and returns before a connection is created.
            if (Cliente.Modello == (int)master_struture.t_enum_modello_centrale.INTRUSIONE)
            {
                ModelloEvento = 1;
            }
            if (Cliente.Modello == (int)master_struture.t_enum_modello_centrale.RIVELAZIONE)
            {
                ModelloEvento = 2;
            }
            if (Cliente.Modello == (int)master_struture.t_enum_modello_centrale.RIVELAZIONE_LR)
            {
                ModelloEvento = 3;
            }
            if (Cliente.Modello == (int)master_struture.t_enum_modello_centrale.RIVELAZIONE_LR_M)
            {
                ModelloEvento = 4;
            }
            if (ModelloEvento == 255)
            {
                return;
            }
            // The connection opens on path_data plus the template name with empty user and
            // password. The event is loaded only when opening reports success, and Close runs in
            // either case.
            FbConnection ConnessioneDatabase_Locale = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref ConnessioneDatabase_Locale, "", "", _DatiGlobali.path_data + NomeTemplateDefault, true))
            {
                Loader.LoadEventoSingolo(IDEvento, ModelloEvento, ConnessioneDatabase_Locale, ref _ram);
            }
            ConnessioneDatabase_Locale.Close();
        }

        /// <summary>
        /// Resets fog generator record IDNebbiogeno. It sets shoot time 2 and clears every option
        /// bit. It sets all sixteen FaultEnable bits to 1, including the reserved ones. It sets
        /// tipo_fog to 0x44 and replaces the Future and spare arrays.
        /// </summary>
        public static void PulisciNebbiogeno(ref Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, Int32 IDNebbiogeno)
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

            // New .NET byte arrays are zero-filled, so Future becomes 4 zero bytes and spare
            // (below) 11 zero bytes. Any array the record held before is replaced rather than
            // cleared.
            _ram.nebbiogeno[IDNebbiogeno].fog.Future = new byte[4];

            _ram.nebbiogeno[IDNebbiogeno].tipo_fog = 0x44;
            _ram.nebbiogeno[IDNebbiogeno].spare = new byte[11];
        }

        /// <summary>
        /// Retypes physical terminal IndiceFisico to TipoTerm and strips old references to it from
        /// the rest of the image. The order of steps matters where noted. The only return is true
        /// at the end.
        /// </summary>
        public static bool InserisciTerminale(ref Tag_RAM_Globale _ram, frmMain _myForm, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Int16 IndiceFisico, Byte TipoTerm)
        {
            // The previous type is kept because the AND-zone and video-verification cleanups also
            // run when the terminal used to be type 3, even if the new type would skip them.
            byte OldDevType = _ram.Terminali[IndiceFisico].tipo_term;

            _ram.Terminali[IndiceFisico].tipo_term = TipoTerm;
            // Firmware above 4.0 also carries pulse settings and temperature probe slots.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "4.0"))
            {
                if (TipoTerm == (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_SENSOR)
                {
                    // Se il terminale o l'uscita ha il Radiale attivato dall'utente, imposto attivazione su tipo terminale
                    _ram.pulse_settings[IndiceFisico].tipo_terminale = master_struture.pulse_settings_tipo_terminale.OP_RADIALE;
                }
                else
                {
                    // Se non ho più attivato il tipo terminale impongo l'opzione pari a "Nessuna Funzionalità"
                    _ram.pulse_settings[IndiceFisico].tipo_terminale = master_struture.pulse_settings_tipo_terminale.OP_NULL;
                }

                // 0xFFFF serves both as the "not found" result here and as the empty marker
                // written into prg_ntc. The search stops at the first slot that references this
                // terminal.
                UInt16 prg_ntc_to_reset = 0xFFFF;
                for (UInt16 i = 0; i < _ram.prg_ntc.Length; i++)
                {
                    if (_ram.prg_ntc[i] == IndiceFisico)
                    {
                        prg_ntc_to_reset = i;
                        break;
                    }
                }

                if (prg_ntc_to_reset != 0xFFFF)
                {
                    _ram.prg_ntc[prg_ntc_to_reset] = 0xFFFF;
                    // The probe number passed on is the slot minus MAX_NUM_TASTIERE_EVENTI. For
                    // example, slot MAX_NUM_TASTIERE_EVENTI + 2 resets probe 2. Device labels are
                    // refreshed after the slot is freed.
                    InizializzaSondaTermica(prg_ntc_to_reset - MAX_NUM_TASTIERE_EVENTI, ref _ram.Descrizioni, _DatiGlobali);
                    AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, Cliente);
                }
            }

            // Terminals 975 through 984 with an empty description get a default one: string 30190
            // from the global strings plus a two-digit ordinal. Index 975 gives "… 01", and index
            // 984 gives "… 10".
            if (((IndiceFisico >= 975) & (IndiceFisico < (985)) && (_ram.Descrizioni.fisici[IndiceFisico].descrizione == "")))
            {
                _ram.Descrizioni.fisici[IndiceFisico].descrizione = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100, true) + " " + (IndiceFisico - 975 + 1).ToString("00");
            }
            // Logical descriptions mirror the physical one. The paired entry gets a "D" suffix, so
            // "Ingresso" becomes "IngressoD".
            _ram.Descrizioni.logici[IndiceFisico].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
            _ram.Descrizioni.logici[IndiceFisico + MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[IndiceFisico].descrizione + "D";

            // For the first 100 terminals, the text-to-speech field of voice message
            // DeterminaOrdinaleMsg(34) + IndiceFisico follows the description. For example, index
            // 7 writes the entry seven past that ordinal.
            if (IndiceFisico < 100)
            {
                _ram.MessaggiVocali.messaggi[DeterminaOrdinaleMsg(34) + IndiceFisico].TTS = _ram.Descrizioni.fisici[IndiceFisico].descrizione;
            }

            _ram.VettoreIconeUscite_ON[IndiceFisico] = 4; //ICONA USCITE
            // The OFF icon is 5 only for indices below SIZE_DATAMESS. Higher indices get 0xFF.
            if (IndiceFisico < SIZE_DATAMESS)
            {
                _ram.VettoreIconeUscite_OFF[IndiceFisico] = 5; //ICONA USCITE
            }
            else
            {
                _ram.VettoreIconeUscite_OFF[IndiceFisico] = 0xFF; //ICONA USCITE
            }
            _ram.tipizzazioni_terminale[IndiceFisico].tipo_uscita = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].tipo_ingresso = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].disponibile_1 = 0;
            _ram.tipizzazioni_terminale[IndiceFisico].disponibile_2 = 0;

            // Clears this terminal's bit in both the cloud enable bitmap and the cloud disable
            // bitmap.
            myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, IndiceFisico, false);
            myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, IndiceFisico, false);


            // PulisciTerminale must run before the TipoTerm 3 override below. Otherwise its own
            // choice of bilanciamento (0 or 1) would overwrite the 4.
            PulisciTerminale(Cliente, ref _ram, IndiceFisico);
            PulisciZona(ref _ram, IndiceFisico);

            if (TipoTerm == 3)
            {
                _ram.Terminali[IndiceFisico].bilanciamento = 4;
            }

            //Pulizia eventi
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + IndiceFisico, IndiceFisico);
            // With the call above, seven events are reloaded from the template. Alarm, exclusion
            // and real-time events are reloaded at both base + index and base +
            // MAX_NUM_TERMINALI_FISICI + index, and the tamper event only at base + index. Each
            // call opens and closes its own connection.
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, SABOTAGGIO_TERMINALE + IndiceFisico, IndiceFisico);
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + IndiceFisico, IndiceFisico);
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + IndiceFisico, IndiceFisico);
            PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + MAX_NUM_TERMINALI_FISICI + IndiceFisico, IndiceFisico);

            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;

            _ram.VettoreIconeUscite_ON[IndiceFisico] = 4; //ICONA USCITE

            #region Gestione Evento Dimmer
            // Every dimmer slot that names this terminal is emptied and its value set to 0. The
            // empty marker is 255 for firmware below 3.0 and 0xFFFF otherwise.
            for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
            {
                for (int j = 0; j < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                {
                    if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita == IndiceFisico)
                    {
                        if (myLib.general.FirmwareMinoreDi(Cliente, "3.0"))
                        {
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 255;
                        }
                        else
                        {
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 0xFFFF;
                        }
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = 0;
                    }
                }
            }
            #endregion
            #region  GESTIONE EVENTI
            // For the six rolling, dimmer, simulation and up/down macro types, macro_param holds
            // the zero-based terminal index. A matching macro is switched off and its parameter
            // zeroed.
            for (Int32 i = 0; i < _ram.evento4.Length; i++)
            {
                if (
                    (_ram.evento4[i].macro_type == (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_ROLLINGMASTER) ||// Apri rolling molto
                    (_ram.evento4[i].macro_type == (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_ROLLINGSLAVE)|| //	Apri rolling poco
                    (_ram.evento4[i].macro_type == (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_DIMMER) || //	Dimmer
                    (_ram.evento4[i].macro_type == (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_SIMULAZ) || //	Simulazione
                    (_ram.evento4[i].macro_type == (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_UPDOWN_MASTER) || //	Toggle up vero
                    (_ram.evento4[i].macro_type == (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_UPDOWN_SLAVE)    //	Toggle down vero
                    )
                {
                    if (_ram.evento4[i].macro_param == IndiceFisico)
                    {
                        _ram.evento4[i].macro_type = (byte)master_struture.macro_evento_macro_type.MACRO_TYPE_OFF;
                        _ram.evento4[i].macro_param = 0;
                    }
                }
                // uscita_on/uscita_off hold terminal index + 1. Event i is reloaded from the
                // default template into a separate struct, so only the fields that pointed here are
                // restored. The rest of the user's event is kept.
                if (((_ram.evento4[i].uscita_on == (IndiceFisico + 1)) || (_ram.evento4[i].uscita_off == (IndiceFisico + 1))))
                {
                    // The template name here comes from NomeDatabaseDefault_6, and the event is
                    // loaded into the local EventoDefault rather than into _ram. If the connection
                    // fails to open, EventoDefault keeps its freshly constructed field values, and
                    // those are what get copied back.
                    Load_default Loader = new Load_default();
                    string NomeTemplateDefault;
                    Byte ModelloEvento = 255;
                    if (Cliente.Modello == (int)master_struture.t_enum_modello_centrale.INTRUSIONE)
                    {
                        ModelloEvento = 1;
                    }
                    if (Cliente.Modello == 1)
                    {
                        ModelloEvento = 2;
                    }
                    if (Cliente.Modello == 2)
                    {
                        ModelloEvento = 3;
                    }
                    if (Cliente.Modello == 3)
                    {
                        ModelloEvento = 4;
                    }
                    NomeTemplateDefault = myLib.general.NomeDatabaseDefault_6(Cliente.Firmware, _DatiGlobali.DefaultTemplate);
                    FbConnection ConnessioneDatabase_Locale = new FbConnection();
                    t_struct_evento_4 EventoDefault = new t_struct_evento_4();
                    if (myLib.general.ApriChiudiConnessione(ref ConnessioneDatabase_Locale, "", "", _DatiGlobali.path_data + NomeTemplateDefault, true))
                    {
                        Loader.LoadEventoSingolo(i, ModelloEvento, ConnessioneDatabase_Locale, ref EventoDefault);
                    }
                    ConnessioneDatabase_Locale.Close();

                    // Each field is checked on its own, so an event where only uscita_off pointed
                    // here keeps its uscita_on unchanged.
                    if (_ram.evento4[i].uscita_on == (IndiceFisico + 1))
                    {
                        _ram.evento4[i].uscita_on = EventoDefault.uscita_on;
                    }
                    if (_ram.evento4[i].uscita_off == (IndiceFisico + 1))
                    {
                        _ram.evento4[i].uscita_off = EventoDefault.uscita_off;
                    }
                }
            }
            #endregion
            // On firmware above 3.0, a sensor or NC output is enabled in every user code's
            // out_enable bitmap. Byte IndiceFisico / 8 and bit IndiceFisico % 8 are used, so index
            // 13 sets byte 1, bit 5.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "3.0"))
            {
                if ((TipoTerm == (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_SENSOR) || (TipoTerm == (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_OUTNC))
                {
                    #region Gestione delle uscite elettroniche del dipositivo in codice utenti
                    // Convert.ToByte throws OverflowException when the quotient exceeds 255, that
                    // is for indices of 2048 or more.
                    byte ind_byte = Convert.ToByte(IndiceFisico / 8);
                    byte ind_bit = Convert.ToByte(IndiceFisico % 8);

                    for (int i = 0; i < _ram.Codici.Length; i++)
                    {
                        _ram.Codici[i].out_enable[ind_byte] = myLib.general.SetBit(_ram.Codici[i].out_enable[ind_byte], ind_bit, true);
                    }
                    #endregion
                }
            }
            // For any type other than NC output or sensor, the four outputs of each CIAS device
            // are cleared where they point here. Stored values are index + 1, and 0 means none.
            if ((TipoTerm != (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_OUTNC) && (TipoTerm != (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_SENSOR))
            {
                for (Int16 i = 0; i < _ram.prg_cias.AreeCIAS.Length; i++)
                {
                    for (Int16 j = 0; j < _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS.Length; j++)
                    {
                        if (_ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme == (IndiceFisico + 1))
                        {
                            _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaAllarme = 0;
                        }
                        if (_ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme == (IndiceFisico + 1))
                        {
                            _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaPreAllarme = 0;
                        }
                        if (_ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto == (IndiceFisico + 1))
                        {
                            _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaGuasto = 0;
                        }
                        if (_ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio == (IndiceFisico + 1))
                        {
                            _ram.prg_cias.AreeCIAS[i].DispositiviAreaCIAS[j].UscitaSabotaggio = 0;
                        }
                    }
                }
            }
            #region ZONE IN AND
            // The AND-zone cleanup runs on firmware above 5.0 when the new type is not MIX, OUTNC
            // or 3, or when the old type was 3.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                if (((TipoTerm != (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_MIX) && (TipoTerm != (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_OUTNC) && (TipoTerm != 3)) || (OldDevType == 3))
                {
                    for (Int32 i = 0; i < MAX_NUM_ZONE_IN_AND; i++)
                    {
                        Int32 cnt_eventi_ok = 0;
                        for (Int32 j = 0; j < _ram.zone_in_and[i].eventi.Length; j++)
                        {
                            // Only entries below MAX_NUM_EVENTI are real events. An entry equal to
                            // group lower bound + MAX_NUM_ZONE + index is removed for any type. An
                            // entry equal to lower bound + index is removed only for a sensor. A
                            // removed entry becomes 0xFFFF with attivazione 1.
                            if (_ram.zone_in_and[i].eventi[j] < MAX_NUM_EVENTI)
                            {
                                Int16 lbound_gruppo = 0;
                                Int16 ubound_gruppo = 0;
                                DeterminaLUBound(DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[j]), ref lbound_gruppo, ref ubound_gruppo);
                                if ((_ram.zone_in_and[i].eventi[j] - (lbound_gruppo + MAX_NUM_ZONE)) == IndiceFisico)
                                {
                                    _ram.zone_in_and[i].eventi[j] = 0xFFFF;
                                    _ram.zone_in_and[i].attivazione[j] = 1;
                                }
                                else if (((_ram.zone_in_and[i].eventi[j] - lbound_gruppo) == IndiceFisico) && (TipoTerm == (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_SENSOR))
                                {
                                    _ram.zone_in_and[i].eventi[j] = 0xFFFF;
                                    _ram.zone_in_and[i].attivazione[j] = 1;
                                }
                                // The re-check after possible removal counts the events still
                                // valid in this zone.
                                if (_ram.zone_in_and[i].eventi[j] < MAX_NUM_EVENTI)
                                {
                                    cnt_eventi_ok++;
                                }
                            }
                        }
                        // Only a zone left with exactly one event is dismantled. For example, a
                        // two-event zone that lost one here is dismantled. Zones with zero, or
                        // with two or more, are left as they are.
                        if ((cnt_eventi_ok < 2) && (cnt_eventi_ok > 0))
                        {
                            PulisciZoneInAND(ref _ram, Cliente, _DatiGlobali, i);

                            // AND zone i lives in terminal and zone slot i + (MAX_NUM_ZONE -
                            // MAX_NUM_ZONE_IN_AND), the last MAX_NUM_ZONE_IN_AND slots. That slot
                            // is marked unused, its logical description reset, and three of its
                            // events reloaded.
                            _ram.Terminali[i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].tipo_term = (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_NOUSE;
                            _ram.Descrizioni.logici[i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].descrizione = _ram.Descrizioni.fisici[i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)].descrizione;
                            //Pulizia eventi
                            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ALLARME_ZONA + (i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
                            PulisciEvento(ref _ram, _DatiGlobali, Cliente, ESCLUSIONE_ZONA + (i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
                            PulisciEvento(ref _ram, _DatiGlobali, Cliente, TEMPOREALE_ZONA + (i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND)), i + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND));
                        }
                    }
                }
            }
            #endregion
            #region VIDEOVERIFICA
            // Video verification uses the same gating and the same two matching rules as the AND
            // zones. Here the evento value goes to DeterminaGruppoEvento without the
            // MAX_NUM_EVENTI pre-check.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                if (((TipoTerm != (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_MIX) && (TipoTerm != (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_OUTNC) && (TipoTerm != 3)) || (OldDevType == 3))
                {
                    for (Int32 i = 0; i < MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
                    {
                        Int16 lbound_gruppo = 0;
                        Int16 ubound_gruppo = 0;
                        DeterminaLUBound(DeterminaGruppoEvento(_ram.videoverifica[i].evento), ref lbound_gruppo, ref ubound_gruppo);
                        if ((_ram.videoverifica[i].evento - (lbound_gruppo + MAX_NUM_ZONE)) == IndiceFisico)
                        {
                            // A cleared association gets evento 0xFFFF and 255 for recorder,
                            // camera and on/off.
                            _ram.videoverifica[i].evento = 0xFFFF;
                            _ram.videoverifica[i].nvr = 255;
                            _ram.videoverifica[i].telecamera = 255;
                            _ram.videoverifica[i].on_off = 255;
                        }
                        else if (((_ram.videoverifica[i].evento - lbound_gruppo) == IndiceFisico) && (TipoTerm == (byte)master_struture.t_enum_dev.T_ENUM_DEV_T_SENSOR))
                        {
                            _ram.videoverifica[i].evento = 0xFFFF;
                            _ram.videoverifica[i].nvr = 255;
                            _ram.videoverifica[i].telecamera = 255;
                            _ram.videoverifica[i].on_off = 255;
                        }
                    }
                }
            }
            #endregion
            return true;
        }
    }
}
