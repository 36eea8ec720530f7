/*
 * Sets up the in-memory configuration of the selected control panel and also holds string
 * encryption helpers and small INI-driven UI switches. InizializzaVariabili stores the panel type
 * and firmware in static fields and dispatches on the firmware's first three characters.
 * Inizializza runs each section's initializer over a Tag_RAM_Globale, overlays the defaults
 * database, forces some option bits and stores a copy and hashes of the result in the customer
 * record. Some section initializers allocate new arrays sized by static limits, while others fill
 * arrays that must already exist. Encrypt writes a prefixed salt|iv|ciphertext|mac format, and
 * Decrypt reads it, falling back to _Decrypt for strings without the prefix.
 */
#region Using directives
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;
using Centrale5;
using System.Resources;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
#endregion

namespace Centrale5
{
    public partial class general
    {
        #region campi
        /// <summary>
        /// Panel type last passed to InizializzaVariabili; it is static, so the whole process
        /// shares one value.
        /// </summary>
        public static Byte TIPO_CENTRALE_SELEZIONATA;
        /// <summary>
        /// Equals 65535 (0xFFFF). It is the default num_evento of every video event slot and the
        /// dimmer output value when FirmwareMinoreDi does not report a firmware below 3.0.
        /// </summary>
        public const Int32 LEGGI_TUTTI = 65535;
        /// <summary>
        /// Equals 10. It sets both the number of video event slots per sensor and the number of
        /// counters reset in InizializzaTemporizzatoriContatori.
        /// </summary>
        public const Int32 SIZE_DATAMESS = 10;

        /// <summary>
        /// Static limits that size the siren LED loop and the video sensor array. They stay 0 until
        /// assigned, and at 0 the LED loop does nothing and InizializzaSensoriVideo allocates an
        /// empty array.
        /// </summary>
        public static Byte MAX_NUM_SIRENE;
        public static Byte MAX_NUM_SENSORIVIDEO;


        #endregion

        

        #region metodi

        //inizializzazione variabili centrale selezionata
        public static void InizializzaVariabili(Byte TipoCentrale, String Firmware)
        {
            // Type and firmware are stored before the dispatch, so they are set even when no
            // version branch matches.
            TIPO_CENTRALE_SELEZIONATA = TipoCentrale;
            FIRMWARE_CENTRALE_SELEZIONATA = Firmware;
            // Only the first three characters choose the branch: "3.1.4" goes to
            // InizializzaVariabili_31, and "1.0" and "2.0" share one routine. Any other prefix
            // leaves the version-specific values untouched. A null Firmware or one shorter than
            // three characters makes this line throw.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    InizializzaVariabili_1_2(TipoCentrale, Firmware);
                    break;
                case "3.0":
                    InizializzaVariabili_3(TipoCentrale, Firmware);
                    break;
                case "3.1":
                    InizializzaVariabili_31(TipoCentrale, Firmware);
                    break;
                case "4.0":
                    InizializzaVariabili_4(TipoCentrale, Firmware);
                    break;
                case "5.0":
                    InizializzaVariabili_5(TipoCentrale, Firmware);
                    break;
            }
        }


        /// <summary>
        /// Replaces the caller's array with a fresh one of MAX_MAPS slots, so earlier maps are
        /// dropped rather than cleared. Every slot starts not present, with -1 ids and empty image
        /// and file names.
        /// </summary>
        public static void InizializzaMaps(ref t_maps[] Map)
        {
            Map = new t_maps[MAX_MAPS];

            for (int i = 0; i < MAX_MAPS; i++)
            {
                Map[i].Presente = false;
                Map[i].IDSoluzione = -1;
                Map[i].Img = "";
                Map[i].IDMap = -1;
                Map[i].File = null;
                Map[i].FileName = "";
            }
        }

        /// <summary>
        /// Same pattern for map objects: a new MAX_MAP_OBJECTS array replaces the old one. Every
        /// slot is not present, with -1 in the id, agent, panel and link fields and zero position
        /// and size.
        /// </summary>
        public static void InizializzaMapsObect(ref t_mapobject[] MapObject)
        {
            MapObject = new t_mapobject[MAX_MAP_OBJECTS];

            for (int i = 0; i < MAX_MAP_OBJECTS; i++)
            {
                MapObject[i].Presente = false;
                MapObject[i].IDSoluzione = -1;
                MapObject[i].Img = "";
                MapObject[i].IDMap = -1;
                MapObject[i].Type = "";
                MapObject[i].Agent = -1;
                MapObject[i].Panel = -1;
                MapObject[i].Link = -1;
                MapObject[i].PosX = 0;
                MapObject[i].PosY = 0;
                MapObject[i].SizeH = 0;
                MapObject[i].SizeW = 0;
                MapObject[i].File = null;
                MapObject[i].FileName = "";
            }
        }

