namespace Centrale6
{
    public partial class general
    {
        // Logger event codes that DecodificaTipoEvento and DecodificaMaschera (general.DecodificaTipoEvento) compare with
        // t_logger.TipoEvento. The first commit holds no table of these codes and no caller tells their values:
        // numbered in order of first use from 0 (inferred).
        public enum codTipoEventoLogger : uint
        {
            AperturaVarco = 0,
            CicloTrascorsoUscita = 1,
            ApertVarcoTrascForz = 2,
            ForzaturaUscitaIn = 3,
            ForzaturaUscitaOut = 4,
            CambioGiorno = 5,
            PorteChiuse = 6,
            PorteAperte = 7,
            PassaggioPrivilegi = 8,
            ImpulsoCancello = 9,
            StartStopTerminale = 10,
            UscitaTotaleRipristinoAnt = 11,
            RipristinoFunzionamentoNorm = 12,
            SirenaMomentanea = 13,
            SirenaContinuata = 14,
            SilenziaSirenaTerminale = 15,
            StartStopProgrammazioneTerm = 16,
            GroupOpenClose = 17,
            EnableDisable = 18,
            ViolazioneTerminaleApertura = 19,
            RipristinoLettoreErrato = 20,
            SupervisioneOkRipristinoLettoreErrato = 21,
            RipristinoPortaForzataAperta = 22,
            DisarmoStatoImpianto = 23,
            ArmoStatoImpianto = 24,
            ArmoStatoImpPreallarme = 25,
            ArmoStatoImpRipristinoRitardo = 26,
            ArmoStatoImpRipristinoPreallarme = 27,
            ArmoStatoImpParzialeImpronta = 28,
            ArmoStatoImpParzialeImprontaSNC = 29,
            ArmoStatoImpParzialeImprontaComunPian = 30,
            ArmoStatoImpParzialeImprontaComunIncomp = 31,
            ArmoStatoImpParzialeImprontaComunCompleto = 32,
            DisarmoStatoImpInseritoDaImpronta = 33,
            ArmoParzImpSenzaProgrammazione = 34,
            SupervisioneOk = 35,
            SupervisioneMancante = 36,
            ViolazioneTerminale = 37,
            RipristinoViolazioneTerminale = 38,
            AperturaPortaForzata = 39,
            Guasto_Manomissione_Fusibili_Terminale = 40,
            GuastoManomissioneFusibiliExt = 41,
            AttivazioneTelecomando = 42,
            DisattivazioneTelecomando = 43,
            CancellaMemCentrale = 44,
            LineaTelefonicaNonPresente = 45,
            RipristinoLineaTelefonica = 46,
            FineDisponibilitàSistema = 47,
            SegnalazEsclusioneBatteriaKO = 48,
            ModificaStatoTelecuscita = 49,
            TermSicuro = 50,
            PassaggioOrologioEstate = 51,
            PassaggioOrologioInverno = 52,
            SmsInviatiInFrode = 53,
            AperturaPortaAntinc = 54,
            OperatoreConnessoInTelegest = 55,
            SegEsclBattRipristKO = 56,
            BatteriaException = 57,
            BatteriaExceptionRipristinata = 58,
            CaricaTamper = 59,
            CaricaTamperRip = 60,
            Memoria_piena = 61,
            Test = 62,
            Inizializzazione = 63,
            InserimentoSensoreFromTerminal = 64,
            DisinserimentoSensoreFromTerminal = 65,
            EsclusioneSoglie = 66,
            AperturaApriCorpo = 67,
            EsclusioneSommaSoglie = 68,
            RipristinoSoglie = 69,
            RipristinoSommaSoglie = 70,
            RipristinoApriCorpo = 71,
            Autodisabilitazione = 72,
            PerditaSupervisioneMorsettieraControllo = 73,
            RipristinoSupervisioneMorsettieraControllo = 74,
            PerditaSupervisioneTerminale = 75,
            RipristinoSupervisioneTerminale = 76,
            ScadenzaAutoTest = 77,
            AperturaTotaleNonTerminata = 78,
            FineProcedEntrataStabilizzazione = 79,
            FineProcedEntrataAllarme = 80,
            AperturaEsternaFasiEntrata = 81,
            VelocitaFuoriTolleranza = 82,
            CambioStatoIo = 83,
            InserimentoInterfACentrale = 84,
            RicambioAccumulatori = 85,
            EL150_Connessione = 86,
            EL150_Inizializzazione = 87,
            EL150_Test = 88,
            EL150_Tamper = 89,
            EL150_Wakeup = 90,
            EL150_Macchina = 91,
            EL150_TastoApri = 92,
            EL150_TastoChiudi = 93,
            EL150_TastoStart = 94,
            EL150_TastoStop = 95,
            ApertVarcoPortaChiusa = 96,
        }

