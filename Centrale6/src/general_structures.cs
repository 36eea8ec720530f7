/*
 * Declares more value records nested in the partial class general. The net_service_* structs fill
 * T_net_services_t, and hl_termianl_desc_t is the element type of T_StatoDAC.hl_terminal. The rest
 * are small settings holders, NVR event records and the t_BufferDispositivo_Ricevitore and
 * t_InfoDispositivo_Ricevitore records. As structs they are copied on assignment, while their
 * array and string fields stay shared references that start null.
 */
using System;

namespace Centrale6
{
    public partial class general
    {
        [System.Serializable()]
        public struct eep_exp_wireless
        {
            /// <summary>
            /// abilitati is null until allocated; the struct gives it no length.
            /// </summary>
            public byte[] abilitati;
        }

        [System.Serializable()]
        public struct event_gen_t
        {
            public byte count;
            public window_limit_evt_t window;
        }

        /// <summary>
        /// Every fault is a whole byte, so the struct holds sixteen bytes. The FAULT_0 group has
        /// three fields (b00–b02), FAULT_1 to FAULT_3 have four each, and b15 follows them.
        /// </summary>
        [System.Serializable()]
        public struct fog_fault_t
        {
            public byte b00_heater_temperature_exceed;      // BYTE FAULT_0
            public byte b01_thermal_control_fault_1;
            public byte b02_interruption_main_temperature_loop;

            public byte b03_thermal_control_fault_2;        // BYTE FAULT_1
            public byte b04_cold_junction_temperature_exceeded;
            public byte b05_reserved;
            public byte b06_out_of_spec_heater_temperature;

            public byte b07_invalid_crc_eeprom;             // BYTE FAULT_2
            public byte b08_battery_not_connected_or_faulty;
            public byte b09_battery_voltage_low;
            public byte b10_DC_supply_voltage_not_connected;

            public byte b11_DC_supply_voltage_low;          // BYTE FAULT_3
            public byte b12_fluid_pump_overload;
            public byte b13_fluid_pump_shortcircuit;
            public byte b14_reserved;

            public byte b15_reserved;
        }



        /// <summary>
        /// Element type of T_StatoDAC.hl_terminal. The kwh fields are uint, and the other readings
        /// are UInt16 limited to 0–65535.
        /// </summary>
        public struct hl_termianl_desc_t
        {
            public UInt16 power_factor;
            public uint kwh_tot;
            public uint kwh_trip1;
            public uint kwh_trip2;
            public UInt16 current_trms;
            public UInt16 power_trms;
            public UInt16 current_rms;
            public UInt16 power_rms;
            public UInt16 triac_dimm_prc;
        }

        [System.Serializable()]
        public struct net_service_cloud_t
        {
            public byte enabled;
        }

        [System.Serializable()]
        public struct net_service_ddns_t
        {
            /// <summary>
            /// proto is a byte and refresh a uint, while domain, user and pass are strings that
            /// start null.
            /// </summary>
            public byte proto;
            public string domain;
            public string user;
            public string pass;
            public uint refresh;
        }

        [System.Serializable()]
        public struct net_service_modbus_t
        {
            /// <summary>
            /// port and code are ushort, so values from T_SmartLan.PortModbus or CodeModbus above
            /// 65535 do not fit.
            /// </summary>
            public Boolean Sel;
            public ushort port;
            public ushort code;
        }

        [System.Serializable()]
        public struct net_service_ntp_t
        {
            public bool Sel;                         // Sincronizzazione abilitata
            public string server;                    // Indirizzo server da interrogare
            public uint refresh;                     // Periodo rinnovo
        }

        [System.Serializable()]
        public struct net_service_upnp_t
        {
            public byte enabled;
        }

        [System.Serializable()]
        public struct nvr_prg_single_event_t
        {
            /// <summary>
            /// evento is a nested struct copied by value. spare is an array that stays null until
            /// allocated.
            /// </summary>
            public nvr_set_send_single_event_t evento;
            public UInt16 zona; //   id zona che deve attivare l'evento casuale
            public UInt16 timer; //   timer
            public byte nvr;    // appartenenza all'NVR
            public byte[] spare;
        }

        [System.Serializable()]
        public struct nvr_set_send_single_event_t
        {
            /// <summary>
            /// tipo_evento is a UInt16, while valore_evento and id_telecamera are bytes.
            /// </summary>
            public UInt16 tipo_evento;
            public byte valore_evento;
            public byte id_telecamera;
        }