        /// <summary>
        /// Allocates MAX_NUM_SENSORIVIDEO sensors and gives each the same defaults as
        /// InizializzaSensoreVideo, so a changed default has to be made in both methods to keep
        /// them consistent.
        /// </summary>
        public static void InizializzaSensoriVideo(ref t_prg_video[] SensoriVideo)
        {
            SensoriVideo = new t_prg_video[MAX_NUM_SENSORIVIDEO];

            for(int i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
            {
                SensoriVideo[i].aree = 0;
                SensoriVideo[i].video_gen.exposure = 0;
                SensoriVideo[i].video_gen.ligth_frequency = 0;
                SensoriVideo[i].video_gen.saturation = 0;
                SensoriVideo[i].video_gen.brightness = 0;
                SensoriVideo[i].video_gen.contrast = 0;
                // term_fisico here and sensitivity below are the only non-zero general settings,
                // at 255 and 15.
                SensoriVideo[i].video_gen.term_fisico = 255;
                SensoriVideo[i].video_gen.pre_trigger.n_frames = 0;
                SensoriVideo[i].video_gen.pre_trigger.frames_rate = 0;
                SensoriVideo[i].video_gen.pre_trigger.risoluzione = 0;
                SensoriVideo[i].video_gen.pre_trigger.qualita = 0;
                SensoriVideo[i].video_gen.pre_trigger.zoom = 0;
                SensoriVideo[i].video_gen.pre_trigger.audio = 0;
                SensoriVideo[i].video_gen.video_gen_options.day_night_auto = 0;
                SensoriVideo[i].video_gen.video_gen_options.ligth_frequency = 0;
                SensoriVideo[i].video_gen.video_gen_options.flip = 0;
                SensoriVideo[i].video_gen.video_gen_options.mirror = 0;
                SensoriVideo[i].video_gen.video_gen_options.free = 0;
                SensoriVideo[i].video_gen.video_sensor_options.sensitivity = 15;
                SensoriVideo[i].video_gen.video_sensor_options.pulses_time = 0;
                SensoriVideo[i].video_gen.video_sensor_options.free_2 = 0;
                SensoriVideo[i].video_gen.video_sensor_options.free_3 = 0;
                SensoriVideo[i].video_gen.video_sensor_options.free_4 = 0;

                // Each sensor gets its own array of SIZE_DATAMESS event slots. Every slot starts
                // with num_evento at LEGGI_TUTTI and all trigger, option and illuminator fields at
                // zero.
                SensoriVideo[i].video_events = new t_prg_video_event[SIZE_DATAMESS];
                for (int j = 0; j < SIZE_DATAMESS; j++)
                {
                    SensoriVideo[i].video_events[j].num_evento = LEGGI_TUTTI;
                    SensoriVideo[i].video_events[j].post_trigger.n_frames = 0;
                    SensoriVideo[i].video_events[j].post_trigger.frames_rate = 0;
                    SensoriVideo[i].video_events[j].post_trigger.risoluzione = 0;
                    SensoriVideo[i].video_events[j].post_trigger.qualita = 0;
                    SensoriVideo[i].video_events[j].post_trigger.zoom = 0;
                    SensoriVideo[i].video_events[j].post_trigger.audio = 0;
                    SensoriVideo[i].video_events[j].event_options.bianco_nero = 0;
                    SensoriVideo[i].video_events[j].event_options.illuminatore = 0;
                    SensoriVideo[i].video_events[j].event_options.pre_trigger = 0;
                    SensoriVideo[i].video_events[j].event_options.post_trigger = 0;
                    SensoriVideo[i].video_events[j].event_options.free = 0;
                    SensoriVideo[i].video_events[j].intensita_illuminatore = 0;
                }
            }
        }

        /// <summary>
        /// Resets one sensor in place and also rewrites its label. descr.expander must have an
        /// entry at index IDSensoreVideo, or the indexing throws.
        /// </summary>
        public static void InizializzaSensoreVideo(ref t_prg_video SensoreVideo, ref general.t_descr_user descr, Byte IDSensoreVideo, globaldef.globaldatatype datiglob)
        {
            // The label is the lookup result for string 9186, a space, and the 1-based id padded
            // to three digits: IDSensoreVideo 0 gives "… 001" and 11 gives "… 012".
            descr.expander[IDSensoreVideo].descrizione = myLib.StringheFunct.CercaStringa(9186, datiglob.StringheGlobali, 0, true) + " " + (IDSensoreVideo + 1).ToString("000");
            
            SensoreVideo.aree = 0;
            SensoreVideo.video_gen.exposure = 0;
            SensoreVideo.video_gen.ligth_frequency = 0;
            SensoreVideo.video_gen.saturation = 0;
            SensoreVideo.video_gen.brightness = 0;
            SensoreVideo.video_gen.contrast = 0;
            SensoreVideo.video_gen.term_fisico = 255;
            SensoreVideo.video_gen.pre_trigger.n_frames = 0;
            SensoreVideo.video_gen.pre_trigger.frames_rate = 0;
            SensoreVideo.video_gen.pre_trigger.risoluzione = 0;
            SensoreVideo.video_gen.pre_trigger.qualita = 0;
            SensoreVideo.video_gen.pre_trigger.zoom = 0;
            SensoreVideo.video_gen.pre_trigger.audio = 0;
            SensoreVideo.video_gen.video_gen_options.day_night_auto = 0;
            SensoreVideo.video_gen.video_gen_options.ligth_frequency = 0;
            SensoreVideo.video_gen.video_gen_options.flip = 0;
            SensoreVideo.video_gen.video_gen_options.mirror = 0;
            SensoreVideo.video_gen.video_gen_options.free = 0;
            SensoreVideo.video_gen.video_sensor_options.sensitivity = 15;
            SensoreVideo.video_gen.video_sensor_options.pulses_time = 0;
            SensoreVideo.video_gen.video_sensor_options.free_2 = 0;
            SensoreVideo.video_gen.video_sensor_options.free_3 = 0;
            SensoreVideo.video_gen.video_sensor_options.free_4 = 0;

            // A new event array replaces the sensor's old one instead of clearing it, so any other
            // reference to the old array keeps its old values.
            SensoreVideo.video_events = new t_prg_video_event[SIZE_DATAMESS];
            for (int j = 0; j < SIZE_DATAMESS; j++)
            {
                SensoreVideo.video_events[j].num_evento = LEGGI_TUTTI;
                SensoreVideo.video_events[j].post_trigger.n_frames = 0;
                SensoreVideo.video_events[j].post_trigger.frames_rate = 0;
                SensoreVideo.video_events[j].post_trigger.risoluzione = 0;
                SensoreVideo.video_events[j].post_trigger.qualita = 0;
                SensoreVideo.video_events[j].post_trigger.zoom = 0;
                SensoreVideo.video_events[j].post_trigger.audio = 0;
                SensoreVideo.video_events[j].event_options.bianco_nero = 0;
                SensoreVideo.video_events[j].event_options.illuminatore = 0;
                SensoreVideo.video_events[j].event_options.pre_trigger = 0;
                SensoreVideo.video_events[j].event_options.post_trigger = 0;
                SensoreVideo.video_events[j].event_options.free = 0;
                SensoreVideo.video_events[j].intensita_illuminatore = 0;
            }
        }

        /// <summary>
        /// Allocates N_DIMMER_STRUCTS entries, each with a numbered description and N_OUT_DIMMER
        /// output slots whose output code depends on the firmware.
        /// </summary>
        public static void InizializzaUsciteDimmerEventi(ref t_prg_out_dimmer[] UsciteDimmerEventi, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            UsciteDimmerEventi = new t_prg_out_dimmer[N_DIMMER_STRUCTS];

            for(Byte i = 0; i < N_DIMMER_STRUCTS; i++)
            {
                // The description is string 9866 from the global table, a space, and the 1-based
                // index with no padding, so entry 0 becomes "… 1" and entry 9 becomes "… 10".
                UsciteDimmerEventi[i].Descrizione = myLib.StringheFunct.CercaStringa(9866, datiglob.StringheGlobali, 129, true) + " " + (i+1).ToString();
                UsciteDimmerEventi[i].out_dimm_evt = new t_single_out_dimm[N_OUT_DIMMER];
                for(Byte j = 0; j < N_OUT_DIMMER; j++)
                {
                    // This is checked for every slot, but the result depends only on Cliente. When
                    // FirmwareMinoreDi reports below 3.0 the slot gets 255; otherwise it gets
                    // LEGGI_TUTTI.
                    if (myLib.general.FirmwareMinoreDi(Cliente, "3.0"))
                        UsciteDimmerEventi[i].out_dimm_evt[j].uscita = 255;
                    else
                        UsciteDimmerEventi[i].out_dimm_evt[j].uscita = general.LEGGI_TUTTI;
                    // Every output value starts at zero whatever the firmware.
                    UsciteDimmerEventi[i].out_dimm_evt[j].valore = 0;
                }
            }
        }

        /// <summary>
        ///     Metodo di inizializzazione della struttura in RAM contenente tutte le impostazioni della centrale
        /// </summary>
        public static void Inizializza(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The steps run in a fixed order: section initializers first, then the defaults
            // database overlay, then the forced option bits, and last the snapshot and hashes.
            // This order makes the copy stored in Cliente match the final ram.
            String FileName = "";

            InizializzaAree(ref ram.Aree, ref ram.Descrizioni, datiglob);
            InizializzaTimers(ref ram.Timers, ref ram.Descrizioni, datiglob);
            InizializzaNumtel(ref ram.NumeriTel, ref ram.Descrizioni, datiglob);
            InializzaIden(ref ram.Ident);
            InizializzaUtente(ref ram.Utent);
            InizializzaIcone(ref ram.Icona, datiglob);
            InizializzaModiInserimento(ref ram.ModoIns, ref ram.Descrizioni, datiglob);
            // The macro, terminal and event initializers, and later the dimmer and SmartLink ones,
            // receive Cliente or its firmware, so their defaults can differ per firmware.
            InizializzaMacro(ref ram.Macro, ref ram.Descrizioni, datiglob, Cliente.Firmware, Cliente);
            InizializzaChiavi(ref ram.Chiavi, ref ram.Descrizioni, datiglob);
            InizializzaCodici(ref ram.Codici, ref ram.Descrizioni, datiglob);
            InizializzaTerminali(ref ram.Terminali, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaZone(ref ram.Zone, datiglob);
            InizializzaProxi(ref ram.proxi, ref ram.Descrizioni, datiglob);
            InizializzaTastiere(ref ram.tastiere, ref ram.Descrizioni, datiglob);
            InizializzaEspansioni(ref ram.Descrizioni, datiglob);
            InizializzaTapparelle(ref ram.tapparelle, ref ram.Descrizioni, datiglob);
            InizializzaSondeTermiche(ref ram.Descrizioni, datiglob);
            InizializzaSirene(ref ram.Descrizioni, datiglob);
            // Two InizializzaSensoriVideo overloads run in this sequence. This one takes the
            // descriptions; the one further down takes ram.SensoriVideo and allocates the sensor
            // array.
            InizializzaSensoriVideo(ref ram.Descrizioni, datiglob);
            InizializzaStazioniAlimentazione(ref ram.Descrizioni, datiglob);
            InizializzaNebbiogeni(ref ram.Descrizioni, datiglob);
            InizializzaSmartLink(ref ram.Descrizioni, datiglob);
            InizializzaLogger(ref ram.logger);
            InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
            InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
            InizializzaEventiProgrammabili(ref ram.Descrizioni, datiglob);
            InizializzaUsciteDimmerEventi(ref ram.uscite_dimmer_eventi, datiglob, Cliente);
            InizializzaNumTelSmartLink(ref ram.NumTelSmartlink, datiglob, Cliente);
            InizializzaMacroSmartLink(ref ram.MacroSmartLink, datiglob, Cliente);
            InizializzaControlloCreditoSmartLink(ref ram.controllocredito, datiglob, Cliente);
            InizializzaTemporizzatoriContatori(ref ram, datiglob, Cliente);
            InizializzaLedSirene(ref ram, datiglob, Cliente);
            Inizializzagprs(ref ram, datiglob, Cliente);
            InizializzaRicevitori(ref ram.Ricevitore_viaradio);
            InizializzaMaps(ref ram.Map);
            InizializzaMapsObect(ref ram.MapObject);
            InizializzaSensoriVideo(ref ram.SensoriVideo);
            InizializzaUsciteTermostato(ref ram.out_termostato);
            InizializzaSuperKeys(ref ram, datiglob);
            InizializzaZoneInAnd(ref ram.zone_in_and);
            InizializzaVideoVerifica(ref ram.videoverifica);
            InizializzaComandiHttpOut(ref ram.comandi_http_out, datiglob);
            InizializzaNvrPoe(ref ram.nvr_poe, datiglob);
            InizializzaNVRProg(ref ram.nvr_prog, datiglob);
            InizializzaNVRConf(ref ram.nvr_cfg, datiglob);

            // LoadProgrammazione gets ram and Cliente by reference and a path built from
            // datiglob.path_data and a name chosen from the firmware and datiglob.DefaultTemplate.
            // Anything it writes into ram replaces what the initializers above set.
            Load_default caricadefault = new Load_default();
            FileName = myLib.general.NomeDatabaseDefault_5(Cliente.Firmware, datiglob.DefaultTemplate);
            caricadefault.LoadProgrammazione(ref Cliente, datiglob, datiglob.path_data + FileName, ref ram);

            // Bit 28 of Opzioni is set for every firmware after the load, so the defaults database
            // cannot leave it cleared.
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 28, true);
            // Each version check adds to the result. For a panel where FirmwareMaggioreDi is true
            // for 3.1 and 4.0 but not 5.0, bits 28, 50 and 53 end up set. Where the 5.0 check is
            // true, bit 59 is cleared.
            if (myLib.general.FirmwareMaggioreDi(Cliente, "3.1"))
                ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 50, true);
            if (myLib.general.FirmwareMaggioreDi(Cliente, "4.0"))
                ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 53, true);
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 59, false);
            }
            // The copy and hashes are taken last. Taking them before the option bits change would
            // store a state that differs from ram.
            Cliente.CopiaStruttura_RAM = myLib.general._DuplicaStrutturaRAM_5(ram);
            Cliente.HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_5(ram);
        }

        /// <summary>
        /// Creates no arrays. temporizzatori must hold at least MAX_NUM_TEMPORIZZATORI entries and
        /// contatori at least SIZE_DATAMESS entries, each with at least four reset and four start
        /// slots already allocated.
        /// </summary>
        public static void InizializzaTemporizzatoriContatori(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for(Byte i = 0; i < MAX_NUM_TEMPORIZZATORI; i++)
            {
                // All eight event slots of a timer get 0x3FFF, and the counting option and time go
                // to zero.
                ram.temporizzatori[i].evento_reset[0].evento_fronte = 0x3FFF;
                ram.temporizzatori[i].evento_reset[1].evento_fronte = 0x3FFF;
                ram.temporizzatori[i].evento_reset[2].evento_fronte = 0x3FFF;
                ram.temporizzatori[i].evento_reset[3].evento_fronte = 0x3FFF;

                ram.temporizzatori[i].evento_di_start[0].evento_fronte = 0x3FFF;
                ram.temporizzatori[i].evento_di_start[1].evento_fronte = 0x3FFF;
                ram.temporizzatori[i].evento_di_start[2].evento_fronte = 0x3FFF;
                ram.temporizzatori[i].evento_di_start[3].evento_fronte = 0x3FFF;

                ram.temporizzatori[i].opzioni.on_su_conteggio = 0;
                ram.temporizzatori[i].tempo = 0;
            }

            // Counters use SIZE_DATAMESS as their count, so 10 entries get the same 0x3FFF slots,
            // with zero pulses and zero auto-reset time.
            for (Byte i = 0; i < SIZE_DATAMESS; i++)
            {
                ram.contatori[i].evento_reset[0].evento_fronte = 0x3FFF;
                ram.contatori[i].evento_reset[1].evento_fronte = 0x3FFF;
                ram.contatori[i].evento_reset[2].evento_fronte = 0x3FFF;
                ram.contatori[i].evento_reset[3].evento_fronte = 0x3FFF;

                ram.contatori[i].evento_di_start[0].evento_fronte = 0x3FFF;
                ram.contatori[i].evento_di_start[1].evento_fronte = 0x3FFF;
                ram.contatori[i].evento_di_start[2].evento_fronte = 0x3FFF;
                ram.contatori[i].evento_di_start[3].evento_fronte = 0x3FFF;

                ram.contatori[i].num_impulsi = 0;
                ram.contatori[i].tempo_autoreset = 0;
            }
        }

        /// <summary>
        /// Sets the ten text fields of ram.gprs to empty strings; no other ram field changes.
        /// </summary>
        public static void Inizializzagprs(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.gprs.USER_NAME = "";
            ram.gprs.USER_APN = "";
            ram.gprs.GSM_4G_NAME_APN = "";
            ram.gprs.GSM_4G_USER_APN = "";
            ram.gprs.GSM_4G_PASS_APN = "";
            ram.gprs.APN_NAME = "";
            ram.gprs.DOMAIN_NAME = "";
            ram.gprs.PASS_APN = "";
            ram.gprs.PORT = "";
            ram.gprs.APN_DEFAULT = "";
        }

        /// <summary>
        /// Works on the existing array, so out_termostato must be non-null and each entry's estate
        /// and inverno arrays must hold at least four values. All eight values are zeroed.
        /// </summary>
        public static void InizializzaUsciteTermostato(ref t_prg_out_termostato[] out_termostato)
        {
            for (int i = 0; i < out_termostato.Length; i++)
            {
                out_termostato[i].estate[0] = 0;
                out_termostato[i].estate[1] = 0;
                out_termostato[i].estate[2] = 0;
                out_termostato[i].estate[3] = 0;

                out_termostato[i].inverno[0] = 0;
                out_termostato[i].inverno[1] = 0;
                out_termostato[i].inverno[2] = 0;
                out_termostato[i].inverno[3] = 0;
            }
        }

        /// <summary>
        /// Each superkey description is looked up under string 9339 with 100 + i as the third
        /// argument, so index 0 passes 100 and index 2 passes 102.
        /// </summary>
        public static void InizializzaSuperKeys(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob)
        {
            for(int i = 0; i < ram.Descrizioni.superkeys.Length; i++)
                ram.Descrizioni.superkeys[i].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + i, true);
        }

        /// <summary>
        /// For each of MAX_NUM_SIRENE sirens, the five slots of the red LED, green LED and
        /// siren-off lists all get 0x7FFF. Those arrays must already exist with at least five
        /// entries.
        /// </summary>
        public static void InizializzaLedSirene(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for(Byte i = 0; i < MAX_NUM_SIRENE; i++)
            {
                ram.sirenaled[i].led_rosso[0].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_rosso[1].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_rosso[2].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_rosso[3].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_rosso[4].evento_polarita = 0x7FFF;

                ram.sirenaled[i].led_verde[0].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_verde[1].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_verde[2].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_verde[3].evento_polarita = 0x7FFF;
                ram.sirenaled[i].led_verde[4].evento_polarita = 0x7FFF;

                ram.sirenaled[i].sirena_off[0].evento_polarita = 0x7FFF;
                ram.sirenaled[i].sirena_off[1].evento_polarita = 0x7FFF;
                ram.sirenaled[i].sirena_off[2].evento_polarita = 0x7FFF;
                ram.sirenaled[i].sirena_off[3].evento_polarita = 0x7FFF;
                ram.sirenaled[i].sirena_off[4].evento_polarita = 0x7FFF;
            }
        }

        /// <summary>
        /// Writes fixed values to three Centrale fields: 60 for SensSquilli, 25 for VolumeTelefono
        /// and 3 for t_mess_locale; no other field is touched.
        /// </summary>
        public static void InizializzaDefaultSoftware210(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.Centrale.SensSquilli = 60;
            ram.Centrale.VolumeTelefono = 25;
            ram.Centrale.t_mess_locale = 3;
        }

        /// <summary>
        ///     Metodo di inizializzazione della struttura in RAM contenente tutte le impostazioni della centrale
        ///     Situazione default per il comando default da SDK Client SW (import/export)
        /// </summary>
        public void InizializzaRam(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Runs a subset of Inizializza's section initializers in the same relative order.
            // Unlike Inizializza, it does not load the defaults database, change Opzioni or update
            // Cliente's copy and hashes. It is an instance method, so callers need a general
            // object.
            InizializzaAree(ref ram.Aree, ref ram.Descrizioni, datiglob);
            InizializzaTimers(ref ram.Timers, ref ram.Descrizioni, datiglob);
            InizializzaNumtel(ref ram.NumeriTel, ref ram.Descrizioni, datiglob);
            InizializzaIcone(ref ram.Icona, datiglob);
            InizializzaModiInserimento(ref ram.ModoIns, ref ram.Descrizioni, datiglob);
            InizializzaMacro(ref ram.Macro, ref ram.Descrizioni, datiglob, Cliente.Firmware, Cliente);
            InizializzaChiavi(ref ram.Chiavi, ref ram.Descrizioni, datiglob);
            InizializzaCodici(ref ram.Codici, ref ram.Descrizioni, datiglob);
            InizializzaTerminali(ref ram.Terminali, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaZone(ref ram.Zone, datiglob);
            InizializzaProxi(ref ram.proxi, ref ram.Descrizioni, datiglob);
            InizializzaTastiere(ref ram.tastiere, ref ram.Descrizioni, datiglob);
            InizializzaEspansioni(ref ram.Descrizioni, datiglob);
            InizializzaLogger(ref ram.logger);
            InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
            InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
            InizializzaZoneInAnd(ref ram.zone_in_and);
            InizializzaVideoVerifica(ref ram.videoverifica);
            InizializzaComandiHttpOut(ref ram.comandi_http_out, datiglob);
            InizializzaNvrPoe(ref ram.nvr_poe, datiglob);
            InizializzaNVRProg(ref ram.nvr_prog, datiglob);
            InizializzaNVRConf(ref ram.nvr_cfg, datiglob);
        }

        /// <summary>
        /// Produces the prefix-less format that Decrypt passes to _Decrypt. Key bytes come from
        /// PasswordDeriveBytes over the passphrase and the ASCII salt, keySize / 8 of them (256
        /// gives 32). The IV is the ASCII bytes of initVector, and the result is plain Base64 with
        /// no salt, IV or MAC inside.
        /// </summary>
        public static string _Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            var initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            var saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            var password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            var keyBytes = password.GetBytes(keySize / 8);
            // RijndaelManaged keeps its default 128-bit block and PKCS7 padding. initVector must
            // therefore give 16 ASCII bytes, and keySize / 8 must be 16, 24 or 32.
            var symmetricKey = new System.Security.Cryptography.RijndaelManaged { Mode = System.Security.Cryptography.CipherMode.CBC };
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream();
            var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock writes the padded last block; calling ToArray before it would leave
            // that block out.
            cryptoStream.FlushFinalBlock();
            var cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);
        }
        /// <summary>
        /// Reverses _Encrypt with the same parameters. The output buffer is sized to the ciphertext
        /// because removing padding only shrinks the data, and only decryptedByteCount bytes are
        /// turned back into text.
        /// </summary>
        public static string _Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            var initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            var saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            var cipherTextBytes = Convert.FromBase64String(cipherText);
            var password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            var keyBytes = password.GetBytes(keySize / 8);
            var symmetricKey = new System.Security.Cryptography.RijndaelManaged { Mode = System.Security.Cryptography.CipherMode.CBC };
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            var plainTextBytes = new byte[cipherTextBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }


        /// <summary>
        /// Concatenates the arrays in argument order into one new array. The order matters because
        /// Decrypt reads fixed offsets. A null element makes arr.Length throw.
        /// </summary>
        static byte[] Combine(params byte[][] arrays)
        {
            int total = 0;
            foreach (var arr in arrays) total += arr.Length;

            var result = new byte[total];
            int offset = 0;
            foreach (var arr in arrays)
            {
                Buffer.BlockCopy(arr, 0, result, offset, arr.Length);
                offset += arr.Length;
            }

            return result;
        }

        /// <summary>
        /// Fills a new array from the platform's cryptographic random generator; Encrypt uses it
        /// for the per-call salt and IV.
        /// </summary>
        static byte[] GenerateRandomBytes(int length)
        {
            var bytes = new byte[length];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return bytes;
        }

        /// <summary>
        /// Because the salt and IV are random on every call, encrypting the same text twice gives
        /// different strings. Each string carries the salt and IV that Decrypt needs, so only the
        /// passphrase and iteration count must match.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm,
                              int passwordIterations, string initVector, int keySize)
        {
            // Genera salt e key material
            var salt = GenerateRandomBytes(16);

            // Rfc2898DeriveBytes with this constructor uses HMAC-SHA1 over the random salt for
            // passwordIterations rounds. Decrypt repeats the same derivation from the stored salt.
            byte[] km;
            using (var derive = new System.Security.Cryptography.Rfc2898DeriveBytes(passPhrase, salt, passwordIterations))
            {
                km = derive.GetBytes(64); // 32 enc, 32 hmac
            }
            // A 32-byte kEnc makes the cipher below AES-256.
            var kEnc = new byte[32];
            var kHmac = new byte[32];
            Buffer.BlockCopy(km, 0, kEnc, 0, 32);
            Buffer.BlockCopy(km, 32, kHmac, 0, 32);

            // IV random per CBC
            var iv = GenerateRandomBytes(16);

            byte[] cipherBytes;
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            // PKCS7 always adds padding: 5 plaintext bytes become one 16-byte block, 16 bytes
            // become 32, and an empty string still yields 16.
            using (var aes = new System.Security.Cryptography.AesManaged())
            {
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                using (var encryptor = aes.CreateEncryptor(kEnc, iv))
                using (var ms = new System.IO.MemoryStream())
                using (var cs = new System.Security.Cryptography.CryptoStream(ms, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                {
                    cs.Write(plainBytes, 0, plainBytes.Length);
                    cs.FlushFinalBlock();
                    cipherBytes = ms.ToArray();
                }
            }

            // Costruisci payload: salt | iv | ciphertext
            var payload = Combine(salt, iv, cipherBytes);

            // HMAC per autenticazione
            byte[] mac;
            // The MAC covers salt, IV and ciphertext, so a change to any of them makes Decrypt
            // reject the input.
            using (var hmac = new System.Security.Cryptography.HMACSHA256(kHmac))
            {
                mac = hmac.ComputeHash(payload);
            }

            // Finale: salt | iv | ciphertext | mac
            var final = Combine(salt, iv, cipherBytes, mac);
            // Worked size: a 5-byte plaintext gives 16+16+16+32 = 80 bytes, which is 108 Base64
            // characters, or 111 with the "v2:" prefix that Decrypt uses to recognize this format.
            return "v2:" + Convert.ToBase64String(final);
        }
        /// <summary>
        /// Returns false at once when the lengths differ. Otherwise it ORs the XOR of every byte
        /// pair without stopping early, so the loop time does not depend on where the first
        /// difference lies.
        /// </summary>
        static bool AreEqualConstantTime(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            int diff = 0;
            for (int i = 0; i < a.Length; i++)
                diff |= a[i] ^ b[i];
            return diff == 0;
        }

        /// <summary>
        /// Strings without the "v2:" prefix go to _Decrypt with all parameters unchanged. Prefixed
        /// strings are split with the fixed layout that Encrypt writes.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue,string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // A null cipherText makes StartsWith throw before either path runs.
            if (!cipherText.StartsWith("v2:"))
                return _Decrypt(cipherText, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);

            var base64 = cipherText.Substring(3);
            var all = Convert.FromBase64String(base64);

            // Estrai salt, iv, ciphertext, mac
            var salt = new byte[16];
            var iv = new byte[16];
            var mac = new byte[32];
            // The ciphertext is whatever lies between the 32 header bytes and the 32-byte MAC. 80
            // decoded bytes give a 16-byte ciphertext at offsets 32 to 47 and the MAC at 48 to 79.
            // Below 64 bytes the size is negative and the allocation throws.
            var cipher = new byte[all.Length - 16 - 16 - 32];

            Buffer.BlockCopy(all, 0, salt, 0, 16);
            Buffer.BlockCopy(all, 16, iv, 0, 16);
            Buffer.BlockCopy(all, 32, cipher, 0, cipher.Length);
            Buffer.BlockCopy(all, all.Length - 32, mac, 0, 32);

            // Deriva chiavi come in encrypt
            byte[] km;
            // Same derivation as in Encrypt, using the stored salt. A different passphrase or
            // iteration count yields other keys, and the MAC check below then fails.
            using (var derive = new System.Security.Cryptography.Rfc2898DeriveBytes(passPhrase, salt, passwordIterations))
            {
                km = derive.GetBytes(64);
            }
            var kEnc = new byte[32];
            var kHmac = new byte[32];
            Buffer.BlockCopy(km, 0, kEnc, 0, 32);
            Buffer.BlockCopy(km, 32, kHmac, 0, 32);

            // Verifica HMAC su (salt|iv|cipher)
            var authPayload = Combine(salt, iv, cipher);
            // The MAC is checked before any decryption, so altered input or a wrong key throws
            // CryptographicException without producing any plaintext.
            using (var hmac = new System.Security.Cryptography.HMACSHA256(kHmac))
            {
                var calc = hmac.ComputeHash(authPayload);
                if (!AreEqualConstantTime(mac, calc))
                    throw new System.Security.Cryptography.CryptographicException("HMAC validation failed (data tampered or wrong password)");
            }

            // Decifra AES-CBC
            using (var aes = new System.Security.Cryptography.AesManaged())
            {
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                using (var decryptor = aes.CreateDecryptor(kEnc, iv))
                using (var ms = new System.IO.MemoryStream(cipher))
                using (var cs = new System.Security.Cryptography.CryptoStream(ms, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                using (var outMs = new System.IO.MemoryStream())
                {
                    // CopyTo reads the stream to its end, so the whole plaintext, with padding
                    // removed, is collected before UTF-8 decoding.
                    cs.CopyTo(outMs);
                    var dec = outMs.ToArray();
                    return Encoding.UTF8.GetString(dec);
                }
            }
        }

        /// <summary>
        /// Copies the INI value for parametro in section into value, passing an empty string to
        /// ReadValue as the fallback.
        /// </summary>
        public static void LeggiValoriParametri(string parametro, ref string value, aejw.cIni myIni, string section)
        {
            string v = myIni.ReadValue(section, parametro, "");
            value = v;
        }

        /// <summary>
        /// The button is shown only when alien_coll reads exactly "1"; any other value, including
        /// the "0" fallback, hides it.
        /// </summary>
        public static void ImpostaParametriFormsSTB(ToolStripButton tsb, aejw.cIni myIni, string section)
        {
            if (myIni.ReadValue(section, "alien_coll", "0") == "1")
            {
                tsb.Visible = true;
                return;
            }
            tsb.Visible = false;
        }

        /// <summary>
        /// Same rule for the group box with abilita_modifica_porte: exactly "1" shows it, and
        /// anything else hides it.
        /// </summary>
        public static void ImpostaParametriFormPorteCloud(UltraGroupBox prb, aejw.cIni myIni, string section)
        {
            if (myIni.ReadValue(section, "abilita_modifica_porte", "0") == "1") 
            {
                prb.Visible = true;
                return;
            }
            prb.Visible = false;
        }
        #endregion
    }
}