        /// <summary>String tables and string numbers that DecodificaTipoEvento (general.DecodificaTipoEvento) reads with CercaStringa.</summary>
        public static class enums
        {
            // Table numbers: no caller tells them; numbered in order from 0 (inferred).
            public enum StringaMessaggio
            {
                TipoEventoLogEventi = 0,
                TipoEventoTelevideo = 1,
                TipoEvento = 2,
            }

            // String numbers in the log-event table, in order of first use from 100 as the module's other
            // tables start (inferred).
            public enum StringheEventi
            {
                ApVarco = 100,
                CicloTrascorsoUscita = 101,
                ApVarcoTrascorso = 102,
                ForzaturaUscita = 103,
                RipristinoForzUscita = 104,
                CambioGiorno = 105,
                PorteChiuse = 106,
                PorteAperte = 107,
                PassaggioPrivilegi = 108,
                ImpulsoCancello = 109,
                StartStopTerminale = 110,
                UscitaTotIncompleta = 111,
                RipristFunzNorm = 112,
                SirenaMomentanea = 113,
                SirenaContinuata = 114,
                SilenziaSirena = 115,
                StartStopProgr = 116,
                OpenCloseGroup = 117,
                EnbDisb = 118,
                ViolTerminaleApertura = 119,
                ApertVarcoViol = 120,
                RipristLettoreErrato = 121,
                SupOkRipLettoreErr = 122,
                RipristPortaForzApert = 123,
                DisarmoStImp = 124,
                ArmoStImpianto = 125,
                ArmoStImpPreallarme = 126,
                ArmoStImpRipristRitardo = 127,
                ArmoStImpRipristPreall = 128,
                ArmoStImpParzImprnt = 129,
                ArmoStImpParzImprntSNC = 130,
                ArmoStImpParzImprntComun = 131,
                ArmoStImpPImprntComunIncomplet = 132,
                ArmoStImpParzImprntCommunComplet = 133,
                DisarmoStImpInscDaImpronta = 134,
                ArmoParzImpSenzaProgr = 135,
                SupervisioneOk = 136,
                SupervisioneMancante = 137,
                Violazione = 138,
                Ripristino = 139,
                AperturaPortaForz = 140,
                GuastoManomFusib = 141,
                GuastiManomissiThermoKit = 142,
                AttivTelecomPorte_ = 143,
                DisattivTelecom = 144,
                CancMemCentrale = 145,
                LineaTelNonPres = 146,
                RipristLineaTel = 147,
                FineDispSistema = 148,
                SegEsclBatteria = 149,
                VariazTelecuscita = 150,
                TermSicuro = 151,
                PassOrarioEstivo_ = 152,
                PassOrarioInvern = 153,
                SmsInviatiInFrode = 154,
                AperturaPortaAntinc = 155,
                OpConTele = 156,
                SegESclBattRipristKO = 157,
                BatteriaException = 158,
                BatteriaExceptionRipristinata = 159,
                CaricaTamper = 160,
                CaricaTamperRip_ = 161,
                _Memoria_piena = 162,
                _Test = 163,
                _Inizializzazione = 164,
                InsSensoreFromTerm = 165,
                DisinsSensoreFromTerm = 166,
                EsclusioneSoglie = 167,
                AperturaApriCorpo = 168,
                EsclusioneSommaSoglie = 169,
                RipristinoSoglie = 170,
                RipristinoSommaSoglie = 171,
                RipristinoApriCorpo = 172,
                PerdSupMorsController = 173,
                RipristSupMorsController = 174,
                PerditaSupervTerminale = 175,
                RipristSupervTerminale = 176,
                ScadAutotest = 177,
                ApertTot_Non_Conclusa = 178,
                FineProcEntraStabil = 179,
                FineProcEntraAllarm = 180,
                _AperturaEsternaFasiEntrata = 181,
                VelFuoriTanner = 182,
                _CambioStatoIO = 183,
                TentInserimInterfaccCentr = 184,
                IniRicambioAccum = 185,
                EL150Conn = 186,
                EL150Ini = 187,
                EL150Test = 188,
                EL150Tamper = 189,
                EL150WakeupPress = 190,
                EL150Macchina = 191,
                EL150TastoApri = 192,
                EL150TastoChiudi = 193,
                EL150ConferA = 194,
                ConfB = 195,
            }