        [System.Serializable()]
        public struct opzioni_tel
        {
            public byte send_sms;
            public byte nexus_polling;
            public byte sia_ip_polling;
            public byte free2;
            public byte free3;
            public byte free4;
            public byte free5;
            public byte free6;
        }

        [System.Serializable()]
        public struct prg_up_dw_dimmer_t
        {
            /// <summary>
            /// eventi and dummy_1 are separate arrays, both null until allocated.
            /// </summary>
            public ushort quale_uscita;
            public byte dummy;
            public byte rampa;
            public ushort[] eventi;
            public byte[] dummy_1;
        }

        [System.Serializable()]
        public struct pulse_settings_t
        {
            /// <summary>
            /// The float fields give single precision of about seven significant digits; the four
            /// available_* floats are declared but hold nothing unless set.
            /// </summary>
            public float soglia_blocco;
            public UInt16 tempo_blocco;
            public UInt16 isteresi;
            public UInt16 impulsi_um;
            public byte tipo_terminale;
            public byte offset_temp;
            public float available_1;
            public float available_2;
            public float available_3;
            public float available_4;
        }

        /// <summary>
        /// Not marked [Serializable]. SN is a string here, while t_InfoDispositivo_Ricevitore keeps
        /// SN1–SN3 as three separate bytes. BufferDispositivo starts null.
        /// </summary>
        public struct t_BufferDispositivo_Ricevitore
        {
            public int IDRic;
            public string SN;
            public byte Tipo;
            public byte Progressivo;
            public byte T1;
            public byte T2;
            public byte T3;
            public byte[] BufferDispositivo;
        }

        /// <summary>
        /// The firmware version is split over four bytes, FW_Decina through FW_Centesimo, each
        /// limited to 0–255.
        /// </summary>
        public struct t_InfoDispositivo_Ricevitore
        {
            public byte TipoDispositivo;
            public byte SottotipoDispositivo;
            public byte SN1;
            public byte SN2;
            public byte SN3;
            public byte T1;
            public byte T2;
            public byte T3;
            public byte Pos;
            public byte NumeroOggetto;
            public byte IndirizzoOggetto;
            public byte IndirizzoProxi;
            public byte FW_Decina;
            public byte FW_Unita;
            public byte FW_Decimo;
            public byte FW_Centesimo;
            public byte Brand;
            public byte Modello;

            public string Descrizione;
        }


        [System.Serializable()]
        public struct t_addr
        {
            public String ip;
            public Int32 port;
            public String mac;
            public String url;
        }

        [System.Serializable()]
        public struct t_alarm
        {
            public int id;                                                         // id evento
            public String desc;                                                     // descrizione evento
            public bool enable;                                                    // sempre abilitato
        }

        [System.Serializable()]
        public struct t_altri_par_nexus
        {
            public byte LimiteCredito;
            public byte intervallorichcre;
            public byte tempritemergency;
            public byte opzioni_generiche;
            public byte ricevi_deviati;
        }

        [System.Serializable()]
        public struct t_associazioni_terminali
        {
            public byte Terminale1;
            public byte Terminale2;
            public byte Terminale3;
        }

        [System.Serializable()]
        public struct t_astro_off
        {
            /// <summary>
            /// int, so the offset may be negative as well as positive; the same holds for
            /// t_astro_on.offset_to_sunset.
            /// </summary>
            public int offset_to_sunrise;
        }

        [System.Serializable()]
        public struct t_astro_on
        {
            public int offset_to_sunset;
        }

        [System.Serializable()]
        public struct t_att_led
        {
            public UInt16 evento_polarita;
        }

        [System.Serializable()]
        public struct t_att_num
        {
            public UInt16 num;
        }

        [System.Serializable()]
        public struct t_att_rip
        {
            public UInt16 num;
            public UInt16 NotificaACloud;
        }

        [System.Serializable()]
        public struct t_chiavi_serial
        {
            /// <summary>
            /// Four bytes declared on one line; each is a separate field, not an array.
            /// </summary>
            public byte data0, data1, data2, data3;
        }

        [System.Serializable()]
        public struct t_code_option
        {
            public byte byte_opzioni;
        }

        [System.Serializable()]
        public struct t_credit_check
        {
            public byte credit_byte;
            /// <summary>
            /// The three arrays are independent and start null; credit_byte is a single byte.
            /// </summary>
            public byte[] num_e_mess_richiesta;
            public byte[] numero_risposta;
            public byte[] messaggio_risposta;
        }

        [System.Serializable()]
        public struct t_descr
        {
            public String descrizione;
        }
    }
}
