  /*
   * Sets up the in-memory programming of a control panel and holds helper routines for string
   * encryption and INI-driven form settings. Inizializza fills each section of a Tag_RAM_Globale
   * with default values and localized descriptions. It then loads a default programming template
   * over them, forces some option bits, and stores a copy and hashes of the result in the customer
   * record for later comparison. Array initializers either allocate a fresh array through their
   * ref parameter or overwrite entries of an array that must already exist. Encrypt writes a
   * "v2:"-prefixed, HMAC-protected AES payload, and Decrypt reads that format or hands text
   * without the prefix to _Decrypt.
   */
  using aejw;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using myLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;
using Microsoft.Web.Services3;

namespace Centrale6
{
    public partial class general
    {


		/// <summary>
		/// Records the selected panel type and firmware, then dispatches on the first three
		/// characters of the firmware string: "5.0.12" yields "5.0" and runs
		/// InizializzaVariabili_5. Any other prefix leaves only the two globals set. A string
		/// shorter than three characters makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public static void InizializzaVariabili(byte TipoCentrale, string Firmware)
		{
			TIPO_CENTRALE_SELEZIONATA = TipoCentrale;
			FIRMWARE_CENTRALE_SELEZIONATA = Firmware;
            string FW_Sub = Firmware.Substring(0, 3);
			switch (FW_Sub)
			{
				case "4.0":
					general.InizializzaVariabili_4(TipoCentrale, Firmware);
					break;
				case "5.0":
					general.InizializzaVariabili_5(TipoCentrale, Firmware);
					break;
			}
        }