            // String numbers in the televideo table, from 100 (inferred).
            public enum StringheTelevideo
            {
                SirSwitchOn = 100,
                ArmBisT = 101,
            }

            // String number of the "repeated" label in the TipoEvento table, 100 (inferred).
            public enum StringheEvento
            {
                Multiplo = 100,
            }

            /// <summary>t_logger.Att_Rip value of an entry marked as repeated (1: the flag is set; inferred).</summary>
            public enum AttRip
            {
                Att_Rip = 1,
            }
        }

        /// <summary>Logger event types that DecodificaAgente (general_Programmazione) tests.</summary>
        public static class Enumeratori
        {
            // Values from the twin: Centrale5's DecodificaAgente (general.ViaRadioDimmerAgente) has the same branches in the same
            // order, with the same descriptions chosen, under these numbers.
            public enum enum_EVENT_TYPE
            {
                OPENING_KEY_C = 12,
                OPENING_KEY_R = 10,
                CLS_KEY_C = 8,
                CLS_KEY_R = 9,
                CLOCK_WARNING_RFID = 13,
                EXC_OPENING_KEY_C = 21,
                EXC_OPENING_KEY_R = 22,
                END_CAUTION = 23,
                AUTOINCLUSIONE_ESPANSIONE = 19,
                PERT = 34,
                INPUT_ALARM = 0,
                INPUT_TAMPER = 1,
                INPUT_UNKNOWN = 5,
                INPUT_FAULT = 6,
                INPUT_MASK = 56,
                INPUT_MASK_OVER95dB = 57,
                INPUT_MASK_UNDER95dB = 69,
                OPENING_KEY_USER = 17,
                CLS_KEY_USER = 24,
                AUTOINC_KEY = 26,
                CALL_BACK_ENTER = 27,
                CLOCK_WARNING = 28,
                SCENARI = 30,
                EVENTI = 31,
                ATD = 41,
                EXTENDED_ATD = 48,
                ANOMALY = 39,
                ANOMALY_END = 40,
                GROUP = 42,
                EXTENDED_GROUP = 49,
                ACCESS = 43,
                EXTENDED_ACCESS = 50,
                SIRENS = 44,
                EXTENDED_SIRENS = 51,
                CLEAR_RESIDUAL = 47,
                CLEAR_AUTORESET = 54,
                GSM_GUARD = 61,
                UNLOCK_CALL_BACK_ENTER = 67,
                CALL_BACK_CALL_TECNO_2 = 65,
                BUS_STAZIONE_ALIMENTAZIONE = 108,
                SENSORE_TERMICO_SUPERFICIE = 109,
                PERDITA_LINEA_COMANDO = 110,
                CENTRALE_ANTINCENDIO_ALLARME = 112,
                CENTRALE_ANTINCENDIO_GENERALE = 107,
                ANOMALY_SIRENS = 115,
                END_ANOMALY_SIRENS = 116,
                STATUS_MOV = 32,
                CVI_VIDEO_INPUT_LOSS = 123,
                CVI_VIDEO_INPUT_RESTORE = 124,
                CVI_VIDEO_MOTION_DETECT_IN = 125,
                CVI_VIDEO_MOTION_DETECT_OUT = 126,
                CVI_LINK_LOSS = 127,
                CVI_LINK_RESTORE = 128,
                CVI_LINK_LOSS_MASK_IN = 130,
                CVI_LINK_LOSS_MASK_OUT = 131,
                CVI_MOTION_DETECT_MASK_IN = 132,
                CVI_MOTION_DETECT_MASK_OUT = 133,
                CVI_VIDEO_INPUT_LOSS_MASK_IN = 134,
                CVI_VIDEO_INPUT_LOSS_MASK_OUT = 135,
                CVI_VIDEO_MOTION_DETECT_MASK_IN = 137,
                CVI_VIDEO_MOTION_DETECT_MASK_OUT = 138,
                CVI_MOTION_DETECT_IN = 139,
                CVI_MOTION_DETECT_OUT = 140,
                NEBBIOGENO = 121,
                SIRENA_CICA = 118,
                TASTIERA_FEWTURE = 119,
                SENS_TERM = 120,
            }
        }

