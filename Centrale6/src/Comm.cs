/*
 * Wraps the native driver library behind one class: constants name command codes and memory
 * addresses, P/Invoke declarations expose the driver's functions, and managed helpers open and
 * close the session, pick the serial port, show error popups, lock and unlock the bus and turn
 * byte buffers into strings. Every constructor stops the main form's connection check, and
 * ChiudiConnessione restarts it before closing the native port, so each Comm instance is meant to
 * be closed once its work is done. PortaSeriale is the state the bus helpers share: the value 255
 * makes BloccaBus and SbloccaBus skip their writes. Text conversions build a fresh Char_set from
 * the customer's panel language on every call.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using IxraVex;

using System.Runtime.InteropServices;
using System.Threading;
using myLib;

using globaldef;
using Char_set = Centrale5.Char_set;

namespace Centrale6
{
    public partial class Comm
    {
        //Gestione Trasmissione Scrittura
        private const int CMD_AREA_INSERIMENTI_ADDRESS = 8198;
        /// <summary>
        /// The area, zone and output command addresses sit together at 8198 to 8201, while the
        /// dimming address 1024 lies well apart from them.
        /// </summary>
        private const int CMD_AREA_RESETAREA_ADDRESS = 8200;
        private const int CMD_ZONA_INCESC_ADDRESS = 8201;
        private const int CMD_USCITA_ATTDIS_ADDRESS = 8199;
        private const int CMD_DAC_DIMMING_ADDRESS = 1024;

        /// <summary>
        /// The command kinds (1 to 4 here, the radio commands 5 to 8 and dimming 127) are separate
        /// from the CMD_COMANDO_ sub-values, which repeat across kinds: 0 and 1 appear for both
        /// zone and output. A sub-value therefore can't be told apart without its kind.
        /// </summary>
        private const byte CMD_AREA_INSERIMENTI = 1;
        private const byte CMD_COMANDO_AREA_INSERIMENTOTOTALE = 1;
        private const byte CMD_COMANDO_AREA_INSERIMENTOPARZIALE = 2;
        private const byte CMD_COMANDO_AREA_INSERIMENTOISTANTANEO = 3;
        private const byte CMD_COMANDO_AREA_DISINSERIEMNTO = 4;
        private const byte CMD_COMANDO_AREA_RESET = 5;

        private const byte CMD_AREA_RESETAREA = 2;
        private const byte CMD_ZONA_INCESC = 3;
        private const byte CMD_COMANDO_ZONA_INCLUSIONE = 0;
        private const byte CMD_COMANDO_ZONA_ESCLUSIONE = 1;
        private const byte CMD_USCITA_ATTDIS = 4;
        private const byte CMD_COMANDO_USCITA_DISATTIVAZIONE = 0;
        private const byte CMD_COMANDO_USCITA_ATTIVAZIONE = 1;

        private const byte CMD_VIARADIO_ENROLL = 5;  //Comando per Enroll vià radio
        private const byte CMD_VIARADIO_DISENROLL = 6;  //Comando per Disenroll vià radio
        private const byte CMD_VIARADIO_CHECK_ENROLLING = 7;  //Comando per verifica stato enrolling vià radio
        private const byte CMD_VIARADIO_EXIT_ENROLL = 8;  //Comando per Exit Enroll vià radio
        private const byte CMD_DAC_DIMMING = 127;      // Comando valore dac da inviare

        /// <summary>
        /// These BUS_API codes form their own numbering, separate from the CMD_ constants. Equal
        /// values such as 1 or 2 in the two sets are different names, not the same command.
        /// </summary>
        private const byte BUS_API_XVI300_REQUEST_FILE_BY_EVENT = 0;
        private const byte BUS_API_XVI300_READ_FILE_BY_EVENT_512 = 1;
        private const byte BUS_API_XVI300_READ_FILE_BY_EVENT_1024 = 2;
        private const byte BUS_API_XVI300_READ_FILE = 3;

        private const byte BUS_API_ALIEN_WRITE_FW = 2;
        // 0x100 UART VIDEO Communication API

        private const byte BUS_API_IB200_TEST = 0;
        private const byte BUS_API_IB200_TEST_DEFERRED = 1;
        private const byte BUS_API_IB200_GET_DATA_MONITORING = 2;
        private const byte BUS_API_IB200_GET_STATUS_ISOLATION = 3;
        private const byte BUS_API_IB200_GET_ELECTRICAL_DATA = 4;
        private const byte BUS_API_IB200_GET_BUS_DATA = 5;
        private const byte BUS_API_IB200_SEND_RESET_COUNTER = 6;
        // ultimo BUS_API_IB200 valore + 1
        private const byte BUS_API_IB200_NUM = 7;
        /// <summary>
        /// LAST is 8, one above BUS_API_IB200_NUM, while the highest IB200 code declared above is
        /// 6.
        /// </summary>
        private const byte BUS_API_IB200_LAST = 8;

        // 0x300
        private const byte BUS_FUNCT_CALL_FOG_CMD = 5;

        const int CMD_READ_ESITO_COM_PC = 8196;

        const int MAX_PIN_LENGHT = 6;

        // offset byte di commutazione da leggere per sapere stato inviato verso PC
        const int COM_VIDEO_ADDR = 16399;

        // offset BYTE di commutazione da impostare per avviare politica invio evento a PC
        const int COM_VIDEO_ADDR_END = 16400;

        // COMANDO PER LETTURA FILE DI TUTTI I TERMINALI
        const int BUS_API_ALL_FUNCTION_CALL = 65534;


        // Separatori per gestione form ricerca
        public const string Separatore1 = "###";
        public const string Separatore2 = "#@#";
        /// <summary>
        /// Set by every constructor; its StopControlloConnessione call in the constructors and
        /// StartControlloConnessione in ChiudiConnessione bracket the life of a connection.
        /// </summary>
        private IxraVex.frmMain _MyMain;

        // Libreria per invio comandi

        [DllImport("Messaggi.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool message_is_void(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
            [In, Out] byte[] bufmsg, Int32 length, Int32 nMess);

        /// <summary>
        /// Decodes an EEPROM byte vector into equation text written into stringa and returns a byte
        /// status. The caller allocates stringa, and the native side writes into it in place.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte eeprom_to_equazione_20x(byte[] vettore, byte[] stringa);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte eeprom_to_equazione_30x(byte[] vettore, byte[] stringa);

        /// <summary>
        /// The encoders take the equation as a String. With no CharSet on the DllImport, .NET
        /// marshals it as an ANSI null-terminated string, so characters outside the system code
        /// page are not kept as typed.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte equazione_to_eeprom_20x(String stringa, byte[] vettore);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte equazione_to_eeprom_30x(String stringa, byte[] vettore);



        /// <summary>
        /// Opens the link to the panel. Host name, user and password go across as raw byte arrays
        /// rather than strings, with the port, a timeout and a WhoIs byte alongside them.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 open_port(byte quale,
                  byte[] hostname,
                  byte[] username,
                  byte[] password,
                  Int32 port,
                  UInt32 timeout,
                  byte WhoIs);

        /// <summary>
        /// Takes no handle, so it acts on whatever port the library has open; ChiudiConnessione
        /// calls it after restarting the main form's connection check.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void close_port();

        /// <summary>
        /// Reads num bytes starting at addr_start into punt, with attempts and packet passed as
        /// Int16. The [In, Out] attributes make the marshaler copy the buffer both ways, so punt
        /// must be at least num bytes long.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 read_d(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] punt,
                   UInt64 addr_start,
                   UInt32 num,
                   Int16 attempts,
                   Int16 packet);


        /// <summary>
        /// Mirror of read_d with the same parameter shape; the buffer holds the bytes to send, and
        /// because it is marked [In, Out] any changes the native side makes are copied back.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 write_d(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] punt,
                   UInt64 addr_start,
                   UInt32 num,
                   Int16 attempts,
                   Int16 packet);

        /// <summary>
        /// Most wrappers from here on share the shape (byte[] stato, attempts) and return Int32.
        /// The one buffer carries the request in and the reply out.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 read_stato_aree(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// attempts is Int16 here but UInt16 in read_stato_aree. Both are 16 bits wide, so any
        /// value from 0 to 32767 reaches the native side unchanged either way.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 read_stato_terminali(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   Int16 attempts);

        /// <summary>
        /// Like read_stato_terminali, this wrapper takes a signed Int16 attempts.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 read_status(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   Int16 attempts);

        /// <summary>
        /// arm_partitions, reset_mem, bypass_zone and attiva_uscita all use the same signed form;
        /// the command details travel inside stato.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 arm_partitions(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   Int16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 reset_mem(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   Int16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 bypass_zone(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   Int16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 attiva_uscita(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   Int16 attempts);

        /// <summary>
        /// The only status call with no arguments; it returns a single byte straight from the
        /// library.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte server_status_sl_gprs();

        /// <summary>
        /// From here on the wrappers use the unsigned UInt16 attempts form again.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 prog_session(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// get_logger_rules, get_enable_status and enable_panel follow the shared
        /// buffer-plus-attempts pattern.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 get_logger_rules(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 get_enable_status(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 enable_panel(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// The raw buffer that leggi_logger fills is the kind of input interpreta_logger takes
        /// below as loc_logger.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 leggi_logger(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// Takes four buffers and a UInt32 mask. All four arrays are copied in and back, so the
        /// caller must size strings and max_ev_values for whatever the native side writes.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 interpreta_logger(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] loc_logger,
                   UInt32 mask,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] filter_logger,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] strings,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] max_ev_values
            );

        /// <summary>
        /// The wireless enrolment calls (enroll, check, delete) share the buffer-plus-attempts
        /// form; the device data travels in stato.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 enroll_device(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 check_device_enrolling(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 delete_wls_device(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// set_pwd, walk_test and walk_test_20x follow the shared pattern; the walk test has a
        /// separate 20x entry point.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 set_pwd(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 walk_test(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 walk_test_20x(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// get_power_values, info_centrale, set_proxi_addr and get_lingua each fill stato with the
        /// panel's reply.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 get_power_values(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 info_centrale(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 set_proxi_addr(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 get_lingua(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// Unlike the other status calls, this one takes its own connection details (a channel
        /// byte, host name, password, PIN, port and area count) instead of using an open session.
        /// Every buffer is marked [In, Out].
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 controllo_codice(
                   byte quale_canale,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] hostname,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] password,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] pin_code,
                   Int32 porta,
                   Int32 num_aree);

        /// <summary>
        /// bus_adv, get_dati_termostato, wifi_com and get_terminal_status all keep the shared
        /// stato/attempts form.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 bus_adv(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 get_dati_termostato(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 wifi_com(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);


        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 get_terminal_status(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// Takes a terminal programming vector and a read buffer and returns a plain int. The 31x
        /// and 50x variants have identical signatures, so only the entry point chosen tells them
        /// apart.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int get_events_fm_terminals_31x(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] vett_prg_terminali,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] vett_smart_read);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int get_events_fm_terminals_50x(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] vett_prg_terminali,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] vett_smart_read);

        /// <summary>
        /// Fills stato with data read back from the GSM/4G side of the panel.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 read_gsm_4g_data(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// These byte arrays carry no MarshalAs attributes. A byte[] passed this way is still
        /// marshaled as a pointer to pinned memory, so the native function's writes into result_op
        /// and result_net show up in the managed arrays.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int dll_get_operator_name(byte[] operatore,
                                               byte[] imsi,
                                               byte[] spare_1,
                                               byte[] spare_2,
                                               byte[] spare_3,
                                               byte[] result_op,
                                               byte[] result_net);

        /// <summary>
        /// Takes before and after copies of three memory images, each with its own size, plus a
        /// version number. It writes its output into results, which the caller must allocate.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 compare_programming_data(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] exf_buff_prec,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] exf_buff_post,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] eep_buff_prec,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] eep_buff_post,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] nexus_buff_prec,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] nexus_buff_post,
                   Int32 exf_size,
                   Int32 eep_size,
                   Int32 nexus_size,
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] results,
                   Int32 version);

        /// <summary>
        /// license_applier, gen_command, wls_confirm_auto_enroll, key_enroll, qr_address_assign,
        /// connect_remote and comm_remote complete the shared buffer-plus-attempts set.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 license_applier(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 gen_command(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 wls_confirm_auto_enroll(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 key_enroll(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 qr_address_assign(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 connect_remote(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern Int32 comm_remote(
                   [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 1)]
                   [In, Out]
                   byte[] stato,
                   UInt16 attempts);

        /// <summary>
        /// Every overload builds a new Char_set from _cliente.LinguaCentrale. They therefore depend
        /// on _cliente, which the two-argument constructor does not assign.
        /// </summary>
        public string MyGetString(byte[] buffer)
        {
            Char_set caratteri = new Char_set(_cliente.LinguaCentrale);
            return caratteri.MyGetString(buffer);
        }

        /// <summary>
        /// Decodes count bytes starting at index; bounds checking is left to Char_set.
        /// </summary>
        public string MyGetString(byte[] buffer, int index, int count)
        {
            Char_set caratteri = new Char_set(_cliente.LinguaCentrale);
            return caratteri.MyGetString(buffer, index, count);
        }

        /// <summary>
        /// Encodes with the same language table the MyGetString overloads decode with, so text read
        /// with this class can be written back through it in the same encoding.
        /// </summary>
        public byte[] MyGetBytes(string desc)
        {
            Char_set caratteri = new Char_set(_cliente.LinguaCentrale);
            return caratteri.MyGetBytes(desc);
        }

        /// <summary>
        /// Passes MAX_CARATTERI on to Char_set; how the length limit is applied is decided there.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            Char_set caratteri = new Char_set(_cliente.LinguaCentrale);
            return caratteri.MyGetBytes(desc, MAX_CARATTERI);
        }
        private string[] gVettPin;
        byte MyHandleNvr;
        byte[] bufferRicevutoNvr;
        #region Settaggi Video
        private const int BUFFER_CENTRALE = 1056;
        private const int BUFFER_VIDEO = 512;
        private const int ADDRS_BUFFER_TESTATA = 2;
        private const int ADDRS_BUFFER_1 = 3;
        private const int ADDRS_BUFFER_2 = 4;
        // va aggiunto a COM_VIDEO_ADDR_END per avviare politica invio evento a PC
        private const int OFFSET_IBUS = 0;
        private const int OFFSET_HEAD = 8;

        #endregion
        /// <summary>
        /// Created when each Comm is built, independent of which constructor runs.
        /// </summary>
        private Personal.personalSettings _MyPers = new Personal.personalSettings();
        /// <summary>
        /// Both cloud packet limits start at 130000 and are instance fields, not constants, so they
        /// can differ between instances.
        /// </summary>
        private int MAX_SIZE_PKT_CLOUD = 130000;
        private int MAX_SIZE_PKT_CLOUD_NEXUS = 130000;
        private int OffSet_Msg = 343932928;
        public int FWNebbiogeni = 405;
        public int FWEventi_gen = 400;
        public int FWTerminali_up_dimmer = 402;
        public int FWServizi = 402;
        private general.Tag_RAM_Globale _ram;
        private globaldatatype _datiglob;
        /// <summary>
        /// Public and true by default; nothing in this part changes it.
        /// </summary>
        public bool bVerificaAreeInserite = true;
        private globaldatatype.SerialTCPSettings _DatiSeriale;
        private int fd;
        /// <summary>
        /// 255 means no usable port. BloccaBus and SbloccaBus skip their writes on 255. Among these
        /// constructors, only the one taking ShowPopup assigns this field; otherwise it keeps the
        /// byte default 0.
        /// </summary>
        private byte PortaSeriale;

        private string[] vettapp_Global;
        private byte[] ipaddress;
        private int porta;
        private byte[] User;
        private byte[] Pass;
        /// <summary>
        /// Set to true by MessaggioErrore for any code, including codes that show no text. Nothing
        /// in this part sets it back to false.
        /// </summary>
        public bool bComError;
        private globaldatatype.DatiAnagrafici _cliente;
        private byte _ShowPopup;
        private MemoryStream MyMemoryStream = new MemoryStream();

        #region Gestione REV (VERSIONI FIRMWARE)
        //************************************
        private const string REV_10 = "1.00";
        /// <summary>
        /// The revision strings come in pairs per major version, a ".00" value and a ".09" value,
        /// with "2.10" and "2.19" as an extra pair.
        /// </summary>
        private const string REV_109 = "1.09";
        private const string REV_20 = "2.00";
        private const string REV_209 = "2.09";
        private const string REV_21 = "2.10";
        private const string REV_219 = "2.19";
        private const string REV_30 = "3.00";
        private const string REV_309 = "3.09";
        private const string REV_31 = "3.10";
        private const string REV_319 = "3.19";
        private const string REV_40 = "4.00";
        private const string REV_409 = "4.09";
        private const string REV_50 = "5.00";
        private const string REV_509 = "5.09";
        //************************************
        #endregion

        public Comm(globaldatatype DatiGlobali, IxraVex.frmMain MyMain)
        {
            // Any exception is swallowed, so a failed lookup leaves the object with only the
            // fields assigned before it.
            try
            {
                _MyMain = MyMain;
                // The connection check is stopped first, so even a constructor that later fails
                // has already stopped it. Only ChiudiConnessione restarts it.
                _MyMain.StopControlloConnessione();
                // Reads the communication settings from entry 6 of CommSettings. That entry must
                // exist, or the catch leaves _DatiSeriale at its default.
                _DatiSeriale = DatiGlobali.CommSettings[6];

            }
            catch { }
        }


        public Comm(general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, IxraVex.frmMain MyMain)
        {
            try
            {
                _MyMain = MyMain;
                // The call goes through the MyMain parameter, not the field; both refer to the
                // same form at this point.
                MyMain.StopControlloConnessione();
                _ram = ram;
                _datiglob = DatiGlobali;
                _DatiSeriale = DatiGlobali.CommSettings[6];
                _cliente = cliente;
                // The map is built from the customer's firmware and model before
                // inizializzaParametri runs, so that order must be kept.
                mappaRam = new Map(cliente.Firmware, _cliente.Modello);
                inizializzaParametri();

            }
            catch { }
        }

        public Comm(general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, byte ShowPopup, bool bApriConnessione, IxraVex.frmMain MyMain)
        {
            try
            {
                _MyMain = MyMain;
                MyMain.StopControlloConnessione();
                _ram = ram;
                _datiglob = DatiGlobali;
                _DatiSeriale = DatiGlobali.CommSettings[6];
                // The port is parsed only when TipoComm is 0. For any other type, PortaSeriale
                // keeps its default 0 rather than 255.
                if (_DatiSeriale.TipoComm == 0)
                {
                    // The null and blank check comes before ImpostaSeriale because that method
                    // would throw on a null name and show a popup on an empty one.
                    if ((_DatiSeriale.SerialeLocale.NumPorta != null) && (_DatiSeriale.SerialeLocale.NumPorta.Trim() != ""))
                    {
                        try
                        {
                            PortaSeriale = ImpostaSeriale(_DatiSeriale.SerialeLocale.NumPorta);
                        }
                        catch (Exception)
                        {
                            // An unparsable port name is marked as no usable port.
                            PortaSeriale = 255;
                        }
                    }
                }
                _cliente = cliente;
                _ShowPopup = ShowPopup;
                mappaRam = new Map(cliente.Firmware, _cliente.Modello);

                // The split happens only when a connection is requested. The port itself is not
                // opened in this constructor.
                if (bApriConnessione)
                {
                    if (_DatiSeriale.IPAddress != null)
                        vettapp_Global = _DatiSeriale.IPAddress.Split(':');
                }


                inizializzaParametri();
            }
            catch { }
        }

        private string VerificaIndirizzoIP(string IP)
        {
            string app_return = "";

            try
            {
                string[] vett = IP.Split('.');

                if (vett.Length == 4)
                {
                    for (byte i = 0; i < vett.Length; i++)
                    {
                        app_return += Convert.ToByte(vett[i]).ToString() + ".";
                    }

                    // Drops the trailing dot that the loop adds after the last part.
                    app_return = app_return.Substring(0, app_return.Length - 1);
                }
                else
                {
                    app_return = IP;
                }
            }
            catch
            {
                app_return = IP;
            }

            return app_return;
        }

        private bool TestPING(string IPAddress)
        {
            bool bRet = false;
            try
            {
                // When ping is turned off in the global data, the method reports success without
                // touching the network.
                if (_datiglob.isPingEnabled)
                {
                    System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                    // Waits at most 2000 ms. Any status other than Success, and any exception
                    // (such as an unresolvable name), gives false.
                    System.Net.NetworkInformation.PingReply reply =
                               p.Send(VerificaIndirizzoIP(IPAddress), 2000);
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        bRet = true;
                    }
                    else
                        bRet = false;
                }
                else
                {
                    bRet = true;
                }
            }
            catch { bRet = false; }

            return bRet;
        }

        public void ChiudiConnessione()
        {
            try
            {
                // The main form's connection check restarts before the port closes. Both calls
                // share one try, so a failure in the first skips close_port.
                this._MyMain.StartControlloConnessione();
                close_port();
            }
            catch { }
        }

        /// <summary>
        /// Takes the number after the first three characters: "COM3" gives 3 and "COM" alone gives
        /// 1. A name shorter than three characters shows message 241 and returns 255. Non-numeric
        /// text or a value above 255 makes Convert.ToByte throw, which the constructor turns into
        /// 255. A null name throws as well.
        /// </summary>
        public byte ImpostaSeriale(string seriale)
        {
            if ((seriale == "") || (seriale.Length < 3))
            {
                MessageBox.Show(StringheFunct.CercaStringa(241, _datiglob.StringheGlobali));
                return 255;
            }
            string porta = seriale.Substring(3);
            if (porta != "")
            {
                return Convert.ToByte(porta);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Sets bComError for every code, then shows a popup only for codes 1 to 7 and 80. Any
        /// other code sets the flag silently. Some lookups pass a third argument to CercaStringa.
        /// </summary>
        public void MessaggioErrore(int mess, byte lett_scr = 0)
        {
            string testo = "";
            bComError = true;

            switch (mess)
            {
                case 2:
                    testo = StringheFunct.CercaStringa(30043, _datiglob.StringheGlobali, 100);
                    break;
                case 1:
                    testo = StringheFunct.CercaStringa(9327, _datiglob.StringheGlobali);
                    break;
                case 3:
                    testo = StringheFunct.CercaStringa(104, _datiglob.StringheGlobali);
                    break;
                case 4:
                    testo = StringheFunct.CercaStringa(206, _datiglob.StringheGlobali);
                    break;
                case 5:
                    testo = StringheFunct.CercaStringa(9342, _datiglob.StringheGlobali, 102);
                    break;
                case 80:
                    testo = StringheFunct.CercaStringa(9563, _datiglob.StringheGlobali);
                    break;
                case 6:
                    testo = StringheFunct.CercaStringa(9800, _datiglob.StringheGlobali, 119);
                    break;
                case 7:
                    testo = StringheFunct.CercaStringa(9823, _datiglob.StringheGlobali);
                    break;

            }

            if (testo != "")
                MessageBox.Show(testo);

        }

        /// <summary>
        /// Codes 1 to 3 all use string 9742 and differ only in the third argument (100, 101, 102).
        /// Unlike MessaggioErrore, this method leaves bComError unchanged.
        /// </summary>
        public void MessaggioErroreEquazione(byte mess)
        {
            string testo = "";

            switch (mess)
            {
                case 1:
                    testo = StringheFunct.CercaStringa(9742, _datiglob.StringheGlobali, 100);
                    break;
                case 2:
                    testo = StringheFunct.CercaStringa(9742, _datiglob.StringheGlobali, 101);
                    break;
                case 3:
                    testo = StringheFunct.CercaStringa(9742, _datiglob.StringheGlobali, 102);
                    break;
            }

            if (testo != "")
                MessageBox.Show(testo);

        }

        #region gestione_di_scrittura_su_bus_di_backplane
        /// <summary>
        /// Writes one zero byte to address 16391 up to four times in a row. It returns true only if
        /// all four writes return 0, and stops at the first non-zero result. With no usable port
        /// (255) it returns false without writing.
        /// </summary>
        public bool BloccaBus()
        {
            byte[] buff = new byte[1];

            if (PortaSeriale != 255)
            {
                if (write_d_d(buff, 1, 16391, 1, 0, 0, PortaSeriale) == 0)
                {
                    if (write_d_d(buff, 1, 16391, 1, 0, 0, PortaSeriale) == 0)
                    {
                        if (write_d_d(buff, 1, 16391, 1, 0, 0, PortaSeriale) == 0)
                        {
                            if (write_d_d(buff, 1, 16391, 1, 0, 0, PortaSeriale) == 0)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return false;

        }

        /// <summary>
        /// The 3-second sleep runs before the port check, so the call always blocks that long. It
        /// then writes one zero byte to 16392 and ignores the result.
        /// </summary>
        public void SbloccaBus()
        {
            Thread.Sleep(3000);
            byte[] buff = new byte[1];

            if (PortaSeriale != 255)
            {
                write_d_d(buff, 1, 16392, 1, 0, 0, PortaSeriale);
            }
        }
        #endregion


        /// <summary>
        /// Writes two zero bytes at mappaRam.kResetBus, waits 3 seconds, then polls one byte at
        /// 16384 until a read returns 0. The polling runs whatever PortaSeriale holds; only the
        /// initial write checks for 255.
        /// </summary>
        public void ResetBusViaRadio()
        {
            byte[] buff = new byte[2];

            if (PortaSeriale != 255)
            {
                write_d_d(buff, 2, mappaRam.kResetBus, 2, 0, 0, PortaSeriale);
            }

            DateTime tempo1 = DateTime.Now;
            TimeSpan timeDiff;

            bool bExit = false;

            Thread.Sleep(3000);

            do
            {
                byte bRet = read_d_d(buff, 1, 16384, 1, 0, 0, PortaSeriale);

                if (bRet != 0)
                {
                    // After a non-zero read, it waits 2 more seconds before the next read.
                    Thread.Sleep(2000);
                }
                timeDiff = DateTime.Now - tempo1;
                // Uses the seconds part of the elapsed time, not the total. Within the first
                // minute this ends the loop once 50 seconds have passed without a zero read.
                if (timeDiff.Seconds >= 50)
                    bExit = true;

                if (bRet == 0)
                    bExit = true;
            } while (bExit == false);
        }

        /// <summary>
        /// Maps each of the first length bytes to the char with the same code (0 to 255), so zero
        /// bytes stay in the result as '\0'. length must not exceed data.Length, or the loop
        /// throws.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            stringa = "";
            char[] stringa_temp = new char[length];
            for (int i = 0; i < length; i++)
            {
                stringa_temp[i] = System.Convert.ToChar(data[i]);
                stringa += stringa_temp[i].ToString();
            }
        }

        /// <summary>
        /// Ignores length and decodes the whole buffer with the panel's language table. Every zero
        /// byte becomes a space and the ends are trimmed, so zeros in the middle remain as spaces.
        /// </summary>
        public void byteToStrSlink(byte[] data, int length, ref string stringa)
        {
            stringa = MyGetString(data);
            stringa = stringa.Replace('\0', ' ');
            stringa = stringa.Trim();
        }

        /// <summary>
        /// Also ignores length. ASCIIEncoding turns any byte above 127 into '?', and zero bytes are
        /// handled as in byteToStrSlink: replaced by spaces, then the ends trimmed.
        /// </summary>
        public void byteToStrASCII(byte[] data, int length, ref string stringa)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            stringa = enc.GetString(data);
            stringa = stringa.Replace('\0', ' ');
            stringa = stringa.Trim();
        }
    }
}