        public static void InizializzaMaps(ref general.t_maps[] Map)
        {
            // Assigns a new array of MAX_MAPS entries through the ref, so the caller's variable no
            // longer refers to the old array. IDs of -1, empty names and Presente = false mark
            // each slot as free.
            Map = new general.t_maps[MAX_MAPS];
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

       public static void InizializzaMapsObect(ref general.t_mapobject[] MapObject)
       {
           // Same pattern as InizializzaMaps for MAX_MAP_OBJECTS entries: a new array is assigned
           // through the ref. IDs, agent, panel and link start at -1, position and size start at
           // zero, and no file is attached.
           MapObject = new general.t_mapobject[MAX_MAP_OBJECTS];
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
		public static void InizializzaSensoriVideo(ref general.t_prg_video[] SensoriVideo)
		{
			// Builds a fresh array of MAX_NUM_SENSORIVIDEO sensors with the same defaults that
			// InizializzaSensoreVideo applies to a single sensor, so the two must be kept in step
			// if a default changes. Unlike that method, it writes no description.
			SensoriVideo = new general.t_prg_video[(int)general.MAX_NUM_SENSORIVIDEO];
			for (int i = 0; i < (int)general.MAX_NUM_SENSORIVIDEO;i++)
			{
				SensoriVideo[i].aree = 0u;                           
				SensoriVideo[i].video_gen.exposure = 0;
				SensoriVideo[i].video_gen.ligth_frequency= 0;
                SensoriVideo[i].video_gen.saturation = 0;
                SensoriVideo[i].video_gen.brightness = 0;
				SensoriVideo[i].video_gen.contrast = 0 ;
				// term_fisico (255) and sensitivity (15) are the only non-zero defaults among the
				// sensor's numeric fields.
				SensoriVideo[i].video_gen.term_fisico = 255 ;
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
				// Each sensor gets its own events array of SIZE_DATAMESS entries. The entries are
				// written in place without being created, so they are value types and each is
				// independent: num_evento starts at LEGGI_TUTTI, and all trigger and option fields
				// are cleared.
				SensoriVideo[i].video_events = new general.t_prg_video_event[general.SIZE_DATAMESS];
                for (int j = 0; j < general.SIZE_DATAMESS; j++)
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
		/// Resets one sensor in place and writes its label into descr.expander at the same index.
		/// The label is string 9186 from the global string table followed by the 1-based ID padded
		/// to three digits, so IDSensoreVideo 0 gives "... 001" and 11 gives "... 012". The ID must
		/// be a valid index into descr.expander, or the ref access throws.
		/// </summary>
		public static void InizializzaSensoreVideo(ref general.t_prg_video SensoreVideo, ref general.t_descr_user descr, byte IDSensoreVideo, globaldef.globaldatatype datiglob)
		{
			ref general.t_descr expander = ref descr.expander[(int)IDSensoreVideo];
			expander.descrizione = myLib.StringheFunct.CercaStringa(9186, datiglob.StringheGlobali, 0, true) + " " + ((int)(IDSensoreVideo + 1)).ToString("000");
			SensoreVideo.aree = 0u;                          
			SensoreVideo.video_gen.exposure = 0;
			SensoreVideo.video_gen.ligth_frequency= 0;
            SensoreVideo.video_gen.saturation = 0;
            SensoreVideo.video_gen.brightness = 0;
			SensoreVideo.video_gen.contrast = 0 ;
			SensoreVideo.video_gen.term_fisico = 255 ;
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
            // A new events array replaces any previous one, so events programmed earlier on this
            // sensor are discarded.
            SensoreVideo.video_events = new general.t_prg_video_event[general.SIZE_DATAMESS];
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
        /// Allocates N_DIMMER_STRUCTS dimmer event entries, each holding N_OUT_DIMMER outputs. Each
        /// entry is labelled with string 9866 (lookup index 129) plus its 1-based number, so entry
        /// 0 becomes "... 1".
        /// </summary>
        public static void InizializzaUsciteDimmerEventi(ref general.t_prg_out_dimmer[] UsciteDimmerEventi, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            UsciteDimmerEventi = new general.t_prg_out_dimmer[N_DIMMER_STRUCTS];        
            
            for (byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
			{
                ref general.t_prg_out_dimmer expander = ref UsciteDimmerEventi[i];
                expander.Descrizione = myLib.StringheFunct.CercaStringa(9866, datiglob.StringheGlobali, 129, true) + " " + (i + 1).ToString();
                
                UsciteDimmerEventi[i].out_dimm_evt = new general.t_single_out_dimm[N_OUT_DIMMER];
                
				for (byte j = 0; j < general.N_OUT_DIMMER; j++)
				{
                    // Firmware below 3.0 marks outputs with 255, and newer firmware uses
                    // LEGGI_TUTTI. The check depends only on Cliente, so every output in the array
                    // ends up with the same marker.
                    if (myLib.general.FirmwareMinoreDi(Cliente, "3.0"))
                    {
                        UsciteDimmerEventi[i].out_dimm_evt[j].uscita = 255;
                    }
                    else
                    {
                        UsciteDimmerEventi[i].out_dimm_evt[j].uscita = general.LEGGI_TUTTI;
                    }
					UsciteDimmerEventi[i].out_dimm_evt[j].valore = 0;                    
				}
			}            
        }
        /// <summary>
        /// Builds a complete default programming for the customer's panel. Section initializers run
        /// first, then the firmware's default template is loaded from path_data and option bits are
        /// forced. Finally a copy and Coresync hashes of the finished RAM are written into Cliente,
        /// which the caller keeps because it is passed by ref. Later comparisons against that
        /// snapshot should only see changes made after this call, so it must stay the last step.
        /// </summary>
        public static void Inizializza(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			// This Load_default instance is not kept; the instance used for loading is created
			// further down.
			new Load_default();            
            string Sottopercorso = "";

			general.InizializzaAree(ref ram.Aree, ref ram.Descrizioni, datiglob);
			general.InizializzaTimers(ref ram.Timers, ref ram.Descrizioni, datiglob);
			general.InizializzaNumtel(ref ram.NumeriTel, ref ram.Descrizioni, datiglob);                                                                 
			general.InizializzaIcone(ref ram.Icona, datiglob);
			general.InizializzaModiInserimento(ref ram.ModoIns, ref ram.Descrizioni, datiglob);
			general.InizializzaMacro(ref ram.Macro, ref ram.Descrizioni, datiglob,Cliente.Firmware, Cliente);
			general.InizializzaChiavi(ref ram.Chiavi, ref ram.Descrizioni, datiglob);
			general.InizializzaCodici(ref ram.Codici, ref ram.Descrizioni, datiglob);
			general.InizializzaTerminali(ref ram.Terminali, ref ram.Descrizioni, datiglob,Cliente);            
			general.InizializzaZone(ref ram.Zone, datiglob);
			general.InizializzaProxi(ref ram.proxi, ref ram.Descrizioni, datiglob);     
			general.InizializzaTastiere(ref ram.tastiere, ref ram.Descrizioni, datiglob);
			general.InizializzaEspansioni(ref ram.Descrizioni, datiglob);
			general.InizializzaTapparelle(ref ram.tapparelle, ref ram.Descrizioni, datiglob);
			general.InizializzaSondeTermiche(ref ram.Descrizioni, datiglob);
			general.InizializzaSirene(ref ram.Descrizioni, datiglob);
			// This overload takes the descriptions. It is distinct from
			// InizializzaSensoriVideo(ref ram.SensoriVideo) further down, which replaces the
			// sensor array itself, and both calls are made.
			general.InizializzaSensoriVideo(ref ram.Descrizioni, datiglob);
			general.InizializzaStazioniAlimentazione(ref ram.Descrizioni, datiglob);			
			general.InizializzaNebbiogeni(ref ram.Descrizioni, datiglob);
			general.InizializzaSmartLink(ref ram.Descrizioni, datiglob);
			general.InizializzaLogger(ref ram.logger);
			general.InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
			general.InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
			general.InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
			general.InizializzaEventiProgrammabili(ref ram.Descrizioni, datiglob);
            general.InizializzaUsciteDimmerEventi(ref ram.uscite_dimmer_eventi, datiglob, Cliente);
            #region SMARTPHONE STRUCTURES
            general.InizializzaNumTelSmartLink(ref ram.NumTelSmartlink, datiglob, Cliente);
            general.InizializzaMacroSmartLink(ref ram.MacroSmartLink, datiglob, Cliente);
            general.InizializzaControlloCreditoSmartLink(ref ram.controllocredito, datiglob, Cliente);
            #endregion

            // Timers and counters, siren LEDs and gprs receive the whole RAM and overwrite entries
            // in arrays already present in it. The RAM must therefore already hold those arrays at
            // the expected sizes.
            general.InizializzaTemporizzatoriContatori(ref ram, datiglob, Cliente);

            general.InizializzaLedSirene(ref ram, datiglob, Cliente);

            general.Inizializzagprs(ref ram, datiglob, Cliente);

            general.InizializzaRicevitori(ref ram.Ricevitore_viaradio);
            #region Struct Mappe+omini+videocamere
            general.InizializzaMaps(ref ram.Map);
            general.InizializzaMapsObect(ref ram.MapObject);
            general.InizializzaSensoriVideo(ref ram.SensoriVideo);
            #endregion
            #region KNX
            general.InizializzaUsciteTermostato(ref ram.out_termostato);
            general.InizializzaSuperKeys(ref ram, datiglob);
            #endregion

            general.InizializzaZoneInAnd(ref ram.zone_in_and);
            general.InizializzaVideoVerifica(ref ram.videoverifica);
            general.InizializzaComandiHttpOut(ref ram.comandi_http_out, datiglob);
            general.InizializzaNvrPoe(ref ram.nvr_poe, datiglob);
            general.InizializzaNVRProg(ref ram.nvr_prog, datiglob);
            general.InizializzaNVRConf(ref ram.nvr_cfg, datiglob);
            #region CARICO PROGRAMMAZIONE
            Load_default Lp = new Load_default();
            Sottopercorso = myLib.general.NomeDatabaseDefault_6(Cliente.Firmware, datiglob.DefaultTemplate);
            // Runs after all defaults, so whatever the template writes into ram replaces the
            // values set above. The file path is path_data joined directly to the name that
            // NomeDatabaseDefault_6 returns for the firmware and DefaultTemplate.
            Lp.LoadProgrammazione(ref Cliente, datiglob, datiglob.path_data + Sottopercorso, ref ram);
            // Bits 28, 50 and 53 of the 64-bit option word are forced on whatever the template
            // held, and for firmware above 5.0 bit 59 is forced off. Each SetBit64 result is
            // stored back into Opzioni.
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 28, true);
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 50, true);
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 53, true);
            if (myLib.general.FirmwareMaggioreDi(Cliente, "5.0"))
            {
                ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 59, false);
            }
            #endregion

            // Salvo strutture da confrontare dopo
            Cliente.CopiaStruttura_RAM = myLib.general._DuplicaStrutturaRAM_6(ram);
            // The hashes are taken from the same final state as the copy, after the option bits
            // are forced, so a later hash difference reflects a change made after initialization
            // rather than these forced bits.
            Cliente.HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(ram);
        }
       
        /// <summary>
        /// Writes defaults into existing arrays without allocating. ram.temporizzatori needs at
        /// least MAX_NUM_TEMPORIZZATORI entries and ram.contatori at least SIZE_DATAMESS, each with
        /// four reset and four start slots, otherwise an index or null reference exception follows.
        /// Every slot gets 0x3FFF in evento_fronte. Counters also clear their pulse count and
        /// auto-reset time, and timers clear their time and count-on option.
        /// </summary>
        public static void InizializzaTemporizzatoriContatori(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (byte i = 0; i < MAX_NUM_TEMPORIZZATORI; i++)
            {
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
            for (byte i = 0; i < SIZE_DATAMESS; i++)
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
		/// Sets every APN, user, password, domain and port string of the gprs section to an empty
		/// string rather than null.
		/// </summary>
		public static void Inizializzagprs(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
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
        /// Zeros the four summer and four winter values of every thermostat output already in the
        /// array. Unlike InizializzaMaps it does not allocate, so the array and each entry's estate
        /// and inverno arrays (four elements each) must already exist.
        /// </summary>
        public static void InizializzaUsciteTermostato(ref general.t_prg_out_termostato[] out_termostato)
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
        /// Labels each superkey from string 9339, passing 100 + i as the lookup index: the first
        /// superkey uses 100, the fourth 103. The count comes from the existing superkeys array,
        /// which must be allocated beforehand.
        /// </summary>
        public static void InizializzaSuperKeys(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob)
        {
            for (int i = 0; i < ram.Descrizioni.superkeys.Length; i++)
            {
                ram.Descrizioni.superkeys[i].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + i, true);
            }
        }
        /// <summary>
        /// For each of the MAX_NUM_SIRENE sirens, puts 0x7FFF in evento_polarita for all five slots
        /// of the red LED, green LED and siren-off lists. All these arrays must already exist with
        /// at least five slots.
        /// </summary>
        public static void InizializzaLedSirene(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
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
        /// Sets three Centrale fields to fixed values: SensSquilli 60, VolumeTelefono 25 and
        /// t_mess_locale 3. Inizializza does not call it.
        /// </summary>
        public static void InizializzaDefaultSoftware210(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.Centrale.SensSquilli = 60;
            ram.Centrale.VolumeTelefono = 25;
            ram.Centrale.t_mess_locale = 3;
        }
        /// <summary>
        /// Instance counterpart that reruns the first group of section initializers plus the
        /// zone-in-and, video verification, HTTP command and NVR sections. It does no template
        /// load, forces no option bits and writes no snapshot into Cliente. It leaves shutters,
        /// sirens, dimmers, maps, timers and the other later sections as they are.
        /// </summary>
        public void InizializzaRam(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			general.InizializzaAree(ref ram.Aree, ref ram.Descrizioni, datiglob);
			general.InizializzaTimers(ref ram.Timers, ref ram.Descrizioni, datiglob);
			general.InizializzaNumtel(ref ram.NumeriTel, ref ram.Descrizioni, datiglob);
			general.InizializzaIcone(ref ram.Icona, datiglob);
			general.InizializzaModiInserimento(ref ram.ModoIns, ref ram.Descrizioni, datiglob);
			general.InizializzaMacro(ref ram.Macro, ref ram.Descrizioni, datiglob,Cliente.Firmware, Cliente);
			general.InizializzaChiavi(ref ram.Chiavi, ref ram.Descrizioni, datiglob);
			general.InizializzaCodici(ref ram.Codici, ref ram.Descrizioni, datiglob);
			general.InizializzaTerminali(ref ram.Terminali, ref ram.Descrizioni, datiglob,Cliente);
			general.InizializzaZone(ref ram.Zone, datiglob);
			general.InizializzaProxi(ref ram.proxi, ref ram.Descrizioni, datiglob);     
			general.InizializzaTastiere(ref ram.tastiere, ref ram.Descrizioni, datiglob);
			general.InizializzaEspansioni(ref ram.Descrizioni, datiglob);
			general.InizializzaLogger(ref ram.logger);
			general.InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
			general.InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
			general.InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
            general.InizializzaZoneInAnd(ref ram.zone_in_and);
            general.InizializzaVideoVerifica(ref ram.videoverifica);
            general.InizializzaComandiHttpOut(ref ram.comandi_http_out, datiglob);
            general.InizializzaNvrPoe(ref ram.nvr_poe, datiglob);
            general.InizializzaNVRProg(ref ram.nvr_prog, datiglob);
            general.InizializzaNVRConf(ref ram.nvr_cfg, datiglob);
  		}
		/// <summary>
		/// Produces the unprefixed format. The key comes from PasswordDeriveBytes over the
		/// passphrase, ASCII salt, hash name and iteration count, taking keySize / 8 bytes (256
		/// gives 32). The IV is the ASCII bytes of initVector, which must be 16 bytes for
		/// Rijndael's default 128-bit block. The output is plain Base64, which Decrypt routes here
		/// because it lacks "v2:".
		/// </summary>
		public static string _Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			byte[] ivBytes = Encoding.ASCII.GetBytes(initVector);
			byte[] saltBytes = Encoding.ASCII.GetBytes(saltValue);
			byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
			byte[] keyBytes = new PasswordDeriveBytes(passPhrase, saltBytes, hashAlgorithm, passwordIterations).GetBytes(keySize / 8);
            ICryptoTransform transform = new RijndaelManaged
            {
                Mode = CipherMode.CBC
            }.CreateEncryptor(keyBytes, ivBytes);

			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
			cryptoStream.Write(plainBytes, 0, plainBytes.Length);
			// FlushFinalBlock writes the padded last block; reading the memory stream before it
			// would lose the tail of the ciphertext.
			cryptoStream.FlushFinalBlock();
			byte[] cipherBytes = memoryStream.ToArray();
			memoryStream.Close();
			cryptoStream.Close();
			return Convert.ToBase64String(cipherBytes);
		}
		/// <summary>
		/// Reverses _Encrypt with the same parameters. The output buffer is sized to the ciphertext
		/// because padded plaintext is never longer, and only the byte count returned by Read is
		/// decoded.
		/// </summary>
		public static string _Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			byte[] ivBytes = Encoding.ASCII.GetBytes(initVector);
			byte[] saltBytes = Encoding.ASCII.GetBytes(saltValue);
			byte[] cipherBytes = Convert.FromBase64String(cipherText);
			byte[] keyBytes = new PasswordDeriveBytes(passPhrase, saltBytes, hashAlgorithm, passwordIterations).GetBytes(keySize / 8);
            ICryptoTransform transform = new RijndaelManaged
            {
                Mode = CipherMode.CBC
            }.CreateDecryptor(keyBytes, ivBytes);

			MemoryStream memoryStream = new MemoryStream(cipherBytes);
			CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read);
			byte[] plainBytes = new byte[cipherBytes.Length];
			int count = cryptoStream.Read(plainBytes, 0, plainBytes.Length);
			memoryStream.Close();
			cryptoStream.Close();
			return Encoding.UTF8.GetString(plainBytes, 0, count);
		}
		/// <summary>
		/// Concatenates arrays in argument order: the first pass sums the lengths, and the second
		/// copies each array at the running offset. For example, parts of 16, 16 and n bytes give
		/// 32 + n bytes, with the third part starting at 32.
		/// </summary>
		private static byte[] Combine(params byte[][] arrays)
		{
			int totalLength = 0;
			foreach (byte[] part in arrays)
			{
				totalLength += part.Length;
			}
			byte[] result = new byte[totalLength];
			int offset = 0;
			foreach (byte[] part in arrays)
			{
				Buffer.BlockCopy(part, 0, result, offset, part.Length);
				offset += part.Length;
			}
			return result;
		}
		/// <summary>
		/// Fills a new array from the platform's cryptographic random number generator. Encrypt
		/// uses it for both salt and IV, so two calls with the same text and passphrase give
		/// different output.
		/// </summary>
		private static byte[] GenerateRandomBytes(int length)
		{
			byte[] bytes = new byte[length];
			using (System.Security.Cryptography.RandomNumberGenerator randomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator.Create())
			{
				randomNumberGenerator.GetBytes(bytes);
			}
			return bytes;
		}
		/// <summary>
		/// Produces the "v2:" format. A random 16-byte salt feeds PBKDF2 (Rfc2898DeriveBytes) with
		/// the given iteration count to derive 64 bytes, split into a 32-byte AES key and a 32-byte
		/// HMAC key. A random 16-byte IV drives AES-CBC with PKCS7 padding. The payload is salt |
		/// IV | ciphertext | HMAC-SHA256 over the first three. For "abc", 3 bytes pad to 16, giving
		/// an 80-byte payload, 108 Base64 characters and 111 with the prefix.
		/// </summary>
		public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			byte[] salt = GenerateRandomBytes(16);
			byte[] derived;
			using (System.Security.Cryptography.Rfc2898DeriveBytes rfc2898DeriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(passPhrase, salt, passwordIterations))
			{
				derived = rfc2898DeriveBytes.GetBytes(64);
			}
			byte[] encKey = new byte[32];
			byte[] macKey = new byte[32];
			Buffer.BlockCopy(derived, 0, encKey, 0, 32);
			Buffer.BlockCopy(derived, 32, macKey, 0, 32);
			byte[] iv = GenerateRandomBytes(16);
			byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
			byte[] cipherBytes;
			using (System.Security.Cryptography.AesManaged aesManaged = new System.Security.Cryptography.AesManaged())
			{
				aesManaged.Mode = System.Security.Cryptography.CipherMode.CBC;
				aesManaged.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
				using (System.Security.Cryptography.ICryptoTransform cryptoTransform = aesManaged.CreateEncryptor(encKey, iv))
				{
					using (MemoryStream memoryStream = new MemoryStream())
					{
						using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, System.Security.Cryptography.CryptoStreamMode.Write))
						{
							cryptoStream.Write(plainBytes, 0, plainBytes.Length);
							cryptoStream.FlushFinalBlock();
							// ToArray runs after FlushFinalBlock and inside the using block, so
							// the final padded block is already in the memory stream.
							cipherBytes = memoryStream.ToArray();
						}
					}
				}
			}
			byte[] signedData = Combine(new byte[][]
			{
				salt,
				iv,
				cipherBytes
			});
			byte[] mac;
			using (System.Security.Cryptography.HMACSHA256 hmacsha = new System.Security.Cryptography.HMACSHA256(macKey))
			{
				mac = hmacsha.ComputeHash(signedData);
			}
			byte[] result = Combine(new byte[][]
			{
				salt,
				iv,
				cipherBytes,
				mac
			});
			return "v2:" + Convert.ToBase64String(result);
		}
		/// <summary>
		/// Returns false at once only when the lengths differ. For equal lengths it ORs the XOR of
		/// every byte pair and compares once at the end, so the loop always runs the full length
		/// wherever the first difference lies.
		/// </summary>
		private static bool AreEqualConstantTime(byte[] left, byte[] right)
		{
			if (left.Length != right.Length)
			{
				return false;
			}
			int diff = 0;
			for (int i = 0; i < left.Length; i++)
			{
				diff |= (int)(left[i] ^ right[i]);
			}
			return diff == 0;
		}
		/// <summary>
		/// Text without "v2:" goes to _Decrypt unchanged. Otherwise the Base64 after the prefix is
		/// split at fixed offsets: salt at 0–15, IV at 16–31, MAC in the last 32 bytes and
		/// ciphertext in between. An 80-byte payload gives 16 bytes of ciphertext from offset 32.
		/// The keys are re-derived from the stored salt exactly as in Encrypt.
		/// </summary>
		public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
		{
			if (!cipherText.StartsWith("v2:"))
			{
				return _Decrypt(cipherText, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			byte[] data = Convert.FromBase64String(cipherText.Substring(3));
			byte[] salt = new byte[16];
			byte[] iv = new byte[16];
			byte[] mac = new byte[32];
			byte[] cipherBytes = new byte[data.Length - 16 - 16 - 32];
			Buffer.BlockCopy(data, 0, salt, 0, 16);
			Buffer.BlockCopy(data, 16, iv, 0, 16);
			Buffer.BlockCopy(data, 32, cipherBytes, 0, cipherBytes.Length);
			Buffer.BlockCopy(data, data.Length - 32, mac, 0, 32);
			byte[] derived;
			using (System.Security.Cryptography.Rfc2898DeriveBytes rfc2898DeriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(passPhrase, salt, passwordIterations))
			{
				derived = rfc2898DeriveBytes.GetBytes(64);
			}
			byte[] encKey = new byte[32];
			byte[] macKey = new byte[32];
			Buffer.BlockCopy(derived, 0, encKey, 0, 32);
			Buffer.BlockCopy(derived, 32, macKey, 0, 32);
			byte[] signedData = Combine(new byte[][]
			{
				salt,
				iv,
				cipherBytes
			});
			// The MAC is checked before any decryption, so a wrong passphrase or an altered
			// payload throws CryptographicException instead of returning garbage or failing on
			// padding.
			using (System.Security.Cryptography.HMACSHA256 hmacsha = new System.Security.Cryptography.HMACSHA256(macKey))
			{
				byte[] expectedMac = hmacsha.ComputeHash(signedData);
				if (!AreEqualConstantTime(mac, expectedMac))
				{
					throw new System.Security.Cryptography.CryptographicException("HMAC validation failed (data tampered or wrong password)");
				}
			}
			byte[] plainBytes;
			using (System.Security.Cryptography.AesManaged aesManaged = new System.Security.Cryptography.AesManaged())
			{
				aesManaged.Mode = System.Security.Cryptography.CipherMode.CBC;
				aesManaged.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
				using (System.Security.Cryptography.ICryptoTransform cryptoTransform = aesManaged.CreateDecryptor(encKey, iv))
				{
					using (MemoryStream memoryStream = new MemoryStream(cipherBytes))
					{
						using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, System.Security.Cryptography.CryptoStreamMode.Read))
						{
							using (MemoryStream memoryStream2 = new MemoryStream())
							{
								// CopyTo reads until the crypto stream ends, and the decryptor
								// strips the PKCS7 padding, so plainBytes holds exactly the
								// original bytes.
								cryptoStream.CopyTo(memoryStream2);
								plainBytes = memoryStream2.ToArray();
							}
						}
					}
				}
			}
			return Encoding.UTF8.GetString(plainBytes);
		}


		/// <summary>
		/// Reads one key from the given INI section into value, which becomes an empty string when
		/// the key is absent.
		/// </summary>
		public static void LeggiValoriParametri(string parametro, ref string value, aejw.cIni myIni, string section)
		{
			value = myIni.ReadValue(section, parametro, "");
		}


		/// <summary>
		/// Shows the button only when alien_coll in the section is exactly "1". A missing key reads
		/// as "0", and any other value hides the button.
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
		/// Same rule for the group box with key abilita_modifica_porte: exactly "1" shows it, and
		/// anything else or a missing key hides it.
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
    }
}