        /// <summary>String tables that general.RiempiRigaLoggerDaRetString reads with CercaStringa.</summary>
        public enum StrLingue : ushort
        {
            // From the twin: Centrale5's general.RiempiRigaLoggerDaRetString reads the same strings from these tables.
            SLG_PANIC_DESCR = 9836,
            SLG_NMU_DESCR = 9831,
            SLG_TIPOGUASTOGSM = 30121,
            SLG_TIPI_EVENT = 30017,
            // The user-table names of CodificaNomeIO: no caller or twin tells them; numbered in order after the
            // highest table the program reads, 30206 (inferred).
            SLG_ELI_USRTABTUTTATESTO = 30207,
            SLG_ELI_USRTABSTESSOTELTESTO = 30208,
            SLG_ELI_USRTABSTESSOTELVOCE = 30209,
        }

        // String numbers that general.NvrVideoverifica reads from tables 30190 to 30194: the first commit holds no list of them, so
        // each is numbered in order of first use after the highest number the module reads from that table (inferred).
        public enum Lingugi_Stringhe1
        {
            Inim_NVR = 200,
            Inim_Camera = 201,
            Inim_Not_Connected = 202,
            Inim_Connected = 203,
            Inim_Unknown = 204,
        }
        public enum Lingugi_Stringhe30190
        {
            IP_Connection_Error = 180,
            Update_Image_error_num = 181,
            Updatelimagieerorsize = 182,
            Authenticationfailed1 = 183,
            Errorconfigurationip = 184,
            Activetionoutputanerror = 185,
            Systemstatebusy = 186,
            ParametersSettingRejected1 = 187,
            ParametersSettingTimeout = 188,
            ParameterSettingUnableProceed = 189,
            CommunicationWithPoe = 190,
            PoeReboot = 191,
            FailureIpc = 192,
            FirmwareIpc = 193,
            IpcConnection = 194,
        }
        public enum Lingugi_Stringhe30191
        {
            HTTP_Command = 127,
        }
        public enum Lingugi_Stringhe30193
        {
            InimPowerpowerfactoryrunning = 137,
            InimPowerbatterydischarged = 138,
            InimPowerbriefexclusionchanges = 139,
            Memoryalarmlogreceptorflash = 140,
            Thereisanongoingoperation = 141,
        }
        public enum Lingugi_Stringhe30194
        {
            event_command_daylight_night = 100,
            event_command_pir = 101,
            event_command_alpr = 102,
            event_command_cover = 103,
            event_command_crossline = 104,
            event_command_intrusion = 105,
            event_command_loiter = 106,
            event_command_lose_focus = 107,
            event_command_speed = 108,
            event_command_face_detect = 109,
            event_command_upper_edge = 110,
            event_command_scene_change_detect = 111,
            event_command_abnormal_sound_detect = 112,
            event_command_ATM = 113,
            event_command_heads_count = 114,
            event_command_firework = 115,
            event_command_abandoned_object = 116,
            event_command_under_exposed = 117,
            event_command_face_match = 118,
            event_command_radar_alpr = 119,
        }

        // Bits of t_eventi ev_opt.opzioni that general.NvrVideoverifica clears, 16 names for the 16 bits, in order of use (inferred).
        public enum e_opt
        {
            no_vocali = 0,
            begin_send = 1,
            operatore_a = 2,
            operatore_b = 3,
            escludi_zone = 4,
            email = 5,
            solo_terminale = 6,
            moltiplica_v = 7,
            operatore_c = 8,
            crono = 9,
            reserved = 10,
            nologfile = 11,
            svolgi_da_escludere = 12,
            send_copy = 13,
            singlescenario = 14,
            disconetti_first = 15,
        }

