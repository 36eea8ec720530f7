/*
 * Keeps the programming model for NVRs, radio receivers and radio keys: static size limits, byte
 * lookup tables, helpers that reset, query or fill parts of it, and the root class
 * Tag_RAM_Globale. Every helper works on a Tag_RAM_Globale or one of its arrays passed in by the
 * caller. InizializzaNVRConf writes the nvr_cfg array. VerificaPresenzaNVR and
 * PulisciDescrizioneTelNvr work on nvr_prog. Carica_RicevitoreViaRadio_Da_BufferDispositivi
 * unpacks raw byte buffers into one Ricevitore_viaradio entry. VerificaNumeroRadiochiaviArruolate
 * counts radio keys held in BufferDispositivi_R before another one is enrolled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Centrale6
{
    public partial class general
    {
        public static string FIRMWARE_CENTRALE_SELEZIONATA = "";
        /// <summary>
        /// These limits are mutable statics, not constants, so any code can change them at run
        /// time. Arrays sized from them must be allocated after any such change.
        /// </summary>
        public static byte MAX_NUM_TEMPORIZZATORI = 20;
        public static int MAX_MAPS = 20;
        public static int MAX_MAP_OBJECTS = 400;
        public static int MAX_MAPS_ALIEN = 10;
        public static int MAX_MAP_PER_OBJECTS_ALIEN = 20;
        public static int MAX_MAP_OBJECTS_ALIEN = 200;
        public static int MAX_MAP_OBJECTS_ALIEN_STATUS = 10;
        // Dimmer
        public static int N_OUT_DIMMER = 10;
        public static int N_DIMMER_STRUCTS = 50;
        // Logger
        public static int NRetStr_Logger = 20;
        public static int NByteRetStr_Logger = 6;

        public static string janus_user_default = "root";
        public static string janus_pass_default = "<JANUS_DEFAULT_PASSWORD>";

        /// <summary>
        /// Puts every NVR slot from 0 to MAX_NUM_NVR - 1 back to blank defaults. nvr_cfg must
        /// already hold at least MAX_NUM_NVR elements, or indexing throws. The alarm, ipc and smart
        /// arrays are newly allocated on every call and replace whatever arrays the slot held
        /// before, so old camera data is discarded, not merged.
        /// </summary>
        public static void InizializzaNVRConf(ref general.t_nvr_collegati_config[] nvr_cfg, globaldef.globaldatatype _DatiGlobali)
        {
            for (int nvr_idx = 0; nvr_idx < MAX_NUM_NVR; nvr_idx++)
            {
                nvr_cfg[nvr_idx].inbridge.fwv = "";
                nvr_cfg[nvr_idx].inbridge.fwd = "";
                nvr_cfg[nvr_idx].nvr.name = "";
                nvr_cfg[nvr_idx].nvr.model = "";
                nvr_cfg[nvr_idx].nvr.ts = 0;
                nvr_cfg[nvr_idx].nvr.tz = "";
                nvr_cfg[nvr_idx].nvr.sn = "";
                nvr_cfg[nvr_idx].nvr.fw = "";
                nvr_cfg[nvr_idx].nvr.fwd = "";
                // Each alarm slot gets empty text, id 0 and is disabled. A zero id marks an unused
                // alarm entry in the reset state.
                nvr_cfg[nvr_idx].nvr.alarm = new t_alarm[MAX_NUM_ALARM_EVENT_PER_NVR];
                for (int allarme_idx = 0; allarme_idx < MAX_NUM_ALARM_EVENT_PER_NVR; ++allarme_idx)
                {
                    nvr_cfg[nvr_idx].nvr.alarm[allarme_idx].desc = "";
                    nvr_cfg[nvr_idx].nvr.alarm[allarme_idx].enable = false;
                    nvr_cfg[nvr_idx].nvr.alarm[allarme_idx].id = 0;
                }
                // num and num_max start at 0, even though MAX_NUM_IPC_PER_NVR camera slots are
                // allocated just below. The count fields and the array length are kept separately.
                nvr_cfg[nvr_idx].nvr.ipcs.num = 0;
                nvr_cfg[nvr_idx].nvr.ipcs.num_max = 0;
                nvr_cfg[nvr_idx].nvr.ipcs.ipc = new t_t_ipc[MAX_NUM_IPC_PER_NVR];
                for (int ipc_idx = 0; ipc_idx < MAX_NUM_IPC_PER_NVR; ++ipc_idx)
                {
                    // Camera ids are 1-based while the array is 0-based. Slot 0 gets id 1 and slot
                    // 9 gets id 10.
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].id = ipc_idx + 1;
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].status = 0;
                    // The default name is a localized label from the global string table followed
                    // by the 1-based id padded to three digits. Slot 6 gets the label plus " 007".
                    // PulisciDescrizioneTelNvr builds camera descriptions the same way.
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].name = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + (ipc_idx + 1).ToString("000");
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].model = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].protocol = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].fw = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].sn = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].manufacturer = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].isPoe = false;
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].statusPoe = 0;                    
                    // addr is replaced with a fresh t_addr before its fields are set, so no
                    // address data carries over from a previous configuration.
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].addr = new general.t_addr();
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].addr.ip = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].addr.port = 0;
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].addr.mac = "";
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].addr.url = "";
                    // Every camera gets MAX_NUM_EVENTI_SMART_TOTALI smart event slots, each with
                    // id 0, empty text and disabled.
                    nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].smart = new t_smart[MAX_NUM_EVENTI_SMART_TOTALI];
                    for (int smart_idx = 0; smart_idx < MAX_NUM_EVENTI_SMART_TOTALI; ++smart_idx)
                    {
                        nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].smart[smart_idx].id = 0;
                        nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].smart[smart_idx].desc = "";
                        nvr_cfg[nvr_idx].nvr.ipcs.ipc[ipc_idx].smart[smart_idx].enable = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a presence bitmask for NVRs from the serial numbers in nvr_prog. Bit i is set
        /// when nvr[i].sn holds at least one non-whitespace character. For example, if only NVRs 0
        /// and 2 have a serial, the result is binary 101, which is 5. The result is a UInt16, so
        /// only indices 0 to 15 fit in it. nvr_prog.nvr must hold at least MAX_NUM_NVR entries.
        /// </summary>
        public static UInt16 VerificaPresenzaNVR(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali)
        {
            UInt16 Val_Att = 0;
            for (Byte i = 0; i < MAX_NUM_NVR; i++)
            {
                // The loop counter is a Byte and is passed as the bit position, so each NVR index
                // maps directly to the bit with the same number.
                Val_Att = myLib.general.SetBit16(Val_Att, Convert.ToByte(i), (!string.IsNullOrEmpty(_ram.nvr_prog.nvr[i].sn) && !string.IsNullOrWhiteSpace(_ram.nvr_prog.nvr[i].sn)));
            }
            return Val_Att;
        }

        /// <summary>
        /// Resets the description of one camera under NVR IDNvr to its default label. IDNvr is a
        /// 0-based array index, while IDTel is 1-based. IDTel 5 writes telecamere[4] with the label
        /// plus " 005". IDTel 0 gives index -1 and throws.
        /// </summary>
        public static void PulisciDescrizioneTelNvr(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype _DatiGlobali, int IDNvr, int IDTel)
        {
            _ram.nvr_prog.nvr[IDNvr].telecamere[IDTel - 1].descrizione = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173, true) + " " + IDTel.ToString("000");
        }

        /// <summary>
        /// Loads the stored programming of receiver Ric from three flat byte buffers. BuffDisp
        /// holds one 65-byte record per sensor, BuffKey one 33-byte record per key, and BuffAltro
        /// at least 2 extra bytes. BuffDisp must be at least (MAX_NUM_SENSORI_RICEVITORE - 1) * 65
        /// + 59 bytes long, and BuffKey at least (MAX_NUM_CHIAVI_BS100_BS200 - 1) * 33 + 4 bytes
        /// long.
        /// </summary>
        public static void Carica_RicevitoreViaRadio_Da_BufferDispositivi(ref Tag_RAM_Globale _ram, Int32 Ric, Byte[] BuffDisp, Byte[] BuffKey, Byte[] BuffAltro)
        {
            Int32 h, k;

            for (Int32 j = 0; j < MAX_NUM_SENSORI_RICEVITORE; j++)
            {
                // k is the start of sensor j's record. For sensor 2, k = 130, so data1 reads
                // BuffDisp[130] and data30 reads BuffDisp[159].
                k = j * 65;

                // Record bytes 0 to 29 map in order to data1..data30. Bytes 30 to 55 and 59 to 64
                // of each record are skipped by this loader.
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data1 = BuffDisp[k];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data2 = BuffDisp[k + 1];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data3 = BuffDisp[k + 2];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data4 = BuffDisp[k + 3];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data5 = BuffDisp[k + 4];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data6 = BuffDisp[k + 5];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data7 = BuffDisp[k + 6];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data8 = BuffDisp[k + 7];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data9 = BuffDisp[k + 8];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data10 = BuffDisp[k + 9];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data11 = BuffDisp[k + 10];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data12 = BuffDisp[k + 11];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data13 = BuffDisp[k + 12];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data14 = BuffDisp[k + 13];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data15 = BuffDisp[k + 14];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data16 = BuffDisp[k + 15];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data17 = BuffDisp[k + 16];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data18 = BuffDisp[k + 17];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data19 = BuffDisp[k + 18];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data20 = BuffDisp[k + 19];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data21 = BuffDisp[k + 20];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data22 = BuffDisp[k + 21];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data23 = BuffDisp[k + 22];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data24 = BuffDisp[k + 23];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data25 = BuffDisp[k + 24];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data26 = BuffDisp[k + 25];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data27 = BuffDisp[k + 26];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data28 = BuffDisp[k + 27];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data29 = BuffDisp[k + 28];
                _ram.Ricevitore_viaradio[Ric].prg_sensori_ricevitore[j].data30 = BuffDisp[k + 29];
                // Bytes 56, 57 and 58 of each record fill the sensor's three terminal
                // associations. For sensor 2 these are BuffDisp[186], [187] and [188].
                _ram.Ricevitore_viaradio[Ric].associazioni_terminali[j].Terminale1 = BuffDisp[k + 56];
                _ram.Ricevitore_viaradio[Ric].associazioni_terminali[j].Terminale2 = BuffDisp[k + 57];
                _ram.Ricevitore_viaradio[Ric].associazioni_terminali[j].Terminale3 = BuffDisp[k + 58];
            }

            // Ricevitore chiavi
            for (Int32 m = 0; m < (Int32)MAX_NUM_CHIAVI_BS100_BS200; m++)
            {
                // h is the start of key m's 33-byte record, and only its first four bytes are
                // read. For key 3, h = 99, so SN1..SN3 come from BuffKey[99..101] and Mode from
                // BuffKey[102].
                h = m * 33;
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[m].SN1 = BuffKey[h];
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[m].SN2 = BuffKey[h + 1];
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[m].SN3 = BuffKey[h + 2];
                _ram.Ricevitore_viaradio[Ric].prg_chiavi_ricevitore[m].Mode = BuffKey[h + 3];
            }

            _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data6 = BuffAltro[0];
            // data6_Copia is given the same value as data6 as it is loaded, so right after loading
            // the two match.
            _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data6;
            _ram.Ricevitore_viaradio[Ric].ric_dati_extra.data7 = BuffAltro[1];

            // dati is set only after every copy has succeeded. If a buffer is too short, the
            // indexing exception leaves this flag untouched, even though some fields may already
            // have been overwritten.
            _ram.Ricevitore_viaradio[Ric].dati = true;
        }

        /// <summary>
        /// Each lookup table holds 16 bytes, indexed 0 to 15, and entry 0 is 0 in every table.
        /// Several tables in the groups below hold identical values under different names.
        /// </summary>
        static public Byte[] SENSORE_TENDA_PIRO_R0 = new Byte[] { 0, 150, 100, 90, 80, 70, 60, 55, 50, 45, 40, 35, 30, 26, 23, 20 };
        static public Byte[] SENSORE_TENDA_MWAVE_R0 = new Byte[] { 0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 25, 19, 14, 10, 7, 5 };
        static public Byte[] SENSORE_TENDA_MASK_R0 = new Byte[] { 0, 150, 130, 120, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 10 };

        static public Byte[] SENSORE_TENDA_PIRO_R1 = new Byte[] { 0, 150, 100, 90, 80, 70, 60, 55, 50, 43, 38, 32, 28, 24, 20, 18 };
        static public Byte[] SENSORE_TENDA_MWAVE_R1 = new Byte[] { 0, 70, 60, 50, 45, 40, 35, 30, 25, 20, 16, 12, 10, 8, 7, 6 };
        static public Byte[] SENSORE_TENDA_MASK_R1 = new Byte[] { 0, 150, 120, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 12, 10, 8 };

        static public Byte[] SENSORE_TENDA_PIRO_R2 = new Byte[] { 0, 150, 100, 90, 80, 70, 60, 55, 50, 43, 38, 32, 28, 24, 20, 18 };
        static public Byte[] SENSORE_TENDA_MWAVE_R2 = new Byte[] { 0, 70, 65, 60, 55, 50, 45, 40, 30, 35, 31, 28, 25, 23, 21, 19 };
        static public Byte[] SENSORE_TENDA_MASK_R2 = new Byte[] { 0, 150, 120, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 12, 10, 8 };

        static public Byte[] SENSORE_TENDA_PIRO_R8 = new Byte[] { 0, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25, 24, 24, 24, 24, 24 };
        static public Byte[] SENSORE_TENDA_MWAVE_R8 = new Byte[] { 0, 26, 26, 26, 26, 26, 21, 21, 21, 21, 21, 14, 14, 14, 14, 14 };
        static public Byte[] SENSORE_TENDA_MASK_R8 = new Byte[] { 0, 50, 50, 50, 50, 50, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25 };

        static public Byte[] SENSORE_XLINE_PIRO_R0 = new Byte[] { 0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16 };
        static public Byte[] SENSORE_XLINE_MWAVE_R0 = new Byte[] { 0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 27, 23, 19, 16, 13, 11 };
        static public Byte[] SENSORE_XLINE_MASK_R0 = new Byte[] { 0, 200, 180, 150, 130, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 10 };

        static public Byte[] SENSORE_XLINE_PIRO_R1 = new Byte[] { 0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16 };
        static public Byte[] SENSORE_XLINE_MWAVE_R1 = new Byte[] { 0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 27, 23, 19, 16, 13, 11 };
        static public Byte[] SENSORE_XLINE_MASK_R1 = new Byte[] { 0, 200, 180, 150, 130, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 10 };

        static public Byte[] SENSORE_XLINE_PIRO_R2 = new Byte[] { 0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16 };
        static public Byte[] SENSORE_XLINE_MWAVE_R2 = new Byte[] { 0, 100, 90, 85, 80, 75, 70, 65, 60, 55, 50, 45, 39, 36, 33, 30 };
        static public Byte[] SENSORE_XLINE_MASK_R2 = new Byte[] { 0, 50, 45, 40, 35, 30, 25, 20, 17, 15, 13, 11, 9, 7, 5, 3 };

        static public Byte[] SENSORE_XLINE_PIRO_R8 = new Byte[] { 0, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25, 24, 24, 24, 24, 24 };
        static public Byte[] SENSORE_XLINE_MWAVE_R8 = new Byte[] { 0, 26, 26, 26, 26, 26, 21, 21, 21, 21, 21, 14, 14, 14, 14, 14 };
        static public Byte[] SENSORE_XLINE_MASK_R8 = new Byte[] { 0, 50, 50, 50, 50, 50, 35, 35, 35, 35, 35, 25, 25, 25, 25, 25 };


        /// <summary>
        /// Same 16-entry layout as the tables above, with entry 0 set to 0. R1, R2 and R3 hold
        /// identical values.
        /// </summary>
        static public Byte[] SENSORE_MEMS_R0 = new Byte[] { 0, 40, 35, 30, 27, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        static public Byte[] SENSORE_MEMS_R1 = new Byte[] { 0, 60, 50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        static public Byte[] SENSORE_MEMS_R2 = new Byte[] { 0, 60, 50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        static public Byte[] SENSORE_MEMS_R3 = new Byte[] { 0, 60, 50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7 };
        static public Byte[] SENSORE_MEMS_R8 = new Byte[] { 0, 12, 12, 12, 12, 12, 8, 8, 8, 8, 8, 6, 6, 6, 6, 6 };

        /// <summary>
        /// Verifica numero massimo di radiochiavi per Ricevitore
        ///     + Verifica che in nessun ricevitore siano arruolate/pending più di MAX_NUM_CHIAVI
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="sIDRic"></param>
        /// <param name="isRadioKey"></param>
        /// <returns></returns>
        public static bool VerificaNumeroRadiochiaviArruolate(general.Tag_RAM_Globale _ram, Int32 sIDRic, bool isRadioKey)
        {
            // Returns true without counting anything when the device is not a radio key. Otherwise
            // the check has two parts, tested in order. The selected receiver sIDRic must still be
            // below MAX_NUM_RADIOCHIAVI_PER_RICEVITORE. The total across all receivers must be
            // below MAX_NUM_CHIAVI.
            bool res = false;
            Byte nRadioChiaviTot = 0;
            Byte numRadioKeysPerRic = 0;
            if (!isRadioKey)
            {
                return true;
            }
            // With a null dictionary nothing is counted, so the total is 0 and only the
            // MAX_NUM_CHIAVI comparison decides the result.
            if (_ram.BufferDispositivi_R != null)
            {
                foreach (KeyValuePair<Int32, general.t_BufferDispositivo_Ricevitore[]> itK in _ram.BufferDispositivi_R)
                {
                    Int32 key = itK.Key;
                    if (itK.Value != null)
                    {
                        for (Byte k = 0; k < itK.Value.Length; k++)
                        {
                            // A buffer entry counts as a radio key when Tipo is 6. Every such
                            // entry adds to the total, but only entries under the key equal to
                            // sIDRic add to the per-receiver count.
                            if (itK.Value[k].Tipo == 6)
                            {
                                nRadioChiaviTot++;
                                if (sIDRic == key)
                                    numRadioKeysPerRic++;
                            }
                        }
                    }
                    // This test runs once per dictionary entry, but the count can be non-zero only
                    // for sIDRic's entry. So only the selected receiver can cause the early false.
                    // For example, with a limit of 4, four type-6 entries under sIDRic return
                    // false, while three let the loop continue.
                    if (numRadioKeysPerRic >= MAX_NUM_RADIOCHIAVI_PER_RICEVITORE)
                        return false;

                    // The per-receiver count is reset after each dictionary entry, so it never
                    // accumulates across receivers.
                    numRadioKeysPerRic = 0;
                }

            }
            // Reached only when sIDRic is under its own limit. The result is true only if the
            // total radio keys across all receivers is strictly less than MAX_NUM_CHIAVI, so
            // reaching the limit exactly already fails.
            if (nRadioChiaviTot < (Int32)general.MAX_NUM_CHIAVI)
            {
                res = true;
            }
            else
            {
                res = false;
            }

            return res;

        }

        #region [ Tag Struct ]

        /// <summary>
        /// Struttura principale del file di programmazione
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential)]
        public partial class Tag_RAM_Globale
        {
            #region [ Campi ]

            //ISTANZE DELLE STRUTTURE DATI INTERNE
            public T_Centrale Centrale;
            public T_Modem Modem;
            public T_prg_aree[] Aree;
            public t_prg_timers[] Timers;
            public t_prg_astro_watch AstroWatch;
            public t_numtel[] NumeriTel;
            public t_p2sianumtel[] portaNexus;

            public String[] sia_ip_url;
            public t_icona[] Icona;
            public t_prg_mod_ins[] ModoIns;
            public t_descr_user Descrizioni;
            public t_macro[] Macro;
            public t_prg_chiavi[] Chiavi;
            public t_prg_codici[] Codici;
            public t_prg_terminals[] Terminali;
            public pulse_settings_t[] pulse_settings;
            public UInt16[] prg_ntc;
            public prg_up_dw_dimmer_t[] up_dw_dimmer;
            public t_prg_uscite[] Uscite;
            public Byte[] VettoreAltreOpzioniUscite;
            public Byte[] VettoreOpzioniEspansioni;
            public Byte[] VettoreTipoEspansioni;
            public Byte[] _VettoreTerminaliFisici;
            public Byte[] VettoreIconeUscite_ON;
            public Byte[] VettoreIconeUscite_OFF;
            public Byte[] VettoreIsteresi;
            public UInt16[] VettoreContactIDTerminaliFisici;
            public t_prg_zones[] Zone;
            public t_descr_software descSoft;
            public t_evento[] eventi;
            public t_prg_tastiere[] tastiere;
            public t_prg_tastiere_sonde[] sondetemperatura;
            public t_prg_proxi[] proxi;
            public t_info_perif[] info_expander;
            public t_info_perif[] info_sirene;
            public t_info_perif[] info_stazioni;
            public t_info_perif info_nexus;
            public t_prg_tapp[] tapparelle;
            public t_ep_expander_presenti expanderXX;
            public t_logger[] logger;


            public t_dev_presenti DevPresenti;
            public t_dev_presenti DevScomparsi;
            public t_dev_presenti DevSabotati;
            public t_dev_presenti DevClonati;
            public t_dev_presenti DevAttivati;

            public t_grafica_alien GraficaAlien;
            public t_maps[] Map;
            public t_mapobject[] MapObject;
            public t_telecamere_onvif[] TelecamereOnvif;
            public t_prg_video[] SensoriVideo;
            public t_prg_wifi PrgWIFI;
            public Byte[] User_Code_Enable;
            public Byte[] User_Key_Enable;
            public Byte[] User_Key_Acquisite;
            public String[] SerialNumber_Key_Acquisite;
            public t_SharedKeys[] SharedKeys;
            public t_SequenceNumber[] SequenceNumber;
            public t_messaggi_vocali MessaggiVocali;

            public T_SmartLan SmartLan;
            public T_Servizi Servizi;
            public general.eep_exp_wireless exp_wireless;
            public general.t_prg_generic_term[] prg_generic_term;
            public String firmware;
            public bool WriteOnPanel;
            public Byte Radiointerface;
            public Byte[] Radiointerfaces;
            public String[] RadioTypes;
            public String[] RadioReleases;
            public String RadioType;
            public String RadioRelease;
            public Byte[] vettfisici_par;
            public Byte[] vettdescrizioni_par;
            public String[] descrizioni_par;
            public UInt16[] OutAddrOn;
            public UInt16[] OutAddrOff;

            public Byte[] PrgSirena;
            public Byte[] PrgSirenaBKP;
            public t_prgsirena_vr[] PrgSirena_VR;
            public t_prgsirena_vr[] PrgSirenaBKP_VR;
            public t_prgsirena_vr[] PrgSirena_VR_DS100;
            public t_prgsirena_vr[] PrgSirenaBKP_VR_DS100;
            public Byte PrgMonitorSirena;
            public t_wls_device[] SensoreTemperaturaViaRadio;

            public t_wls_device[] SireneViaRadio;
            public t_wls_device[] TastiereViaRadio;
            public t_wls_device[] TapparelleViaRadio;
            public t_wls_device[] NebbiogeniViaRadio;
            public t_sensvideo_arruolati[] SensoriVideoArruolati;
            /// <summary>
            /// One entry per radio receiver, indexed by the Ric argument of
            /// Carica_RicevitoreViaRadio_Da_BufferDispositivi, which fills the sensors, terminal
            /// associations, keys, extra data and the dati flag.
            /// </summary>
            public t_ricevitore[] Ricevitore_viaradio;
            public UInt32[] Boss_Ricevitore_viaradio;

            public T_PatternSirena[] PatternSirene;
            public T_PatternSirena[] PatternSireneBKP;


            public t_numtel_smartlink[] NumTelSmartlink;
            public t_macro_smartlink[] MacroSmartLink;
            public t_sms_smartlink[] smsSmartLink;
            public t_messaggi_smartlink[] messaggiSmartLink;
            public t_credit_check[] controllocredito;
            public t_altri_par_nexus altripar;
            public t_smartlink_volume smartlinkvolume;
            public t_smartlink_opzioni smartlinkopzioni;

            public t_struct_evento_4[] evento4;
            public t_evento_programmabile[] eventoprogr;

            public t_prg_temporizz[] temporizzatori;
            public t_prg_contatore[] contatori;
            public t_prg_sirena_led[] sirenaled;
            public t_chiavi_serial[] keyserial;

            public t_gprs gprs;

            public t_prg_out_dimmer[] uscite_dimmer_eventi;

            /// <summary>
            /// Device buffers keyed by receiver id. VerificaNumeroRadiochiaviArruolate compares
            /// these keys with its sIDRic argument and counts entries whose Tipo is 6. A null value
            /// array is skipped there.
            /// </summary>
            public Dictionary<Int32, general.t_BufferDispositivo_Ricevitore[]> BufferDispositivi_R;
            public Dictionary<Int32, general.t_BufferDispositivo_Ricevitore[]> BufferChiavi_R;

            public general.t_prg_out_termostato[] out_termostato;
            public general.t_info_perif[] info_termostato;
            public general.T_Reti_WIFI[] reti_WIFI;
            public T_Tipizzazioni_Terminale[] tipizzazioni_terminale;

            public UInt32 TTY_SONDETEMP;

            public general.T_Enable_Tapparelle[] enable_tapparelle; 

            public general.event_gen_t[] event_lim;

            public general.t_prg_fog_panel[] nebbiogeno;
            public general.t_prg_lista_dispositivi_qrcode[] ListaDispositiviQRCode;
            public general.t_ena_out_cloud ena_dis_out_cloud;

            /// <summary>
            /// Per-NVR connection configuration, reset in place by InizializzaNVRConf, which
            /// expects at least MAX_NUM_NVR elements.
            /// </summary>
            public general.t_nvr_collegati_config[] nvr_cfg;
            /// <summary>
            /// Programmed NVR list. VerificaPresenzaNVR reads each nvr[i].sn to build its presence
            /// mask, and PulisciDescrizioneTelNvr rewrites camera descriptions here, not in
            /// nvr_cfg.
            /// </summary>
            public general.t_nvr_collegati_prog nvr_prog;

            public general.t_prg_zone_in_and[] zone_in_and;
            public general.video_trigger_t[] videoverifica;

            public general.t_prg_http_out[] comandi_http_out;

            public general.t_nvr_collegati_poe[] nvr_poe;

            public Byte[] VettoreTarature;

            public UInt32 AbilitazioniCodInst2;
            #endregion
        }
        #endregion
    }
}