        // NVR fault codes that general.NvrVideoverifica decodes for Tipo 30; 0 taken as no fault, the rest in order (inferred).
        public enum Guasti_NVR
        {
            Guasto_ConnectionFail = 1,
            Guasto_NumImgFail = 2,
            Guasto_SizeImageFail = 3,
            Guasto_AuthenticationFail = 4,
            Guasto_IPCConfFail = 5,
            Guasto_IPCDoOutFail = 6,
            Guasto_IPCSetSystemBusy = 7,
            Guasto_IPCSetParRejected = 8,
            Guasto_IPCSetParTimeout = 9,
            Guasto_IPCSetGenericFail = 10,
            Guasto_IPCPoeCommLost = 11,
            Guasto_IPCPoeReboot = 12,
            Guasto_IPCUpgradeFail = 13,
            Guasto_IPCFWchanged = 14,
            Guasto_IPCConnectionFail = 15,
        }

        /// <summary>Terminal, device, zone and output types that general.InserisciTerminale reads.</summary>
        public static class globali
        {
            // INUTILIZZATO is the 4 that general.EliminaTerminale writes into tipo_term in the same place ("zona non abilitata" in
            // Living_ConfiguraCameraNVR.Videoverifica); the other types follow it in order (inferred).
            public enum TipoTerm
            {
                INUTILIZZATO = 4,
                SBILANCIATA_INTERNA = 5,
                CHIAVE = 6,
                COMANDO = 7,
                DOMOTICA = 8,
                ASSENTE = 9,
            }

            // Device code of a shutter board for TrovaIndiceCorrispondente, as generic._ramIndex.TIPO_TAPPARELLA.
            public enum DevType
            {
                TAPPARELLA_ATTUATORE = generic._ramIndex.TIPO_TAPPARELLA,
            }

            // Zone type of a home-automation zone, after the module's other zone types (inferred).
            public enum TipiSistema
            {
                ZonaDomotica = 1,
            }

            // Output types of tipizzazioni_terminale.tipo_uscita, in order (inferred).
            public enum tipo_out
            {
                OUT_RELE2 = 1,
                OUT_TAPPARELLA = 2,
            }
        }

        // Terminal types of Terminali[].tipo_term: 0 input, 1 output, 2 input/output and 3 doubled zone, as
        // Living_Zone.StructToForm_50 and Living_Nexus.CompilaDettaglioEventi test them; 4 not enabled, as general.EliminaTerminale writes it; the device-level types
        // that frmAggiungiDispositivi_QRCode sets follow in order (inferred).
        public enum TIPO_TERMINALE : byte
        {
            INGRESSO = 0,
            USCITA = 1,
            USCITAINGRESSO = 2,
            TERMINALE_CON_ESPANSIONE_ZONE = 3,
            tipo_nessuno = 4,
            tipo_normale = 0,
            tipo_tapparella = 5,
            tipo_universale = 6,
            ENERGY_SAVING = 7,
            NEBBIOGENO = 8,
        }

        // The same tipo_term codes as Living_Monitoring.RiempiTabellaInfoWireless names them: 0 simple, 4 none; the rest follow (inferred).
        public enum TipoTerminaleEnum : byte
        {
            TERMINALE_FISICO_SEMPLICE = 0,
            TERMINALE_NONE = 4,
            TERMINALE_FISICO_TAPPARELLA = 5,
            TERMINALE_FISICO_SHUTTER = 6,
            TERMINALE_FISICO_EVOLUTO = 7,
        }

        // Balancing types of Terminali[].bilanciamento, in order (inferred).
        public enum TIPO_BILANCIAMENTO : byte
        {
            bil_EOL1 = 0,
            bil_EOL2 = 1,
            bil_DOPPIO = 2,
            bil_EOL1_2 = 3,
        }

        // Sizes of the status frame that Comm.WIFIVerifica computes its cloud reply length from: not in the first commit, 0
        // placeholders.
        public const int AUSMAX = 0;
        public const int N_CENTRALIVOCALI = 0;

        // Connection types of CommSettings[].TipoComm: 0 serial, 1 on-board LAN and 4 cloud, as frmAppSettings reads
        // them (2 is the added LAN, 3 GPRS); USB has no code there, numbered after them (inferred).
        public enum ConType
        {
            COM = 0,
            LAN = 1,
            CLOUD = 4,
            USB = 5,
        }

        // Keypad types of tastiere[].TipoTastiera: 0 the default that Living_Tastiere resets to, 5 the wireless keypad
        // that frmArruolaViaradio_Tastiera writes; reader and network keypad in order between (inferred).
        public enum TIPO_TASTIERA : byte
        {
            TASTIERA = 0,
            LETTORE = 1,
            RETE = 2,
            WIRELESSTASTIERA = 5,
        }

        // Siren types of SireneViaRadio[].tipo: 0 wired, then the radio types 1 and 2 that Living_Monitoring.DACSirene draws,
        // in the order frmAggiungiDispositivi_QRCode lists them (inferred).
        public enum TipoSirene : byte
        {
            FILARE = 0,
            ESTERNA = 1,
            INTERNA = 2,
            BODYGUARD = 3,
            TECH = 4,
        }

        // Panel models that general_Programmazione switches on, in order (inferred).
        public enum Device_type
        {
            MOD_CENT_MICRO = 0,
            MOD_CENT_MICRO_G3 = 1,
            MOD_CENT_PRIME = 2,
            MOD_CENT_PRIME_G3 = 3,
        }

        // Device type that TrovaDeviceCorrispondente returns for a wireless expander: its list (general.EliminaTerminale) ends at
        // 6, so it follows (inferred).
        public enum DEVICE_TYPE : byte
        {
            EXP_D_WLS = 7,
        }

        // Terminals in the DAC status frame: the five 24-byte blocks after the header that Comm.LeggiTRPower reads from its
        // 144-byte buffer (its comment).
        public enum DAC_HL_NUM_TERMINALS : byte
        {
            DAC_NUM_HL_TERMINALS = 5,
        }

        // Command types and commands of Comm.EseguiComando (Comm.EseguiComando): type 3 bypasses a zone (CMD 0 includes, 1
        // excludes), type 4 switches an output with CMD sent as is (0 off, 1 on inferred).
        public enum GestTasteCommand : byte
        {
            COMM_ESCLODI = 3,
            COMM_PUNTUALE = 4,
        }

        public enum EsclusioniCommand : byte
        {
            COMM_INCLUDI = 0,
            COMM_ESCLUDI = 1,
        }

        public enum TastoCommand : byte
        {
            COMM_OFF = 0,
            COMM_ON = 1,
        }

        // Radio siren types of SireneViaRadio[].tipo: Living_Monitoring.DACSirene draws 1 and 2 with the images that
        // Living_Monitoring_SIC.DACSirene gives WL_SIREN and WL_SMALLSIREN; the 850 model follows (inferred).
        public enum Tipo_WL_IDAtto : byte
        {
            WL_SIREN = 1,
            WL_SMALLSIREN = 2,
            WL_SMALLSIREN_850 = 3,
        }

        // The same siren types as Comm.AggiungiDispositivoInConf sets them from the device codes (07 external, 05 internal as
        // TipoSirene; the mini siren follows, inferred).
        public enum TIPO_SIRENA_VIA_RADIO : byte
        {
            EXT = 1,
            INT = 2,
            MINISIREN = 3,
        }

        // Terminal kinds of Comm.InviaFile_Alien's EliminaTerminale: Inutilizzato is the 4 that general.EliminaTerminale/InserisciTerminale write for a removed
        // terminal; a sensor is the input type 0.
        public enum MorsettoTipo : byte
        {
            Sensore = 0,
            Inutilizzato = 4,
        }

        // Output icons that Comm.InviaFile_Alien's EliminaTerminale restores: general.InserisciTerminale's EliminaTerminale writes the defaults
        // 4 (on) and 5 (off) in the same places.
        public enum IconeID : byte
        {
            ICONA_ERRORE = 4,
            ICONA_OK = 5,
        }

        // Expansion types of VettoreTipoEspansioni: 0 none, as Comm.DescrizioniEspansioni resets it; the voltage expansion follows
        // (inferred).
        public enum TipoEspansione : byte
        {
            NESSUNA = 0,
            TENSIONE = 1,
        }

        // Receiver type of Ricevitore_viaradio[].TipoRicevitore for the on-board receiver, after globaldef's
        // enum_TipoRicevitore (xRadio 0, PrimeRadio 1; inferred).
        public enum TipoRicevViaRadio : byte
        {
            InBoard = 2,
        }

        // Masks of ev_data.data that general.NvrVideoverifica combines to clear an event's date and day flags: each clears one bit,
        // the day bits in the low nibble and the date flags in the high one, in the order general.NvrVideoverifica names them
        // (inferred).
        public enum e1_i : byte
        {
            NegGiorno = 0xFE,
            NegDay1 = 0xFD,
            NegDay2 = 0xFB,
            NegDay3 = 0xF7,
            NegLimiteGiorno = 0xEF,
            NegMascheraDataDef = 0xDF,
            NegAttivaData = 0xBF,
            NegMascheraData = 0x7F,
        }

        // TipoCodifica of DecodificaNvrTelecamera: general.RiempiRigaLoggerDaRetString asks 0 for an NVR name and 1 for a camera name.
        public enum Decodifiche_Nvr_Telecamera : byte
        {
            Decodifica_Nvr = 0,
            Decodifica_Telecamera = 1,
        }

        // Kind of drawn system of Living_Terminali.InizializzaComponenti: the Centrale5 twin Living_Terminali_3 sets the same field to 1.
        public enum TipoCentrale
        {
            DORBERO = 1,
        }

        // Permissions of the codes page's read, write and print buttons (Living_Codici.RidimensionaColonneCodici): every other page tests 24
        // for the read and write buttons and 25 for the print button (tooltip string 9100), as Costanti.Autorizzazioni.
        public enum enum_autorizzazioniutenti : byte
        {
            RIPRISTINO_TOTALE = 24,
            COM_CODICI_INSTALLATORE = 25,
        }
    }

    /// <summary>Device codes of TrovaIndiceCorrispondente: the Terminali page's (Living_Terminali.DisegnaImpianto: 2 expansion,
    /// 4 shutter module, 5 reader, 10 fog generator; COMM_AUX passes 2 and 10), as Centrale5's generic.</summary>
    public static class generic
    {
        public enum _ramIndex
        {
            TIPO_DEVICE_ESP_ZX = 2,
            TIPO_PROXI = 5,
            TIPO_TAPPARELLA = 4,
            TIPO_NEBBIO = 10,
        }
    }

    /// <summary>String tables of Living_Terminali.MenuTapparella: no caller gives the numbers, which follow general.StrLingue's
    /// (inferred).</summary>
    public static class Enumeratore
    {
        public static class StringaGlobale
        {
            public const int NO_TERM = 30210;
            public const int HELP_DELETE_SELECTION = 30211;
        }
    }

    /// <summary>
    /// Bits of tastiere[].flags that Living_Stampe_ALL.RiempiDatasetTastiere lists: Living_Stampe.RiempiDatasetTastiere builds the same keypad row from the
    /// same bits, 0 to 7 in this order. PRG_SSL less one is the print page Living_SmartLAN.VerificaDatiInseriti opens: the
    /// SmartLAN report, general.tipoReport.SMARTLAN = 11.
    /// </summary>
    public enum Tastiere
    {
        BIT_METTI_T_OFF_A = 0,
        BIT_METTI_T_ON_A = 1,
        BIT_MANCA_RETE_A = 2,
        BIT_RIPRISTINO_RETE_A = 3,
        BIT_BATT_LOW_A = 4,
        BIT_RIPRISTINO_BATT_LOW_A = 5,
        BIT_RIPRISTINO_ALLARME_A = 6,
        BIT_RIPRISTINO_TAMPERING_A = 7,
        PRG_SSL = 12,
    }

    /// <summary>
    /// Key codes that Living_Monitoring.DisplayTastiera sends to the keypad: the codes of Living_Monitoring.EmulazioneTastiera's buttons (left 0x0f,
    /// right 0x0e, up 0x0c, down 0x0d, ESC 0x11 taken as back); the keypad has no settings button there, so SETTINGS
    /// follows its last code, 0x16 (inferred).
    /// </summary>
    public enum KEYCODEW7 : byte
    {
        UP = 0x0c,
        DOWN = 0x0d,
        RIGHT = 0x0e,
        LEFT = 0x0f,
        BACK = 0x11,
        SETTINGS = 0x17,
    }

    /// <summary>
    /// Permissions that Living_Servizi tests for its read, write and third toolbar buttons: the other pages test 24
    /// for reading and writing the panel and 25 for the third button (Costanti.Autorizzazioni).
    /// </summary>
    public static class ConfigFunzioniDB
    {
        public const byte DB_AUTH_READ = 24;
        public const byte DB_AUTH_WRITE = 24;
        public const byte DB_PROGRAMMAZIONE_MEM = 25;
    }

    /// <summary>
    /// Zone kinds of tipo_term that Living_Stampe.RiempiDatasetTastiere lists: the three zone types 0, 2 and 3 of Living_Zone.StructToForm_50, the
    /// last being the doubled zone that gets a second row (t_silent).
    /// </summary>
    public enum SEGNALAZIONI
    {
        t_ale = 0,
        t_cont = 2,
        t_silent = 3,
    }

    /// <summary>
    /// Bits of Centrale.Opzioni that Living_Stampe_ALL.RiempiDatasetTastiere prints: Living_Stampe.RiempiDatasetTastiere builds the same keypad row from
    /// options 11, 12 and 34; the readers' one option is bit 10, the Tag of Living_Lettori's check box.
    /// </summary>
    public enum opzioni : byte
    {
        BIT_ENABLE_PROXI_INSEG = 10,
        BIT_ENABLE_KEY_NOT_PRESENT = 11,
        BIT_ENABLE_PILOTING = 12,
        BIT_ENABLE_ALIM_AUX_MSG = 34,
    }

    /// <summary>
    /// Probe types and flag bits that Living_Stampe_ALL.RiempiDatasetTastiere prints: Living_Stampe.RiempiDatasetTastiere gives type 0 string 113 and type
    /// 1 the next, and builds the same column from flag bits 5 (negated) and 6.
    /// </summary>
    public enum Sondatemperatura : byte
    {
        TIPO_SONDA_LEGACY = 0,
        TIPO_SONDA_BILANCIATA = 1,
        BIT_ATTUAZIONE_DOM = 5,
        BIT_CONSENSO_DOM = 6,
    }

    /// <summary>
    /// Bit of Terminali[].opt_out.opzioni that Living_Monitoring_SIC.Comandi tests for a relay output: bit 1, the bit that
    /// frmAggiungiDispositiviBus.FormToStruct sets for a relay ("relè").
    /// </summary>
    public static class serieT
    {
        public const byte USCITA_RELE_ESTESA = 1;
    }

    public static partial class StringheDefault
    {
        /// <summary>String tables of Living_Monitoring_SIC.Comandi's messages: no caller gives the numbers, which follow
        /// Enumeratore's (inferred).</summary>
        public static class Code
        {
            public const int LIVE_ERRORE_NO_USCITA_SEL = 30212;
            public const int TITOLO_IMPOSTAZIONI = 30213;
        }
    }

    /// <summary>Device code of the repeater's expansion addresses that Living_Monitoring_SIC.Comandi passes to
    /// LeggiPresenza_IB200: its twin Living_Monitoring.Comandi passes 8 in the same call.</summary>
    public static class T_StatoPeriferica
    {
        public enum INDIRIZZI_UNO_RIPETITORE : byte
        {
            EXP = 8,
        }
    }

    // Output kinds of Terminali[].tipo_term that Living_Tastiera.MacroAlien and Living_Monitoring_NEW.ZoneUscite offer: the two output
    // types 1 and 2 that Living_Zone.StructToForm_50 accepts as outputs.
    public enum EnumTipoTerm : byte
    {
        T_USCITE = 1,
        T_JET4OC = 2,
    }

    public enum TIPO_TERMINALI
    {
        TERM_USCITE_ON_OFF = 1,
        TERM_USCITE_IMPULSIVE = 2,
    }

    // Zone kinds of Terminali[].tipo_term that Living_Nebbiogeni lists: the zone types 0, 2 and 3 of Living_Zone.StructToForm_50
    // and Living_Nexus.CompilaDettaglioEventi, in that order (inferred).
    public enum tipo_term : byte
    {
        IN_RIV = 0,
        IN_SEN = 2,
        IN_BILANCIATO = 3,
    }
}
