/*
 * Builds a fixed-size in-memory picture of a Firebird database (tables with fields, keys, indexes
 * and triggers, plus generators and procedures), either from the live schema through leggidati or
 * from a STRUTTURA table through leggistruttura, and replays it as DDL onto another database
 * through creageneratori, creaprocedure and creatabelle. Alongside, it loads and saves CLIENTI
 * customers with their passwords kept encrypted, and offers bit, number, string, buffer, firmware,
 * address and cloud-type conversions. The schema methods share the static fbTrans, while the
 * customer methods open their own embedded connections through ApriChiudiConnessione. Paired hash
 * methods tell whether selected parts of a central's programming changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using IxraVex;
using Microsoft.Win32;
using Personal;
using globaldef;
using static globaldef.globaldatatype;
using System.Linq;
namespace myLib
{
	public partial class general
	{
		/// <summary>
		/// One table of the schema snapshot. Each array is preallocated to MAX_DATA entries, and
		/// only the first campicount, pkcount, trcount or incount entries mean anything. The
		/// fillers reset the matching counter and then write at that index, so a table with more
		/// than MAX_DATA items of one kind throws IndexOutOfRangeException. The arrays hold
		/// structs, so code writes their fields in place, as in tabelle[i].campi[j].nome = ...
		/// </summary>
		public class tabella
		{
			/// <summary>
			/// Table name as read; the esiste* helpers compare it exactly and creatabelle writes it
			/// into the SQL as it stands, so case must match between snapshots.
			/// </summary>
			public string nometab;

			public int campicount;

			public int pkcount;

			public int trcount;

			public int incount;

			public campo[] campi;

			/// <summary>
			/// All entries of one primary key share pk_name. creatabelle names the constraint after
			/// pr_keys[0] and lists every nomecampo in array order.
			/// </summary>
			public pr_key[] pr_keys;

			public trigger[] triggers;

			/// <summary>
			/// Entries of a multi-column index sit next to each other and carry the same nome.
			/// creatabelle relies on that adjacency to emit one CREATE INDEX for each run of equal
			/// names, with the columns in array order.
			/// </summary>
			public indice[] indici;

			public tabella()
			{
				campi = new campo[MAX_DATA];
				pr_keys = new pr_key[MAX_DATA];
				triggers = new trigger[MAX_DATA];
				indici = new indice[MAX_DATA];
			}
		}

		/// <summary>
		/// Procedures of a snapshot: count used entries of a MAX_DATA array. Each entry holds the
		/// name and the body text that creaprocedure writes after AS.
		/// </summary>
		public class listpro
		{
			public int count;

			public procedure[] procs;

			public listpro()
			{
				procs = new procedure[MAX_DATA];
			}
		}

		/// <summary>
		/// Generators of a snapshot: count used entries of a MAX_DATA array, compared by exact name
		/// in esitegeneratore.
		/// </summary>
		public class listgen
		{
			public int count;

			public generator[] gens;

			public listgen()
			{
				gens = new generator[MAX_DATA];
			}
		}

		/// <summary>
		/// The whole snapshot, with count tables in tabelle. The constructor builds all MAX_DATA
		/// tables up front, each with its own four MAX_DATA arrays, so the fillers can write at
		/// tabelle[count] without allocating. A snapshot therefore costs the same memory whatever
		/// the size of the database.
		/// </summary>
		public class struct_db
		{
			public int count;

			public tabella[] tabelle;

			public struct_db()
			{
				tabelle = new tabella[MAX_DATA];
				for (int i = 0; i < MAX_DATA; i++)
				{
					tabelle[i] = new tabella();
				}
			}
		}

		/// <summary>
		/// Command codes. A member without a value takes the previous one plus one, so the explicit
		/// values open gaps: COMMAND_PROT_API_SET_PROXI_ADDR is 50, the group starting at
		/// GET_STATO_DISP_300 runs 58–66, the group from KEY_ENROLL runs 80–101 (QR_ADDRESS_ASSIGN
		/// is 101), CONNECT_REMOTE is 103, and the last three are 65533–65535. Inserting a member
		/// inside a run shifts every later value of that run.
		/// </summary>
		public enum T_PROT_COMMANDS
		{
			COMMAND_PROT_FIRMWARE_UPDATE,
			COMMAND_PROT_PANEL_STATUS,
			COMMAND_PROT_RELOAD_DATA,
			COMMAND_PROT_API_ARM_PARTITION,
			COMMAND_PROT_API_GET_CODE_TYPE,
			COMMAND_PROT_API_GET_SCENARIO,
			COMMAND_PROT_API_GET_AREE,
			COMMAND_PROT_API_GET_TERMINAL_STATUS,
			COMMAND_PROT_API_ATTIVA_USCITE,
			COMMAND_PROT_API_BYPASS_ZONE,
			COMMAND_PROT_API_SET_TIME,
			COMMAND_PROT_API_GET_TIME,
			COMMAND_PROT_API_ARM_SCENARIO,
			COMMAND_PROT_API_GET_STATUS,
			COMMAND_STOP_BUS_ON_PANEL,
			COMMAND_RESTART_BUS_ON_PANEL,
			COMMAND_PROT_API_RESET_MEMORY,
			COMMAND_PROT_API_READ_PARAMETRI,
			COMMAND_PROT_API_LEGGI_LOGGER,
			COMMAND_PROT_API_PROGRAMMING_SESSION,
			COMMAND_PROT_API_READ_NET_TEST,
			COMMAND_PROT_API_SMARTLAN_RESULT,
			COMMAND_PROT_API_GET_DATI_SIA_IP,
			COMMAND_PROT_API_INFO_CENTRALE,
			COMMAND_PROT_API_READ_SIA_KEY,
			COMMAND_PROT_API_SL_SOCKET_DATA_END,
			COMMAND_PROT_API_GET_ZONE_NONPRONTE,
			COMMAND_PROT_API_GET_STATO_DISP,
			COMMAND_PROT_API_GET_KEYB_FB,
			COMMAND_PROT_API_GET_KEYB_KEY,
			COMMAND_PROT_API_GET_TIMERS,
			COMMAND_PROT_API_GET_LOGGER_RULES,
			COMMAND_PROT_API_BUS_ADV,
			COMMAND_PROT_API_ENABLE_PANEL,
			COMMAND_PROT_API_GET_ENABLE_STATUS,
			COMMAND_PROT_API_GET_BER,
			COMMAND_PROT_API_ENROLL_DEVICE,
			COMMAND_PROT_API_CHECK_DEVICE_ENROLLING,
			COMMAND_PROT_API_DELETE_WLS_DEVICE,
			COMMAND_PROT_API_GET_XVI300_DATA,
			COMMAND_PROT_API_GET_XVI300_READY,
			COMMAND_PROT_API_GET_PERIPHERAL,
			COMMAND_PROT_API_CLOUD_SET_STATUS,
			COMMAND_PROT_API_GET_DATI_TERMOSTATO,
			COMMAND_PROT_API_GET_LINGUA,
			COMMAND_PROT_API_GET_AREE_ZONE,
			COMMAND_PROT_API_GET_AREE_TAST,
			COMMAND_PROT_API_SET_PWD,
			COMMAND_PROT_API_WALK_TEST,
			COMMAND_PROT_API_GET_POWER_VALUES,
			COMMAND_PROT_API_SET_PROXI_ADDR,
			COMMAND_PROT_API_GET_STATO_DISP_300 = 58,
			COMMAND_PROT_API_ARM_SCENARIO_300,
			COMMAND_PROT_API_GET_ZONE_NONPRONTE_300,
			COMMAND_PROT_API_WALK_TEST_300,
			COMMAND_PROT_API_GET_DATI_TERMOSTATO_300,
			COMMAND_PROT_API_GET_RANDOM_TERMINAL,
			COMMAND_PROT_API_DATI_APP,
			COMMAND_PROT_API_ATTIVA_USCITE_MULTIPLE,
			COMMAND_PROT_API_WIFI_COM,
			COMMAND_PROT_API_KEY_ENROLL = 80,
			COMMAND_PROT_API_WLS_CONFIRM_AUTO_ENROLL,
			COMMAND_PROT_API_USB_PASSANTE_WIFI,
			COMMAND_PROT_API_SCHEDULER,
			COMMAND_PROT_API_SCHEDULER_TELEMETRY,
			COMMAND_PROT_API_CHANGE_PIN,
			COMMAND_PROT_API_ADD_NEW_PIN,
			COMMAND_PROT_API_TERMOSTATI_MULTIPLI,
			COMMAND_PROT_API_GET_EV_ALL_SAB_RT,
			COMMAND_PROT_API_CIAS_COMMAND,
			COMMAND_PROT_API_GET_WIFI_NETS,
			COMMAND_PROT_API_AP_WIFI_MANAGE,
			COMMAND_PROT_API_LANG_CODE_MANAGE,
			COMMAND_PROT_API_LICENSE_APPLIER,
			COMMAND_PROT_API_READ_GSM_4G_DATA,
			COMMAND_PROT_API_PRIMELAN_DATA,
			COMMAND_PROT_API_CHECK_SICUREZZA_IMPIANTO,
			COMMAND_PROT_API_GET_SIM_DATA,
			COMMAND_PROT_API_CRC_REQUEST,
			COMMAND_PROT_API_GET_STATO_DISP_2,
			COMMAND_PROT_API_GEN_COMMAND,
			COMMAND_PROT_API_QR_ADDRESS_ASSIGN,
			COMMAND_PROT_API_CONNECT_REMOTE = 103,
			COMMAND_PROT_API_COMM_REMOTE,
			COMMAND_PROT_CLEAR_SIGN = 65533,
			COMMAND_PROT_ERASE_MEMORY,
			COMMAND_PROT_LAST
		}

		/// <summary>
		/// One column as rebuilt into DDL. creatabelle writes nome and tipo, then lunghezza in
		/// parentheses only when tipo equals the VarChar name ignoring case, then notnull as
		/// stored. A null notnull concatenates as nothing.
		/// </summary>
		public struct campo
		{
			public string nome;

			public string lunghezza;

			public string tipo;

			public string notnull;
		}

		public struct generator
		{
			public string nomegen;
		}

		/// <summary>
		/// numero is kept as text. creatabelle orders the columns of an index by their position in
		/// the array, not by this value.
		/// </summary>
		public struct indice
		{
			public string nome;

			public string campo;

			public string numero;
		}

		public struct pr_key
		{
			public string nomecampo;

			public string pk_name;
		}

		public struct procedure
		{
			public string nomeproc;

			public string sourceproc;
		}

		/// <summary>
		/// creatabelle writes source after its own header ending in POSITION 0, so source holds the
		/// rest of the trigger statement.
		/// </summary>
		public struct trigger
		{
			public string nome;

			public string data;

			public string source;
		}

		private const string iv = "QWExcfTyUxxLOafO";

		/// <summary>
		/// Capacity of every fixed array of the snapshot types. It also bounds the table index j,
		/// which leggistruttura casts to byte.
		/// </summary>
		private const byte MAX_DATA = 250;

		/// <summary>
		/// TIPOREC values of STRUTTURA rows. leggistruttura selects tables with 0, then fields with
		/// 1 and triggers with 2 for each table, then all procedures with 4 and all generators with
		/// 3.
		/// </summary>
		private const byte ST_TABELLE = 0;

		private const byte ST_CAMPO = 1;

		private const byte ST_TRIGGER = 2;

		private const byte ST_GENERATOR = 3;

		private const byte ST_PROCEDURE = 4;

		/// <summary>
		/// Error codes that CodificaMessaggioErrore turns into text when Tipo is CSS. The codes 4
		/// and 112–117 map to string entries 100–106 in that order, and any other code maps to 107.
		/// </summary>
		public const int BADPARAMETER = 4;

		public const int CSSBADSERIAL = 112;

		public const int CSSDEVICEALREADYASSIGNED = 113;

		public const int CSSDISTRIBUTORMISMATCH = 114;

		public const int CSSDISTRIBUTORNOTAVAIL = 115;

		public const int CSSCODENOTAVAIL = 116;

		public const int CSSACCOUNTNOTVERIFIED = 117;

		/// <summary>
		/// Resource codes are numbered in three skin blocks of nineteen: skin 0 spans 2–20, skin 1
		/// spans 21–39 and skin 2 spans 40–58. Each block lists eight main buttons, a desktop,
		/// eight GIF buttons and two more GIFs, so a resource in skin s has its skin-0 code plus 19
		/// × s. For example, MAIN_BUTTON_3 of skin 2 is 5 + 38 = 43.
		/// </summary>
		public const int USBCOM_WRITE_BOOTLOADER = 0;

		public const int USBCOM_WRITE_NEW_FIRMWARE = 1;

		public const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0 = 2;

		public const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0 = 3;

		public const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0 = 4;

		public const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0 = 5;

		public const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0 = 6;

		public const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0 = 7;

		public const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0 = 8;

		public const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0 = 9;

		public const int USBCOM_WRITE_DESKTOP_SKIN_0 = 10;

		public const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_0 = 11;

		public const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 = 12;

		public const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_0 = 13;

		public const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_0 = 14;

		public const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_0 = 15;

		public const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_0 = 16;

		public const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_0 = 17;

		public const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_0 = 18;

		public const int USBCOM_WRITE_GIF_TALMENEX_SKIN_0 = 19;

		public const int USBCOM_WRITE_GIF_SDCARD_SKIN_0 = 20;

		public const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1 = 21;

		public const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1 = 22;

		public const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1 = 23;

		public const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1 = 24;

		public const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1 = 25;

		public const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1 = 26;

		public const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1 = 27;

		public const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1 = 28;

		public const int USBCOM_WRITE_DESKTOP_SKIN_1 = 29;

		public const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_1 = 30;

		public const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_1 = 31;

		public const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_1 = 32;

		public const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_1 = 33;

		public const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_1 = 34;

		public const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_1 = 35;

		public const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_1 = 36;

		public const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_1 = 37;

		public const int USBCOM_WRITE_GIF_TALMENEX_SKIN_1 = 38;

		public const int USBCOM_WRITE_GIF_SDCARD_SKIN_1 = 39;

		public const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2 = 40;

		public const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2 = 41;

		public const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2 = 42;

		public const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2 = 43;

		public const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2 = 44;

		public const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2 = 45;

		public const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2 = 46;

		public const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2 = 47;

		public const int USBCOM_WRITE_DESKTOP_SKIN_2 = 48;

		public const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_2 = 49;

		public const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_2 = 50;

		public const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_2 = 51;

		public const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_2 = 52;

		public const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_2 = 53;

		public const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_2 = 54;

		public const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_2 = 55;

		public const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 = 56;

		public const int USBCOM_WRITE_GIF_TALMENEX_SKIN_2 = 57;

		public const int USBCOM_WRITE_GIF_SDCARD_SKIN_2 = 58;

		public const int USBCOM_WRITE_FONT_1 = 59;

		public const int USBCOM_WRITE_FONT_2 = 60;

		public const int USBCOM_WRITE_FONT_3 = 61;

		public const int USBCOM_WRITE_FONT_1_GREEK = 62;

		public const int USBCOM_WRITE_FONT_2_GREEK = 63;

		public const int USBCOM_WRITE_FONT_3_GREEK = 64;

		public const int USBCOM_WRITE_CALDAIA_ON = 65;

		public const int USBCOM_WRITE_CALDO = 66;

		public const int USBCOM_WRITE_CLIMA_FREDDO = 67;

		public const int USBCOM_WRITE_BMP_RISPONDIT = 68;

		public const int USBCOM_WRITE_BMP_TELEASS = 69;

		public const int USBCOM_WRITE_BMP_ANTENNA_GSM = 70;

		public const int USBCOM_WRITE_BMP_CHIAVE_FALSA = 71;

		public const int USBCOM_WRITE_BMP_LINEA_TELEF = 72;

		public const int USBCOM_WRITE_BMP_SABOT_CENTRALE = 73;

		public const int USBCOM_WRITE_BMP_SABOT_PERIF = 74;

		public const int USBCOM_WRITE_BMP_SCOMP_PERIF = 75;

		public const int USBCOM_WRITE_BMP_MAINS_AC = 76;

		public const int USBCOM_WRITE_BMP_ZONE_OK = 77;

		public const int USBCOM_WRITE_BMP_GUASTI = 78;

		public const int USBCOM_WRITE_BMP_ALL_INSER = 79;

		public const int USBCOM_WRITE_BMP_RISPONDIT_BLINK = 80;

		public const int USBCOM_WRITE_BMP_TELEASS_BLINK = 81;

		public const int USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK = 82;

		public const int USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK = 83;

		public const int USBCOM_WRITE_BMP_LINEA_TELEF_BLINK = 84;

		public const int USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK = 85;

		public const int USBCOM_WRITE_BMP_SABOT_PERIF_BLINK = 86;

		public const int USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK = 87;

		public const int USBCOM_WRITE_BMP_MAINS_AC_BLINK = 88;

		public const int USBCOM_WRITE_BMP_ZONE_OK_BLINK = 89;

		public const int USBCOM_WRITE_BMP_GUASTI_BLINK = 90;

		public const int USBCOM_WRITE_BMP_ALL_INSER_BLINK = 91;

		public const int USBCOM_WRITE_LANGUAGES = 92;

		public const int USBCOM_WRITE_GIF_TAST_LOCKED = 93;

		public const int USBCOM_WRITE_GIF_PROXI_LOCKED = 94;

		public const int USBCOM_WRITE_BMP_SIAIP_NEXUS = 95;

		public const int USBCOM_WRITE_BMP_SMS_OUTGOING = 96;

		public const int USBCOM_WRITE_BMP_CALL_NEXUS = 97;

		public const int USBCOM_WRITE_BMP_CALL_ON_LAN = 98;

		public const int USBCOM_WRITE_GIF_MACCH_FOTOGR = 99;

		public const int USBCOM_WRITE_GIF_NOTA_MUSICALE = 100;

		public const int USBCOM_WRITE_GIF_SELEZIONATO = 101;

		public const int USBCOM_WRITE_GIF_ANNULLATO = 102;

		/// <summary>
		/// From here on the codes leave the sequential run. 65528–65535 and 32773 sit high in the
		/// 16-bit range, and 34048–34051 form their own group, while 103–105 continue the sequence
		/// after 102 even though they are declared among them.
		/// </summary>
		public const int USBCOM_STOP_TASK_DISPLAY = 65528;

		public const int USBCOM_WRITE_FILE_TO_SDCARD = 34048;

		public const int USBCOM_READ_FILE_FROM_SDCARD = 34049;

		public const int USBCOM_WRITE_MAPPE_MAPS = 103;

		public const int USBCOM_WRITE_MAPPE_MAPS4ME = 104;

		public const int USBCOM_READ_MAPPE_FROM_SF = 34050;

		public const int USBCOM_READ_MAPPE_ME_FROM_SF = 34051;

		public const int USBCOM_READ_MAPPE = 105;

		public const int USBCOM_RESET_ALIEN = 65529;

		public const int USBCOM_KNOCK_KNOCK = 65530;

		public const int USBCOM_ACK = 65531;

		public const int USBCOM_NACK = 65532;

		public const int USBCOM_TERMINATED = 65533;

		public const int USBCOM_CONTINUE = 65534;

		public const int USBCOM_VOID = 65535;

		public const int USBCOM_READ_ALIEN_VERSIONE = 32773;

		/// <summary>
		/// Positions in parametri. elencotabellefb switches on the same numbers, written there as
		/// literals.
		/// </summary>
		private const byte DB_TABELLE = 0;

		private const byte DB_PRIKEYS = 1;

		private const byte DB_TRIGGER = 2;

		private const byte DB_INDEXES = 3;

		private const byte DB_GENERATOR = 4;

		private const byte DB_PROCEDURE = 5;

		/// <summary>
		/// Column positions in the GetSchema result rows. The readers index ItemArray with the same
		/// numbers written as literals: GetTabelle uses 3 and 2, GetPK 2, 5 and 3, GetTrigger 2, 3
		/// and 8, GetIndexes 2, 3, 5 and 6, GetGenerators 3 and 2, and GetProcedure 2 and 5.
		/// Editing a constant alone therefore changes nothing.
		/// </summary>
		private const byte TABLE_NAME = 2;

		private const byte TABLE_TYPE = 3;

		private const byte FIELD_NAME = 0;

		private const byte FIELD_SIZE = 2;

		private const byte FIELD_TYPE = 5;

		private const byte FIELD_NULL = 8;

		private const byte PK_NAME = 5;

		private const byte PK_FIELD = 3;

		private const byte PK_TB_NAME = 2;

		private const byte TR_NAME = 3;

		private const byte TR_SOURCE = 8;

		private const byte TR_TB_NAME = 2;

		private const byte IDX_TB_NAME = 2;

		private const byte IDX_NAME = 3;

		private const byte IDX_FIELD = 5;

		private const byte IDX_NUMERO = 6;

		private const byte GEN_TB_TYPE = 3;

		private const byte GEN_NAME = 2;

		private const byte PRO_NAME = 2;

		private const byte PRO_SOURCE = 5;

		/// <summary>
		/// When true, the SetBit family numbers bits from the top: SetBit maps quale to 8 − quale,
		/// so positions run 1–8 (or up to 16, 32 or 64 in the wider forms). A larger quale makes
		/// Convert.ToByte throw OverflowException. The flag is static, so switching it affects
		/// every caller at once.
		/// </summary>
		public static bool BitPositionInverted = false;

		/// <summary>
		/// Transaction shared by leggistruttura, creageneratori, creaprocedure, creatabelle,
		/// dettagliorecord and PulisciCampiPasswordInChiaro_CLIENTI. Each of them assigns a fresh
		/// transaction at start, so the field refers to the transaction of the most recent call.
		/// </summary>
		private static FbTransaction fbTrans = null;

		/// <summary>
		/// Schema collection names for FbConnection.GetSchema, read by index in elencotabellefb.
		/// The order matters. Tables come first because the later readers loop over the table list.
		/// Primary keys come before indexes because GetIndexes drops any index whose name matches a
		/// key.
		/// </summary>
		private static string[] parametri = new string[6] { "Tables", "PrimaryKeys", "Triggers", "Indexes", "Generators", "Procedures" };

		/// <summary>
		/// Key bytes rebuilt by LoadKey on every EncryptString and DecryptString call. The locals
		/// named keyb in the customer methods are separate strings that hide this field.
		/// </summary>
		private static byte[] keyb;

		/// <summary>
		/// LoadKey parses each of the 32 characters as one decimal digit, so only the characters
		/// 0–9 may appear here.
		/// </summary>
		private const string MyKey = "00000000000000000000000000000000";

		/// <summary>
		/// Device codes. ConvertiIndirizzoPeriferica switches on the same values: 0, 253, 254 and
		/// 255 leave the start address unchanged, 43 is addressed like 1, and 107 like 7 plus an
		/// extra offset.
		/// </summary>
		public const byte EEPROM_NOPRG = 253;

		public const byte EEPROM = byte.MaxValue;

		public const byte EEFLASH = 254;

		public const byte RAM = 0;

		public const byte PROXY = 1;

		public const byte TASTIERA = 2;

		public const byte EXPANDER = 3;

		public const byte SIRENA = 5;

		public const byte ISOLATORE = 6;

		public const byte NEXUS = 7;

		public const byte SENSVIDEO = 8;

		public const byte IB200 = 9;

		public const byte BS200 = 10;

		public const byte SONDA_TEMPERATURA = 11;

		public const byte TAPPARELLA = 13;

		public const byte NEBBIOGENO = 15;

		public const byte STAZIONE_ALIMENTAZIONE = 16;

		public const byte PROXY_ZONA = 43;

		public const byte NEXUS_EEPROM = 107;

		public const bool _GestisciSondaTermica = false;

		public static bool FastWrite = false;

		/// <summary>
		/// Sixteen bytes, one AES block, passed as the IV by both EncryptString and DecryptString;
		/// the round trip depends on both using this same array.
		/// </summary>
		private static byte[] ivb = new byte[16]
		{
			10, 61, 25, 12, 122, 120, 80, 248, 13, 182,
			196, 212, 176, 46, 23, 85
		};
		/// <summary>
		/// Build number of the running program. CompareVersions reports an update when the
		/// manifest's build field is greater than this value.
		/// </summary>
		public static int SoftwareBuildVers = 14;

		/// <summary>
		/// Filled from the manifest line by ReadManifest. They stay null until a read succeeds and
		/// keep their previous values when a later read fails.
		/// </summary>
		public static string _ManifestVersion;

		public static string _ManifestUrl;

		public static string _ManifestFile;

		public static string _ManifestXml;

		public static string _ManifestChangeLogVers;

		public static string _ManifestBuildVers;

		public static string _ManifestVersionNEW;

		/// <summary>
		/// Skin colour parts. SetBorderGrid reads them each time it runs, and the Skin_Gen_Main
		/// initialiser reads them once.
		/// </summary>
		public static int Skin_Gen_R = 164;

		public static int Skin_Gen_G = 55;

		public static int Skin_Gen_B = 58;

		public static int Skin_Font_R = 255;

		public static int Skin_Font_G = 255;

		public static int Skin_Font_B = 255;

		/// <summary>
		/// Maps the byte sentinel 255 to -1 and passes every other value through.
		/// ConvertiIndiceToByte is its inverse, so 7 ↔ 7 and 255 ↔ -1.
		/// </summary>
		public static int ConvertiByteToIndice(byte valore)
		{
			if (valore == byte.MaxValue)
			{
				return -1;
			}
			return valore;
		}

		public static byte ConvertiIndiceToByte(int valore)
		{
			if (valore == -1)
			{
				return byte.MaxValue;
			}
			return (byte)valore;
		}

		/// <summary>
		/// Shifts a zero-based stored byte to a one-based index in which 0 means none: 255 → 0, 0 →
		/// 1, 4 → 5. ConvertiIndiceToByteFrom0 reverses it, taking both 0 and -1 to 255 and n to n
		/// − 1, so 5 → 4.
		/// </summary>
		public static int ConvertiByteToIndiceFrom0(byte valore)
		{
			if (valore == byte.MaxValue)
			{
				return 0;
			}
			return valore + 1;
		}

		public static byte ConvertiIndiceToByteFrom0(int valore)
		{
			if (valore == 0 || valore == -1)
			{
				return byte.MaxValue;
			}
			return (byte)(valore - 1);
		}

		/// <summary>
		/// Converts a digit string from one base (2–36) to another, passing through a double.
		/// Invalid bases, blank input or a digit outside baseIn return "-". For example, "1F" from
		/// base 16 to base 10: '1' adds 1 × 16 and 'F' adds 15 × 1, giving "31".
		/// </summary>
		public static string ConvertAny2Any(string valueIn, int baseIn, int baseOut)
		{
			string result = "-";
			// Upper-casing first lets lower-case letters count as the digits above 9.
			valueIn = valueIn.ToUpper();
			if (baseIn < 2 || baseIn > 36 || baseOut < 2 || baseOut > 36)
			{
				return result;
			}
			if (valueIn.Trim().Length == 0)
			{
				return result;
			}
			// Equal bases return before any digit is checked, so invalid digits come back
			// unchanged.
			if (baseIn == baseOut)
			{
				return valueIn;
			}
			double valore = 0.0;
			try
			{
				if (baseIn == 10)
				{
					// Base-10 input goes through double.Parse with the current culture, so it may
					// carry a sign or decimals, unlike input handled by the digit loop below.
					valore = double.Parse(valueIn);
				}
				else
				{
					char[] cifre = valueIn.ToCharArray();
					// esponente starts at the digit count and drops before each digit is added, so
					// the leftmost digit gets the highest power.
					int esponente = cifre.Length;
					foreach (char value in cifre)
					{
						int cifra = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(value);
						if (cifra < 0 || cifra > baseIn - 1)
						{
							return result;
						}
						esponente--;
						valore += (double)cifra * Math.Pow(baseIn, esponente);
					}
				}
				if (baseOut == 10)
				{
					result = valore.ToString();
				}
				else
				{
					result = "";
					// Repeated division produces digits from the least significant end, each
					// remainder prepended. For example, 5 in base 2 gives remainders 1, 0, 1 and
					// the string "101". A value not above zero skips the loop and ends as "0"
					// below.
					while (valore > 0.0)
					{
						int resto = (int)(valore % (double)baseOut);
						valore = (valore - (double)resto) / (double)baseOut;
						result = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(resto, 1) + result;
					}
				}
				if (result == "")
				{
					result = "0";
				}
			}
			catch (Exception ex)
			{
				// The message of any exception becomes the return value, so a caller receives text
				// in place of digits.
				result = ex.Message;
			}
			return result;
		}

		/// <summary>
		/// Fills a snapshot from the live schema of fbConn. elencotabellefb runs first because
		/// dettagliorecord loops over the table names it stores. dettagliorecord then rewrites each
		/// table's field list from the columns a query returns.
		/// </summary>
		public static void leggidati(struct_db mystruct, listpro mylistpro, listgen mylistgen, FbConnection fbConn)
		{
			elencotabellefb(mystruct, mylistpro, mylistgen, fbConn);
			dettagliorecord(mystruct, fbConn);
		}

		/// <summary>
		/// Fills a snapshot from the STRUTTURA table of fbConn instead of the live schema. Tables
		/// (TIPOREC 0) are read first, because the field and trigger passes run one query for each
		/// table found. Procedures and generators follow as single queries. The transaction is used
		/// only for reading and is disposed without a commit.
		/// </summary>
		public static void leggistruttura(struct_db strtrans, listpro stmylistpro, listgen stmylistgen, FbConnection fbConn)
		{
			fbTrans = fbConn.BeginTransaction();
			FbCommand selectCommand = new FbCommand("SELECT * FROM STRUTTURA WHERE TIPOREC = @trec", fbConn, fbTrans);
			FbDataAdapter fbDataAdapter = new FbDataAdapter(selectCommand);
			fbDataAdapter.SelectCommand.Parameters.Add("@trec", ST_TABELLE);
			DataSet dataSet = new DataSet();
			fbDataAdapter.Fill(dataSet, "STRUTTURA");
			// count restarts at 0 because tabstrutturatoStTab appends at tabelle[count].
			strtrans.count = 0;
			for (int i = 0; i < dataSet.Tables["STRUTTURA"].Rows.Count; i++)
			{
				tabstrutturatoStTab(dataSet.Tables["STRUTTURA"].Rows[i], strtrans);
			}
			fbDataAdapter.Dispose();
			dataSet.Dispose();
			for (int j = 0; j < strtrans.count; j++)
			{
				fbDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM STRUTTURA WHERE TABELLA = @nometab AND TIPOREC = @trec", fbConn, fbTrans));
				fbDataAdapter.SelectCommand.Parameters.Add("@nometab", strtrans.tabelle[j].nometab);
				fbDataAdapter.SelectCommand.Parameters.Add("@trec", ST_CAMPO);
				dataSet = new DataSet();
				fbDataAdapter.Fill(dataSet, "STRUTTURA");
				// A table with no field rows is not passed to tabstrutturatoStCampo, so its campi,
				// keys and indexes keep whatever they held before.
				if (dataSet.Tables["STRUTTURA"].Rows.Count > 0)
				{
					// j fits in a byte because j < count ≤ MAX_DATA.
					tabstrutturatoStCampo(dataSet.Tables["STRUTTURA"].Rows, (byte)j, strtrans);
				}
			}
			fbDataAdapter.Dispose();
			dataSet.Dispose();
			for (int j = 0; j < strtrans.count; j++)
			{
				fbDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM STRUTTURA WHERE TABELLA = @nometab AND TIPOREC = @trec", fbConn, fbTrans));
				fbDataAdapter.SelectCommand.Parameters.Add("@nometab", strtrans.tabelle[j].nometab);
				fbDataAdapter.SelectCommand.Parameters.Add("@trec", ST_TRIGGER);
				dataSet = new DataSet();
				fbDataAdapter.Fill(dataSet, "STRUTTURA");
				if (dataSet.Tables["STRUTTURA"].Rows.Count > 0)
				{
					tabstrutturatoStTrig(dataSet.Tables["STRUTTURA"].Rows, (byte)j, strtrans);
				}
			}
			fbDataAdapter.Dispose();
			dataSet.Dispose();
			fbDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM STRUTTURA WHERE TIPOREC = @trec", fbConn, fbTrans));
			fbDataAdapter.SelectCommand.Parameters.Add("@trec", ST_PROCEDURE);
			dataSet = new DataSet();
			fbDataAdapter.Fill(dataSet, "STRUTTURA");
			// The procedure and generator lists are replaced only when rows exist; with none, they
			// keep their previous count.
			if (dataSet.Tables["STRUTTURA"].Rows.Count > 0)
			{
				tabstrutturatoStProc(dataSet.Tables["STRUTTURA"].Rows, stmylistpro);
			}
			fbDataAdapter.Dispose();
			dataSet.Dispose();
			FbCommand selectCommand2 = new FbCommand("SELECT * FROM STRUTTURA WHERE TIPOREC = @trec", fbConn, fbTrans);
			fbDataAdapter = new FbDataAdapter(selectCommand2);
			fbDataAdapter.SelectCommand.Parameters.Add("@trec", ST_GENERATOR);
			dataSet = new DataSet();
			fbDataAdapter.Fill(dataSet, "STRUTTURA");
			if (dataSet.Tables["STRUTTURA"].Rows.Count > 0)
			{
				tabstrutturatoStGen(dataSet.Tables["STRUTTURA"].Rows, stmylistgen);
			}
			fbDataAdapter.Dispose();
			dataSet.Dispose();
			selectCommand2.Dispose();
			fbTrans.Dispose();
		}

		/// <summary>
		/// Exact, case-sensitive name match among the first count entries. esiteprocedura and the
		/// esiste* helpers below follow the same pattern.
		/// </summary>
		private static bool esitegeneratore(string nomegen, listgen mygen)
		{
			for (int i = 0; i < mygen.count; i++)
			{
				if (nomegen == mygen.gens[i].nomegen)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Creates in fbConn every generator of genOri whose name is absent from genDes, one CREATE
		/// GENERATOR each, inside one transaction committed at the end. For example, genOri {G1,
		/// G2} and genDes {G2} run only CREATE GENERATOR G1. With an empty genOri nothing runs and
		/// the transaction is disposed uncommitted.
		/// </summary>
		public static void creageneratori(listgen genOri, listgen genDes, FbConnection fbConn)
		{
			FbCommand fbCommand = new FbCommand();
			fbTrans = fbConn.BeginTransaction();
			fbCommand.Connection = fbConn;
			fbCommand.Transaction = fbTrans;
			if (genOri.count > 0)
			{
				for (int i = 0; i < genOri.count; i++)
				{
					if (!esitegeneratore(genOri.gens[i].nomegen, genDes))
					{
						fbCommand.CommandText = "CREATE GENERATOR " + genOri.gens[i].nomegen;
						fbCommand.Prepare();
						fbCommand.ExecuteNonQuery();
					}
				}
				fbTrans.Commit();
			}
			fbCommand.Dispose();
			fbTrans.Dispose();
		}

		private static bool esiteprocedura(string nomeproc, listpro mypro)
		{
			for (int i = 0; i < mypro.count; i++)
			{
				if (nomeproc == mypro.procs[i].nomeproc)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Same pattern for procedures. Each missing procedure is created with the fixed header
		/// RETURNS(ID INTEGER) AS followed by its stored body, so every copied procedure gets that
		/// signature whatever the original declared.
		/// </summary>
		public static void creaprocedure(listpro proOri, listpro proDes, FbConnection fbConn)
		{
			FbCommand fbCommand = new FbCommand();
			fbTrans = fbConn.BeginTransaction();
			fbCommand.Connection = fbConn;
			fbCommand.Transaction = fbTrans;
			if (proOri.count > 0)
			{
				for (int i = 0; i < proOri.count; i++)
				{
					if (!esiteprocedura(proOri.procs[i].nomeproc, proDes))
					{
						fbCommand.CommandText = "CREATE PROCEDURE " + proOri.procs[i].nomeproc + " RETURNS(ID INTEGER) AS " + proOri.procs[i].sourceproc;
						fbCommand.Prepare();
						fbCommand.ExecuteNonQuery();
					}
				}
				fbTrans.Commit();
			}
			fbCommand.Dispose();
			fbTrans.Dispose();
		}

		private static bool esisteTabella(string nometab, struct_db stVer)
		{
			for (int i = 0; i < stVer.count; i++)
			{
				if (stVer.tabelle[i].nometab == nometab)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Searches the fields of the table at index tabella of stVer. creatabelle passes the
		/// origin's index here.
		/// </summary>
		private static bool esisteCampo(string nomecampo, int tabella, struct_db stVer)
		{
			for (int i = 0; i < stVer.tabelle[tabella].campicount; i++)
			{
				if (stVer.tabelle[tabella].campi[i].nome == nomecampo)
				{
					return true;
				}
			}
			return false;
		}

		private static bool esistepk(string pk, int tabella, struct_db stVer)
		{
			for (int i = 0; i < stVer.tabelle[tabella].pkcount; i++)
			{
				if (stVer.tabelle[tabella].pr_keys[i].pk_name == pk)
				{
					return true;
				}
			}
			return false;
		}

		private static bool esisteindice(string indname, int tabella, struct_db stVer)
		{
			for (int i = 0; i < stVer.tabelle[tabella].incount; i++)
			{
				if (stVer.tabelle[tabella].indici[i].nome == indname)
				{
					return true;
				}
			}
			return false;
		}

		private static bool esistetrigger(string trname, int tabella, struct_db stVer)
		{
			for (int i = 0; i < stVer.tabelle[tabella].trcount; i++)
			{
				if (stVer.tabelle[tabella].triggers[i].nome == trname)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Replays the origin snapshot onto fbConn. A table missing from stDes is created whole,
		/// with its primary key, indexes and triggers. An existing table gets only the fields, key,
		/// indexes and triggers that stDes lacks. Each table runs in its own transaction, committed
		/// after its last statement, so an exception leaves earlier tables committed and reaches
		/// the caller.
		/// </summary>
		public static void creatabelle(struct_db stOri, struct_db stDes, FbConnection fbConn)
		{
			FbCommand fbCommand = new FbCommand();
			fbCommand.Connection = fbConn;
			string sql = "";
			for (int i = 0; i < stOri.count; i++)
			{
				if (!esisteTabella(stOri.tabelle[i].nometab, stDes))
				{
					fbTrans = fbConn.BeginTransaction();
					fbCommand.Transaction = fbTrans;
					sql = "CREATE TABLE " + stOri.tabelle[i].nometab + " (";
					for (int j = 0; j < stOri.tabelle[i].campicount; j++)
					{
						// Only VarChar fields get a length in parentheses, compared with the
						// FbDbType name ignoring case. For example, nome CODE, tipo VARCHAR,
						// lunghezza 10 and notnull NOT NULL give "CODE VARCHAR(10) NOT NULL,".
						if (stOri.tabelle[i].campi[j].tipo.ToLower() == FbDbType.VarChar.ToString().ToLower())
						{
							sql = sql + stOri.tabelle[i].campi[j].nome + " " + stOri.tabelle[i].campi[j].tipo + "(" + stOri.tabelle[i].campi[j].lunghezza + ") " + stOri.tabelle[i].campi[j].notnull + ",";
						}
						else
						{
							sql = sql + stOri.tabelle[i].campi[j].nome + " " + stOri.tabelle[i].campi[j].tipo + " " + stOri.tabelle[i].campi[j].notnull + ",";
						}
					}
					// Drops the comma after the last field before closing the column list.
					sql = sql.Remove(sql.Length - 1, 1);
					sql += ")";
					fbCommand.CommandText = sql;
					fbCommand.Prepare();
					fbCommand.ExecuteNonQuery();
					if (stOri.tabelle[i].pkcount > 0)
					{
						// The constraint takes its name from the first key entry and lists all key
						// fields in order, for example PK_T over (ID,ANNO).
						sql = "ALTER TABLE " + stOri.tabelle[i].nometab + " ADD CONSTRAINT " + stOri.tabelle[i].pr_keys[0].pk_name + " PRIMARY KEY (";
						for (int j = 0; j < stOri.tabelle[i].pkcount; j++)
						{
							sql = sql + stOri.tabelle[i].pr_keys[j].nomecampo + ",";
						}
						sql = sql.Remove(sql.Length - 1, 1);
						sql += ")";
						fbCommand.CommandText = sql;
						fbCommand.Prepare();
						fbCommand.ExecuteNonQuery();
					}
					if (stOri.tabelle[i].incount > 0)
					{
						string nomeIndice = "";
						sql = "";
						// Index entries are grouped by runs of equal nome. A new name flushes the
						// previous group as one CREATE INDEX and starts a new column list. Entries
						// (I1,A), (I1,B), (I2,C) give I1 over (A,B) inside the loop and I2 over
						// (C) after it. Equal names that are not adjacent produce two statements
						// with the same name.
						for (int j = 0; j < stOri.tabelle[i].incount; j++)
						{
							if (nomeIndice == "")
							{
								nomeIndice = stOri.tabelle[i].indici[j].nome;
								sql = "(" + stOri.tabelle[i].indici[j].campo + ",";
							}
							else if (nomeIndice == stOri.tabelle[i].indici[j].nome)
							{
								sql = sql + stOri.tabelle[i].indici[j].campo + ",";
							}
							else
							{
								sql = "CREATE INDEX \"" + nomeIndice + " \" ON " + stOri.tabelle[i].nometab + " " + sql;
								sql = sql.Remove(sql.Length - 1, 1);
								sql += ")";
								fbCommand.CommandText = sql;
								fbCommand.Prepare();
								fbCommand.ExecuteNonQuery();
								nomeIndice = stOri.tabelle[i].indici[j].nome;
								sql = "(" + stOri.tabelle[i].indici[j].campo + ",";
							}
						}
						// The last group is never flushed inside the loop, so it is written here.
						sql = "CREATE INDEX \"" + nomeIndice + " \" ON " + stOri.tabelle[i].nometab + " " + sql;
						sql = sql.Remove(sql.Length - 1, 1);
						sql += ")";
						fbCommand.CommandText = sql;
						fbCommand.Prepare();
						fbCommand.ExecuteNonQuery();
					}
					if (stOri.tabelle[i].trcount > 0)
					{
						for (int j = 0; j < stOri.tabelle[i].trcount; j++)
						{
							// Every trigger is recreated as ACTIVE BEFORE INSERT POSITION 0 with
							// its stored source appended, whatever event or position it had at the
							// origin.
							fbCommand.CommandText = "CREATE TRIGGER " + stOri.tabelle[i].triggers[j].nome + " FOR " + stOri.tabelle[i].nometab + " ACTIVE BEFORE INSERT POSITION 0 " + stOri.tabelle[i].triggers[j].source;
							fbCommand.Prepare();
							fbCommand.ExecuteNonQuery();
						}
					}
					fbTrans.Commit();
					continue;
				}
				// This is the branch for an existing table. The lookups below pass the origin
				// index i into stDes, so they compare with the table at the same position in the
				// destination. Both snapshots must therefore list their tables in the same order.
				fbTrans = fbConn.BeginTransaction();
				fbCommand.Transaction = fbTrans;
				sql = "";
				for (int j = 0; j < stOri.tabelle[i].campicount; j++)
				{
					if (!esisteCampo(stOri.tabelle[i].campi[j].nome, i, stDes))
					{
						if (stOri.tabelle[i].campi[j].tipo.ToLower() == FbDbType.VarChar.ToString().ToLower())
						{
							sql = sql + stOri.tabelle[i].campi[j].nome + " " + stOri.tabelle[i].campi[j].tipo + "(" + stOri.tabelle[i].campi[j].lunghezza + ") " + stOri.tabelle[i].campi[j].notnull;
						}
						else
						{
							sql = sql + stOri.tabelle[i].campi[j].nome + " " + stOri.tabelle[i].campi[j].tipo + " " + stOri.tabelle[i].campi[j].notnull;
						}
						// Each missing field gets its own ALTER TABLE ADD statement, without the
						// trailing comma used in CREATE TABLE.
						sql = "ALTER TABLE " + stOri.tabelle[i].nometab + " ADD " + sql;
						fbCommand.CommandText = sql;
						fbCommand.Prepare();
						fbCommand.ExecuteNonQuery();
						sql = "";
					}
				}
				if (stOri.tabelle[i].pkcount > 0)
				{
					// If any key entry's name is missing from the destination, the whole key is
					// added once, named after the first entry, and the loop stops.
					for (int j = 0; j < stOri.tabelle[i].pkcount; j++)
					{
						if (!esistepk(stOri.tabelle[i].pr_keys[j].pk_name, i, stDes))
						{
							sql = "ALTER TABLE " + stOri.tabelle[i].nometab + " ADD CONSTRAINT " + stOri.tabelle[i].pr_keys[0].pk_name + " PRIMARY KEY (";
							for (int k = 0; k < stOri.tabelle[i].pkcount; k++)
							{
								sql = sql + stOri.tabelle[i].pr_keys[k].nomecampo + ",";
							}
							sql = sql.Remove(sql.Length - 1, 1);
							sql += ")";
							fbCommand.CommandText = sql;
							fbCommand.Prepare();
							fbCommand.ExecuteNonQuery();
							break;
						}
					}
				}
				if (stOri.tabelle[i].incount > 0)
				{
					string nomeIndice = "";
					sql = "";
					for (int j = 0; j < stOri.tabelle[i].incount; j++)
					{
						// Only missing index entries join the grouping, which flushes as in the
						// new-table branch. sql stays empty when nothing is missing, so the final
						// statement is skipped.
						if (!esisteindice(stOri.tabelle[i].indici[j].nome, i, stDes))
						{
							if (nomeIndice == "")
							{
								nomeIndice = stOri.tabelle[i].indici[j].nome;
								sql = "(" + stOri.tabelle[i].indici[j].campo + ",";
							}
							else if (nomeIndice == stOri.tabelle[i].indici[j].nome)
							{
								sql = sql + stOri.tabelle[i].indici[j].campo + ",";
							}
							else
							{
								sql = "CREATE INDEX \"" + nomeIndice + " \" ON " + stOri.tabelle[i].nometab + " " + sql;
								sql = sql.Remove(sql.Length - 1, 1);
								sql += ")";
								fbCommand.CommandText = sql;
								fbCommand.Prepare();
								fbCommand.ExecuteNonQuery();
								nomeIndice = stOri.tabelle[i].indici[j].nome;
								sql = "(" + stOri.tabelle[i].indici[j].campo + ",";
							}
						}
					}
					if (sql != "")
					{
						sql = "CREATE INDEX \"" + nomeIndice + "\" ON " + stOri.tabelle[i].nometab + " " + sql;
						sql = sql.Remove(sql.Length - 1, 1);
						sql += ")";
						fbCommand.CommandText = sql;
						fbCommand.Prepare();
						fbCommand.ExecuteNonQuery();
						sql = "";
					}
				}
				if (stOri.tabelle[i].trcount > 0)
				{
					for (int j = 0; j < stOri.tabelle[i].trcount; j++)
					{
						if (!esistetrigger(stOri.tabelle[i].triggers[j].nome, i, stDes))
						{
							fbCommand.CommandText = "CREATE TRIGGER " + stOri.tabelle[i].triggers[j].nome + " FOR " + stOri.tabelle[i].nometab + " ACTIVE BEFORE INSERT POSITION 0 " + stOri.tabelle[i].triggers[j].source;
							fbCommand.Prepare();
							fbCommand.ExecuteNonQuery();
						}
					}
				}
				fbTrans.Commit();
			}
			fbCommand.Dispose();
			fbTrans.Dispose();
		}

		/// <summary>
		/// Keeps only schema rows whose column 3 reads exactly TABLE, storing their names in order
		/// from index 0; rows of any other type are skipped.
		/// </summary>
		private static void GetTabelle(DataTable dt, struct_db mystruct)
		{
			mystruct.count = 0;
			int posizione = 0;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				if (dt.Rows[i].ItemArray[3].ToString() == "TABLE")
				{
					mystruct.tabelle[posizione].nometab = dt.Rows[i].ItemArray[2].ToString();
					mystruct.count++;
					posizione++;
				}
			}
		}

		/// <summary>
		/// Returns max(NomeCampo) + 1 from Tabella, over a connection of its own. For example, a
		/// highest NUMEROSERIE of 41 gives 42. On an empty table max yields NULL, Convert.ToInt32
		/// throws, and the catch returns 1, the same answer as for any other failure. Table and
		/// field names go into the SQL text as given.
		/// </summary>
		public static int GetMaxID(string nomedata, string Tabella, string NomeCampo)
		{
			FbConnection fbConn = new FbConnection { };
			DataSet dataSet = new DataSet();
			try
			{
				ApriChiudiConnessione(ref fbConn, "", "", nomedata, true);
				string selectCommandText = "";
				selectCommandText += $" SELECT max({NomeCampo}) AS MAXID FROM {Tabella}";
				new FbDataAdapter(new FbCommand(selectCommandText, fbConn)).Fill(dataSet);
				((System.Data.Common.DbConnection)fbConn).Close();
				fbConn = null;
				if (dataSet.Tables[0].Rows.Count == 0)
				{
					return 1;
				}
				return Convert.ToInt32(dataSet.Tables[0].Rows[0]["MAXID"]) + 1;
			}
			catch
			{
				return 1;
			}
		}

		/// <summary>
		/// For each table, scans every primary-key schema row and keeps those naming that table,
		/// recording the constraint name and the field. It runs after GetTabelle, which supplies
		/// the names.
		/// </summary>
		private static void GetPK(DataTable dt, struct_db mystruct)
		{
			for (int i = 0; i < mystruct.count; i++)
			{
				int posizione = 0;
				mystruct.tabelle[i].pkcount = 0;
				for (int j = 0; j < dt.Rows.Count; j++)
				{
					if (dt.Rows[j].ItemArray[2].ToString() == mystruct.tabelle[i].nometab)
					{
						mystruct.tabelle[i].pr_keys[posizione].pk_name = dt.Rows[j].ItemArray[5].ToString();
						mystruct.tabelle[i].pr_keys[posizione].nomecampo = dt.Rows[j].ItemArray[3].ToString();
						mystruct.tabelle[i].pkcount++;
						posizione++;
					}
				}
			}
		}

		private static void GetTrigger(DataTable dt, struct_db mystruct)
		{
			for (int i = 0; i < mystruct.count; i++)
			{
				int posizione = 0;
				mystruct.tabelle[i].trcount = 0;
				for (int j = 0; j < dt.Rows.Count; j++)
				{
					if (dt.Rows[j].ItemArray[2].ToString() == mystruct.tabelle[i].nometab)
					{
						mystruct.tabelle[i].triggers[posizione].nome = dt.Rows[j].ItemArray[3].ToString();
						mystruct.tabelle[i].triggers[posizione].source = dt.Rows[j].ItemArray[8].ToString();
						posizione++;
						mystruct.tabelle[i].trcount++;
					}
				}
			}
		}

		/// <summary>
		/// Stores each index row of a table unless its name equals one of that table's key names,
		/// so the index behind a primary key is not created again beside the constraint. The check
		/// walks all MAX_DATA key slots; unused slots hold null and never match.
		/// </summary>
		private static void GetIndexes(DataTable dt, struct_db mystruct)
		{
			for (int i = 0; i < mystruct.count; i++)
			{
				int posizione = 0;
				mystruct.tabelle[i].incount = 0;
				for (int j = 0; j < dt.Rows.Count; j++)
				{
					if (dt.Rows[j].ItemArray[2].ToString() != mystruct.tabelle[i].nometab)
					{
						continue;
					}
					bool isChiavePrimaria = false;
					for (int k = 0; k < MAX_DATA; k++)
					{
						if (mystruct.tabelle[i].pr_keys[k].pk_name == dt.Rows[j].ItemArray[3].ToString())
						{
							isChiavePrimaria = true;
						}
					}
					if (!isChiavePrimaria)
					{
						mystruct.tabelle[i].indici[posizione].nome = dt.Rows[j].ItemArray[3].ToString();
						mystruct.tabelle[i].indici[posizione].campo = dt.Rows[j].ItemArray[5].ToString();
						mystruct.tabelle[i].indici[posizione].numero = dt.Rows[j].ItemArray[6].ToString();
						posizione++;
						mystruct.tabelle[i].incount++;
					}
				}
			}
		}

		/// <summary>
		/// Keeps rows whose column 3 is not the text "1" and stores the names from column 2.
		/// </summary>
		private static void GetGenerators(DataTable dt, listgen mylistgen)
		{
			int posizione = 0;
			mylistgen.count = 0;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				if (dt.Rows[i].ItemArray[3].ToString() != "1")
				{
					mylistgen.gens[posizione].nomegen = dt.Rows[i].ItemArray[2].ToString();
					mylistgen.count++;
					posizione++;
				}
			}
		}

		/// <summary>
		/// Takes every procedure row, with the name from column 2 and the body from column 5.
		/// </summary>
		private static void GetProcedure(DataTable dt, listpro mylistpro)
		{
			mylistpro.count = 0;
			int posizione = 0;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				mylistpro.procs[posizione].nomeproc = dt.Rows[i].ItemArray[2].ToString();
				mylistpro.procs[posizione].sourceproc = dt.Rows[i].ItemArray[5].ToString();
				mylistpro.count++;
				posizione++;
			}
		}

		/// <summary>
		/// Runs the six schema readers in parametri order, one GetSchema call each, and returns the
		/// table count, which fits a byte because it is at most MAX_DATA.
		/// </summary>
		private static byte elencotabellefb(struct_db mystruct, listpro mylistpro, listgen mylistgen, FbConnection fbConn)
		{
			DataTable dataTable = new DataTable();
			for (int i = 0; i < parametri.Length; i++)
			{
				dataTable = fbConn.GetSchema(parametri[i]);
				switch (i)
				{
				case 0:
					GetTabelle(dataTable, mystruct);
					break;
				case 1:
					GetPK(dataTable, mystruct);
					break;
				case 2:
					GetTrigger(dataTable, mystruct);
					break;
				case 3:
					GetIndexes(dataTable, mystruct);
					break;
				case 4:
					GetGenerators(dataTable, mylistgen);
					break;
				case 5:
					GetProcedure(dataTable, mylistpro);
					break;
				}
			}
			return (byte)mystruct.count;
		}

		/// <summary>
		/// Appends one table name. A NULL TABELLA makes the string cast throw InvalidCastException.
		/// </summary>
		private static void tabstrutturatoStTab(DataRow myRow, struct_db strtrans)
		{
			strtrans.tabelle[strtrans.count].nometab = (string)myRow["TABELLA"];
			strtrans.count++;
		}

		/// <summary>
		/// Rebuilds one table's fields from its STRUTTURA rows, one row per field. A row with
		/// PR_KEY &gt; 0 is also added to the key list, and one with INDICE &gt; 0 to the index
		/// list under IND_NAME, so a composite key or index comes out in field-row order. NULL in
		/// PR_KEY or INDICE makes Convert.ToInt16 throw.
		/// </summary>
		private static void tabstrutturatoStCampo(DataRowCollection myRowColl, byte tab, struct_db strtrans)
		{
			strtrans.tabelle[tab].campicount = 0;
			strtrans.tabelle[tab].pkcount = 0;
			strtrans.tabelle[tab].incount = 0;
			for (int i = 0; i < myRowColl.Count; i++)
			{
				strtrans.tabelle[tab].campi[i].nome = myRowColl[i]["CAMPO"].ToString();
				strtrans.tabelle[tab].campi[i].tipo = myRowColl[i]["TIPO"].ToString();
				strtrans.tabelle[tab].campi[i].lunghezza = myRowColl[i]["LUNGHEZZA"].ToString();
				strtrans.tabelle[tab].campi[i].notnull = myRowColl[i]["NOTNULL"].ToString();
				strtrans.tabelle[tab].campicount++;
				if (Convert.ToInt16(myRowColl[i]["PR_KEY"]) > 0)
				{
					strtrans.tabelle[tab].pr_keys[strtrans.tabelle[tab].pkcount].nomecampo = myRowColl[i]["CAMPO"].ToString();
					strtrans.tabelle[tab].pr_keys[strtrans.tabelle[tab].pkcount].pk_name = myRowColl[i]["PK_NAME"].ToString();
					strtrans.tabelle[tab].pkcount++;
				}
				if (Convert.ToInt16(myRowColl[i]["INDICE"]) > 0)
				{
					strtrans.tabelle[tab].indici[strtrans.tabelle[tab].incount].campo = myRowColl[i]["CAMPO"].ToString();
					strtrans.tabelle[tab].indici[strtrans.tabelle[tab].incount].nome = myRowColl[i]["IND_NAME"].ToString();
					strtrans.tabelle[tab].indici[strtrans.tabelle[tab].incount].numero = myRowColl[i]["INDICE"].ToString();
					strtrans.tabelle[tab].incount++;
				}
			}
		}

		/// <summary>
		/// Replaces the table's triggers with the rows given; trcount restarts at 0.
		/// </summary>
		private static void tabstrutturatoStTrig(DataRowCollection myRowColl, byte tab, struct_db strtrans)
		{
			strtrans.tabelle[tab].trcount = 0;
			for (int i = 0; i < myRowColl.Count; i++)
			{
				strtrans.tabelle[tab].triggers[strtrans.tabelle[tab].trcount].nome = myRowColl[i]["TR_NAME"].ToString();
				strtrans.tabelle[tab].triggers[strtrans.tabelle[tab].trcount].source = myRowColl[i]["TR_SOURCE"].ToString();
				strtrans.tabelle[tab].trcount++;
			}
		}

		/// <summary>
		/// Replaces the generator list with the rows given; count restarts at 0.
		/// </summary>
		private static void tabstrutturatoStGen(DataRowCollection myRowColl, listgen stmylistgen)
		{
			stmylistgen.count = 0;
			for (int i = 0; i < myRowColl.Count; i++)
			{
				stmylistgen.gens[stmylistgen.count].nomegen = myRowColl[i]["GEN_NAME"].ToString();
				stmylistgen.count++;
			}
		}

		/// <summary>
		/// Replaces the procedure list with the rows given; count restarts at 0.
		/// </summary>
		private static void tabstrutturatoStProc(DataRowCollection myRowColl, listpro stmylistpro)
		{
			stmylistpro.count = 0;
			for (int i = 0; i < myRowColl.Count; i++)
			{
				stmylistpro.procs[stmylistpro.count].nomeproc = myRowColl[i]["PRO_NAME"].ToString();
				stmylistpro.procs[stmylistpro.count].sourceproc = myRowColl[i]["PRO_SOURCE"].ToString();
				stmylistpro.count++;
			}
		}

		/// <summary>
		/// Reads each table's columns by running SELECT * and taking the reader's schema table. It
		/// rewrites campicount and the campi entries but leaves keys, indexes and triggers alone.
		/// It must run after elencotabellefb, which supplies the names. The transaction is disposed
		/// without a commit because it only reads.
		/// </summary>
		private static void dettagliorecord(struct_db mystruct, FbConnection _ConnOri)
		{
			FbCommand fbCommand = new FbCommand();
			fbTrans = _ConnOri.BeginTransaction();
			fbCommand.Connection = _ConnOri;
			fbCommand.Transaction = fbTrans;
			for (int i = 0; i < mystruct.count; i++)
			{
				fbCommand.CommandText = "SELECT * FROM " + mystruct.tabelle[i].nometab;
				fbCommand.Prepare();
				FbDataReader fbDataReader = fbCommand.ExecuteReader();
				DataTable schemaTable = fbDataReader.GetSchemaTable();
				if (fbDataReader != null)
				{
					mystruct.tabelle[i].campicount = 0;
					for (int j = 0; j < schemaTable.Rows.Count; j++)
					{
						// Details are copied only when the reader's column name matches column 0
						// of the schema row. campicount grows either way, so a mismatched slot
						// keeps its old contents.
						if (fbDataReader.GetName(j) == schemaTable.Rows[j].ItemArray[0].ToString())
						{
							mystruct.tabelle[i].campi[j].lunghezza = schemaTable.Rows[j].ItemArray[2].ToString();
							mystruct.tabelle[i].campi[j].nome = fbDataReader.GetName(j);
							mystruct.tabelle[i].campi[j].tipo = fbDataReader.GetDataTypeName(j);
							// Column 8 of the schema row is read as a bool. false sets NOT NULL;
							// true leaves notnull as it was, which in a new snapshot is null and
							// prints as nothing in the DDL.
							if (!(bool)schemaTable.Rows[j].ItemArray[8])
							{
								mystruct.tabelle[i].campi[j].notnull = "NOT NULL";
							}
						}
						mystruct.tabelle[i].campicount++;
					}
				}
				fbDataReader.Close();
			}
			fbTrans.Dispose();
		}

		/// <summary>
		/// The float and double overloads convert to decimal, round there, and convert back.
		/// </summary>
		public static float aaRounding(float numToRound, int numOfDec)
		{
			return (float)aaRounding((decimal)numToRound, numOfDec);
		}

		public static double aaRounding(double numToRound, int numOfDec)
		{
			return (double)aaRounding((decimal)numToRound, numOfDec);
		}

		/// <summary>
		/// Rounds half away from zero to numOfDec places: scale by 10^n, add or subtract 0.5,
		/// truncate through int, then scale back. For example, 2.345 at 2 places gives 234.5 + 0.5
		/// = 235 → 2.35, and −2.345 gives −235 → −2.35. The scaled value must fit an int, or the
		/// cast throws OverflowException.
		/// </summary>
		public static decimal aaRounding(decimal numToRound, int numOfDec)
		{
			if (numOfDec < 0)
			{
				throw new ArgumentException("Numero di cifre decimale deve essere >= 0:numOfDec");
			}
			decimal d = numToRound;
			for (int i = 1; i <= numOfDec; i++)
			{
				d *= new decimal((long)10);
			}
			d = ((!(d < decimal.Zero)) ? (d + new decimal(5, 0, 0, isNegative: false, 1)) : (d - new decimal(5, 0, 0, isNegative: false, 1)));
			d = (decimal)(int)d;
			for (int j = 1; j <= numOfDec; j++)
			{
				d /= new decimal((long)10);
			}
			return d;
		}

		/// <summary>
		/// Builds a one-bit mask, then ORs it in or ANDs its complement out. For example,
		/// SetBit(0x05, 1, true) gives 0x07, and SetBit(0x07, 0, false) gives 0x06. Positions run
		/// 0–7 unless BitPositionInverted is set.
		/// </summary>
		public static byte SetBit(byte thebyte, byte quale, bool On)
		{
			byte maschera = 1;
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(8 - quale);
			}
			maschera = (byte)(maschera << (int)quale);
			if (On)
			{
				return (byte)(thebyte | maschera);
			}
			maschera = (byte)(~maschera);
			return (byte)(thebyte & maschera);
		}

		/// <summary>
		/// 16-bit form of SetBit with positions 0–15; the inverted numbering subtracts from 16.
		/// </summary>
		public static ushort SetBit16(ushort valore, byte quale, bool On)
		{
			ushort maschera = 1;
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(16 - quale);
			}
			maschera = (ushort)(maschera << (int)quale);
			if (On)
			{
				return (ushort)(valore | maschera);
			}
			maschera = (ushort)(~maschera);
			return (ushort)(valore & maschera);
		}

		/// <summary>
		/// 32-bit form with positions 0–31; the inverted numbering subtracts from 32.
		/// </summary>
		public static uint SetBit32(uint valore, byte quale, bool On)
		{
			uint maschera = 1u;
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(32 - quale);
			}
			maschera <<= (int)quale;
			if (On)
			{
				return valore | maschera;
			}
			maschera = ~maschera;
			return valore & maschera;
		}

		/// <summary>
		/// 64-bit form with positions 0–63; the inverted numbering subtracts from 64.
		/// </summary>
		public static ulong SetBit64(ulong valore, byte quale, bool On)
		{
			ulong maschera = 1uL;
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(64 - quale);
			}
			maschera <<= (int)quale;
			if (On)
			{
				return valore | maschera;
			}
			maschera = ~maschera;
			return valore & maschera;
		}

		/// <summary>
		/// Treats the array as one bit field, with byte quale / 8 and bit quale % 8; quale 19 is
		/// bit 3 of byte 2. An index past the end reads false, and a negative quale makes
		/// Convert.ToByte throw.
		/// </summary>
		public static bool IsBitSet_Array(byte[] valore, int quale)
		{
			int indiceByte = quale / 8;
			byte bit = Convert.ToByte(quale % 8);
			bool result = false;
			if (indiceByte < valore.Length)
			{
				result = IsBitSet(valore[indiceByte], bit);
			}
			return result;
		}

		/// <summary>
		/// Same addressing as IsBitSet_Array. An index past the end is ignored, and the byte is
		/// rewritten in the caller's array.
		/// </summary>
		public static void SetBit_Array(ref byte[] valore, int quale, bool On)
		{
			int indiceByte = quale / 8;
			byte bit = Convert.ToByte(quale % 8);
			if (indiceByte < valore.Length)
			{
				valore[indiceByte] = SetBit(valore[indiceByte], bit, On);
			}
		}

		/// <summary>
		/// Reads a permission string of 0 and 1 characters. It returns false only when the
		/// character at quale is '0', and true otherwise, including past the end and on any
		/// exception. For example, "1101" gives false for 2 and true for 9.
		/// </summary>
		public static bool IsAuth(string aut, byte quale)
		{
			try
			{
				if (quale < aut.Length)
				{
					if (aut.Substring(quale, 1) == "0")
					{
						return false;
					}
					return true;
				}
				return true;
			}
			catch
			{
				return true;
			}
		}

		/// <summary>
		/// Builds the mask by calling SetBit on zero, then tests that all mask bits are present in
		/// thebyte. For example, IsBitSet(0x06, 2) is true and IsBitSet(0x06, 0) is false.
		/// </summary>
		public static bool IsBitSet(byte thebyte, byte quale)
		{
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(8 - quale);
			}
			byte value = 0;
			value = SetBit(value, quale, On: true);
			if ((value & thebyte) == value)
			{
				return true;
			}
			return false;
		}

		public static bool IsBitSet16(ushort theword, byte quale)
		{
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(16 - quale);
			}
			byte thebyte;
			// Picks the low or high byte and rebases the position; quale 10 tests bit 2 of theword
			// >> 8.
			if (quale <= 7)
			{
				thebyte = (byte)theword;
			}
			else
			{
				thebyte = (byte)(theword >> 8);
				quale -= 8;
			}
			byte value = 0;
			value = SetBit(value, quale, On: true);
			if ((value & thebyte) == value)
			{
				return true;
			}
			return false;
		}

		public static bool IsBitSet32(uint valore, byte quale)
		{
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(32 - quale);
			}
			// Same split over four bytes; quale 20 tests bit 4 of valore >> 16.
			byte thebyte;
			if (quale < 8)
			{
				thebyte = (byte)valore;
			}
			else if (quale < 16)
			{
				thebyte = (byte)(valore >> 8);
				quale -= 8;
			}
			else if (quale < 24)
			{
				thebyte = (byte)(valore >> 16);
				quale -= 16;
			}
			else
			{
				thebyte = (byte)(valore >> 24);
				quale -= 24;
			}
			byte value = 0;
			value = SetBit(value, quale, On: true);
			if ((value & thebyte) == value)
			{
				return true;
			}
			return false;
		}

		public static bool IsBitSet64(ulong valore, byte quale)
		{
			if (BitPositionInverted)
			{
				quale = Convert.ToByte(64 - quale);
			}
			// Same split over eight bytes; quale 42 tests bit 2 of valore >> 40.
			byte thebyte;
			if (quale < 8)
			{
				thebyte = (byte)valore;
			}
			else if (quale < 16)
			{
				thebyte = (byte)(valore >> 8);
				quale -= 8;
			}
			else if (quale < 24)
			{
				thebyte = (byte)(valore >> 16);
				quale -= 16;
			}
			else if (quale < 32)
			{
				thebyte = (byte)(valore >> 24);
				quale -= 24;
			}
			else if (quale < 40)
			{
				thebyte = (byte)(valore >> 32);
				quale -= 32;
			}
			else if (quale < 48)
			{
				thebyte = (byte)(valore >> 40);
				quale -= 40;
			}
			else if (quale < 56)
			{
				thebyte = (byte)(valore >> 48);
				quale -= 48;
			}
			else
			{
				thebyte = (byte)(valore >> 56);
				quale -= 56;
			}
			byte value = 0;
			value = SetBit(value, quale, On: true);
			if ((value & thebyte) == value)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Parses the text and clamps it to [Min, Max]; "150" with 0–100 gives 100. Text that does
		/// not parse gives Default, which is not clamped. Max is applied before Min, so with Min
		/// &gt; Max the result is Min.
		/// </summary>
		public static int ConvertiTextToInt(string Text, int Min, int Max, int Default)
		{
			try
			{
				int result = Convert.ToInt32(Text);
				if (result > Max)
				{
					result = Max;
				}
				if (result < Min)
				{
					result = Min;
				}
				return result;
			}
			catch
			{
				return Default;
			}
		}

		/// <summary>
		/// Unsigned version of ConvertiTextToInt for objects. ODefault is converted before the try,
		/// so a bad default throws to the caller, while a bad or negative Value falls back to the
		/// default.
		/// </summary>
		public static uint ConvertiValueToInt(object Value, object OMin, object OMax, object ODefault)
		{
			uint result = Convert.ToUInt32(ODefault);
			try
			{
				uint valore = Convert.ToUInt32(Value);
				uint minimo = Convert.ToUInt32(OMin);
				uint massimo = Convert.ToUInt32(OMax);
				if (valore > massimo)
				{
					valore = massimo;
				}
				if (valore < minimo)
				{
					valore = minimo;
				}
				return valore;
			}
			catch
			{
				return result;
			}
		}

		/// <summary>
		/// DBNull reads as false, and null reaches Convert.ToBoolean, which also gives false.
		/// </summary>
		public static bool ConvertiToBoolean(object b)
		{
			if (b == DBNull.Value)
			{
				return false;
			}
			return Convert.ToBoolean(b);
		}

		/// <summary>
		/// DBNull reads as the empty string, as does null through Convert.ToString.
		/// </summary>
		public static string ConvertiToString(object s)
		{
			if (s == DBNull.Value)
			{
				return string.Empty;
			}
			return Convert.ToString(s);
		}

		public static short ConvertiToInt16(object i)
		{
			if (i == DBNull.Value || i == null)
			{
				return 0;
			}
			return Convert.ToInt16(i);
		}

		/// <summary>
		/// Parses strings with '.' as the separator whatever the culture, so "3.5" gives 3.5 even
		/// under a comma culture. DBNull and null give 0.
		/// </summary>
		public static double ConvertiToDouble(object d)
		{
			NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
			numberFormatInfo.NumberDecimalSeparator = ".";
			if (d == DBNull.Value || d == null)
			{
				return 0.0;
			}
			return Convert.ToDouble(d, numberFormatInfo);
		}

		/// <summary>
		/// Rewrites the separator to the current culture's before parsing. Under a comma culture
		/// "3.5" becomes "3,5"; under a dot culture "3,5" becomes "3.5". Any failure returns 0.
		/// </summary>
		public static double ConvertiToDouble(string MyNum)
		{
			double result = 0.0;
			try
			{
				result = ((!(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ".")) ? double.Parse(MyNum.Replace(".", ",")) : double.Parse(MyNum.Replace(",", ".")));
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Like the one-argument object overload, but converts with the current culture's rules.
		/// </summary>
		public static double ConvertiToDouble(object d, bool nonfirm)
		{
			if (d == DBNull.Value || d == null)
			{
				return 0.0;
			}
			return Convert.ToDouble(d);
		}

		/// <summary>
		/// 65535 is the null marker and becomes null; any other value is boxed.
		/// </summary>
		public static object ConvertiUInt16ToObject(ushort valore)
		{
			if (valore == ushort.MaxValue)
			{
				return null;
			}
			return valore;
		}

		/// <summary>
		/// Default is returned only for DBNull; null reaches Convert.ToUInt16, which gives 0.
		/// </summary>
		public static ushort ConvertiToUInt16(object i, ushort Default = 0)
		{
			if (i == DBNull.Value)
			{
				return Default;
			}
			return Convert.ToUInt16(i);
		}

		public static int ConvertiToInt32(object i)
		{
			if (i == DBNull.Value)
			{
				return 0;
			}
			return Convert.ToInt32(i);
		}

		public static uint ConvertiToUInt32(object i)
		{
			if (i == DBNull.Value)
			{
				return 0u;
			}
			return Convert.ToUInt32(i);
		}

		public static ulong ConvertiToUInt64(object i)
		{
			if (i == DBNull.Value)
			{
				return 0uL;
			}
			return Convert.ToUInt64(i);
		}

		public static byte ConvertiToByte(object i)
		{
			if (i == DBNull.Value)
			{
				return 0;
			}
			return Convert.ToByte(i);
		}

		/// <summary>
		/// Parses hex text, so "1F" gives 31. DBNull gives 0, while empty text or a value above FF
		/// throws.
		/// </summary>
		public static byte ConvertiStrHexToByte(object i)
		{
			if (i == DBNull.Value)
			{
				return 0;
			}
			return byte.Parse(ConvertiToString(i), NumberStyles.HexNumber);
		}

		/// <summary>
		/// DBNull and null become DateTime.MinValue.
		/// </summary>
		public static DateTime ConvertiToDateTime(object d)
		{
			if (d == DBNull.Value || d == null)
			{
				return DateTime.MinValue;
			}
			return Convert.ToDateTime(d);
		}

		/// <summary>
		/// Builds an embedded-server connection string for DataName. With c_d true it opens the
		/// connection; with c_d false it closes it. A failed open shows the Firebird message and
		/// returns false, and any other exception closes the connection and returns false. Pooling
		/// is off, so each close releases the connection instead of parking it in a pool.
		/// </summary>
		public static bool ApriChiudiConnessione(ref FbConnection miaConn, string userId, string pwd, string DataName, bool c_d)
		{
			try
			{
				new personalSettings();
				// The engine takes the path with the platform's separators; the code spells the file in several
				// cases (inimdata.fdb, INIMDATA.FDB), so it is found without regard to case; the embedded engine
				// needs a user, and the callers that pass none mean the default one.
				DataName = DataName.Replace('\\', Path.DirectorySeparatorChar);
				string cartella = Path.GetDirectoryName(Path.GetFullPath(DataName));
				// Runs only when the exact path is missing and its folder exists. The first
				// matching file wins; with no match the name stays as given and the open reports
				// the error.
				if (!File.Exists(DataName) && Directory.Exists(cartella))
				{
					DataName = Directory.GetFiles(cartella).FirstOrDefault((string f) => string.Equals(Path.GetFileName(f), Path.GetFileName(DataName), StringComparison.OrdinalIgnoreCase)) ?? DataName;
				}
				miaConn.ConnectionString = "user id=" + (string.IsNullOrEmpty(userId) ? "SYSDBA" : userId) + ";password=" + pwd + ";initial catalog=" + DataName + ";server type=Embedded; Pooling = false";
				if (c_d)
				{
					try
					{
						miaConn.Open();
					}
					catch (FbException ex)
					{
						MessageBox.Show(ex.Message);
						return false;
					}
					return true;
				}
				miaConn.Close();
				return true;
			}
			catch
			{
				miaConn.Close();
				return false;
			}
		}

		/// <summary>
		/// Appends every CLIENTI row to CustomerArray without clearing it first; the rows stay
		/// attached to a DataSet local to this call. If the connection does not open,
		/// ApriChiudiConnessione has already reported it, and the list is left untouched.
		/// </summary>
		public static void LoadCustomers(string nomedata, int Tipo, ref ArrayList CustomerArray)
		{
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				DataSet dataSet = new DataSet();
				new FbDataAdapter("SELECT * FROM CLIENTI", fbConn).Fill(dataSet, "CLIENTI");
				foreach (DataRow row in dataSet.Tables["CLIENTI"].Rows)
				{
					CustomerArray.Add(row);
				}
				fbConn.Close();
			}
			catch (FbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same as LoadCustomers, but ordered by upper-cased NOME so the order ignores case.
		/// </summary>
		public static void LoadCustomersORD(string nomedata, int Tipo, ref ArrayList CustomerArray)
		{
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				DataSet dataSet = new DataSet();
				new FbDataAdapter("SELECT * FROM CLIENTI ORDER BY UPPER(NOME)", fbConn).Fill(dataSet, "CLIENTI");
				foreach (DataRow row in dataSet.Tables["CLIENTI"].Rows)
				{
					CustomerArray.Add(row);
				}
				fbConn.Close();
			}
			catch (FbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Fills the caller's DataSet. Fill adds rows to an existing CLIENTI table instead of
		/// replacing it.
		/// </summary>
		public static void LoadCustomersToDataset(string nomedata, int Tipo, ref DataSet dsCustomer)
		{
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				DataSet dataSet = new DataSet();
				new FbDataAdapter("SELECT * FROM CLIENTI", fbConn).Fill(dsCustomer, "CLIENTI");
				fbConn.Close();
			}
			catch (FbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Leaves drCustomer unchanged when no row has that serial. The serial is a number written
		/// into the SQL text.
		/// </summary>
		public static void LoadCustomerToDatarow(string nomedata, int NumeroSerie, ref DataRow drCustomer)
		{
			new personalSettings();
			DataSet dataSet = new DataSet();
			FbConnection fbConn = new FbConnection();
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				DataSet dataSet2 = new DataSet();
				new FbDataAdapter("SELECT * FROM CLIENTI WHERE NumeroSerie=" + NumeroSerie, fbConn).Fill(dataSet, "CLIENTI");
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					drCustomer = dataSet.Tables[0].Rows[0];
				}
				fbConn.Close();
			}
			catch (FbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Copies fifteen descriptive columns from drCustomer onto the stored row with the same
		/// serial, then lets FbCommandBuilder generate the UPDATE and commits. IP, password and
		/// image columns are not touched. A serial with no row fails on Rows[0] with an exception
		/// other than FbException, which leaves the method.
		/// </summary>
		public static void SaveCustomerFromDatarow(string nomedata, long NumeroSerie, DataRow drCustomer)
		{
			new personalSettings();
			DataSet dataSet = new DataSet();
			FbConnection fbConn = new FbConnection();
			FbTransaction fbTransaction = null;
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				fbTransaction = fbConn.BeginTransaction();
				FbDataAdapter fbDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = " + Convert.ToString(NumeroSerie), fbConn, fbTransaction));
				new FbCommandBuilder(fbDataAdapter);
				fbDataAdapter.Fill(dataSet, "CLIENTI");
				dataSet.Tables["CLIENTI"].Rows[0]["CITTA"] = drCustomer["CITTA"];
				dataSet.Tables["CLIENTI"].Rows[0]["CODICE"] = drCustomer["CODICE"];
				dataSet.Tables["CLIENTI"].Rows[0]["DATACREAZIONE"] = drCustomer["DATACREAZIONE"];
				dataSet.Tables["CLIENTI"].Rows[0]["DATAULTMODIFICA"] = drCustomer["DATAULTMODIFICA"];
				dataSet.Tables["CLIENTI"].Rows[0]["INDIRIZZO"] = drCustomer["INDIRIZZO"];
				dataSet.Tables["CLIENTI"].Rows[0]["NAZIONE"] = drCustomer["NAZIONE"];
				dataSet.Tables["CLIENTI"].Rows[0]["NOME"] = drCustomer["NOME"];
				dataSet.Tables["CLIENTI"].Rows[0]["NOTE_FLD"] = drCustomer["NOTE_FLD"];
				dataSet.Tables["CLIENTI"].Rows[0]["TELEFONO1"] = drCustomer["TELEFONO1"];
				dataSet.Tables["CLIENTI"].Rows[0]["TELEFONO2"] = drCustomer["TELEFONO2"];
				dataSet.Tables["CLIENTI"].Rows[0]["TELEFONO3"] = drCustomer["TELEFONO3"];
				dataSet.Tables["CLIENTI"].Rows[0]["TIPOCENTRALE"] = drCustomer["TIPOCENTRALE"];
				dataSet.Tables["CLIENTI"].Rows[0]["MODELLO"] = drCustomer["MODELLO"];
				dataSet.Tables["CLIENTI"].Rows[0]["NEWSTR1"] = drCustomer["NEWSTR1"];
				dataSet.Tables["CLIENTI"].Rows[0]["NEWSTR2"] = drCustomer["NEWSTR2"];
				fbDataAdapter.Update(dataSet, "CLIENTI");
				fbTransaction.Commit();
				fbTransaction = null;
			}
			catch (FbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// With tipo 0, updates the row whose NUMEROSERIE matches parametri[0], taking name,
		/// address, city, first phone and NEWSTR1 from parametri[1]–[5]. Any other tipo only opens
		/// and closes the connection. Every error is swallowed. This parametri hides the static
		/// schema list of the same name.
		/// </summary>
		public static void UpdateCustomers(string nomedata, string[] parametri, byte tipo)
		{
			try
			{
				FbConnection fbConn = new FbConnection();
				if (ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
				{
					if (tipo == 0)
					{
						FbCommand fbCommand = new FbCommand("UPDATE CLIENTI SET NOME=@nome, INDIRIZZO=@indirizzo, CITTA=@citta, TELEFONO1=@telefono, NEWSTR1=@newstr1 WHERE NUMEROSERIE = @seriale", fbConn);
						fbCommand.Parameters.Add("@seriale", FbDbType.VarChar).Value = parametri[0];
						fbCommand.Parameters.Add("@nome", FbDbType.VarChar).Value = parametri[1];
						fbCommand.Parameters.Add("@indirizzo", FbDbType.VarChar).Value = parametri[2];
						fbCommand.Parameters.Add("@citta", FbDbType.VarChar).Value = parametri[3];
						fbCommand.Parameters.Add("@telefono", FbDbType.VarChar).Value = parametri[4];
						fbCommand.Parameters.Add("@newstr1", FbDbType.VarChar).Value = parametri[5];
						fbCommand.ExecuteNonQuery();
					}
					fbConn.Close();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reads an XML file into a new DataSet and appends its CLIENTI rows. Only FbException is
		/// caught, so file or XML errors from ReadXml reach the caller. Returning the DataSet keeps
		/// the appended rows attached to their table.
		/// </summary>
		public static DataSet LoadCustomersFromXml(string nomefile, int Tipo, ref ArrayList CustomerArray)
		{
			DataSet dataSet = new DataSet();
			try
			{
				dataSet.ReadXml(nomefile);
				if (dataSet.Tables != null && dataSet.Tables["CLIENTI"] != null)
				{
					foreach (DataRow row in dataSet.Tables["CLIENTI"].Rows)
					{
						CustomerArray.Add(row);
					}
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
			}
			return dataSet;
		}

		/// <summary>
		/// Copies a CLIENTI row into Cliente, leaving a field as it was when its column is DBNull,
		/// except the connection fields, which are blanked first. Passwords come from the encrypted
		/// _K column when present and from the plain column otherwise; a decrypt failure yields an
		/// empty password. At the end the plain passwords go to
		/// PulisciCampiPasswordInChiaro_CLIENTI. Any exception stops the copy silently, leaving
		/// Cliente partly filled.
		/// </summary>
		public static void LoadCliente(ref DatiAnagrafici Cliente, DataRow dr, SerialTCPSettings[] comset, globaldatatype DatiGlob)
		{
			try
			{
				// The same six key parameters are passed to every Encrypt and Decrypt call in
				// LoadCliente, PulisciCampiPasswordInChiaro_CLIENTI and the SaveCliente methods.
				string keyb = "PASSPHRASE_PLACEHOLDER";
				string saltValue = "SALT_PLACEHOLDER";
				string hashAlgorithm = "SHA1";
				int passwordIterations = 2;
				string initVector = "@1B2c3D4e5F6g7H8";
				int keySize = 256;
				string firmware = "";
				if (!Convert.IsDBNull(dr["FIRMWARE"]))
				{
					firmware = Convert.ToString(dr["FIRMWARE"]);
				}
				// Normalises the firmware text: "5" becomes "5.00" and "3.1" becomes "3.10", while
				// other lengths are kept. The Substring(0, 3) checks in the firmware helpers need
				// at least three characters.
				if (firmware.Length == 1)
				{
					firmware += ".";
					firmware = firmware.PadRight(4, '0');
				}
				if (firmware.Length == 3)
				{
					firmware = firmware.PadRight(4, '0');
				}
				if (!Convert.IsDBNull(dr["CITTA"]))
				{
					Cliente.Citta = Convert.ToString(dr["CITTA"]);
				}
				if (!Convert.IsDBNull(dr["CODICE"]))
				{
					Cliente.Codice = Convert.ToString(dr["CODICE"]);
				}
				if (!Convert.IsDBNull(dr["DATACREAZIONE"]))
				{
					Cliente.Datacreazione = Convert.ToDateTime(dr["DATACREAZIONE"]);
				}
				if (!Convert.IsDBNull(dr["DATAULTMODIFICA"]))
				{
					Cliente.Datamodifica = Convert.ToDateTime(dr["DATAULTMODIFICA"]);
				}
				if (!Convert.IsDBNull(dr["INDIRIZZO"]))
				{
					Cliente.Indirizzo = Convert.ToString(dr["INDIRIZZO"]);
				}
				if (!Convert.IsDBNull(dr["NAZIONE"]))
				{
					Cliente.Nazione = Convert.ToString(dr["NAZIONE"]);
				}
				if (!Convert.IsDBNull(dr["NOME"]))
				{
					Cliente.Nome = Convert.ToString(dr["NOME"]);
				}
				if (!Convert.IsDBNull(dr["NOTE_FLD"]))
				{
					Cliente.Note = Convert.ToString(dr["NOTE_FLD"]);
				}
				if (!Convert.IsDBNull(dr["NUMEROSERIE"]))
				{
					Cliente.Seriale = Convert.ToInt64(dr["NUMEROSERIE"]);
				}
				if (!Convert.IsDBNull(dr["TELEFONO1"]))
				{
					Cliente.Tel1 = Convert.ToString(dr["TELEFONO1"]);
				}
				if (!Convert.IsDBNull(dr["TELEFONO2"]))
				{
					Cliente.Tel2 = Convert.ToString(dr["TELEFONO2"]);
				}
				if (!Convert.IsDBNull(dr["TELEFONO3"]))
				{
					Cliente.Tel3 = Convert.ToString(dr["TELEFONO3"]);
				}
				if (!Convert.IsDBNull(dr["TIPOCENTRALE"]))
				{
					Cliente.TipoCentrale = Convert.ToInt16(dr["TIPOCENTRALE"]);
				}
				Cliente.Firmware = firmware;
				if (!Convert.IsDBNull(dr["MODELLO"]))
				{
					Cliente.Modello = Convert.ToInt16(dr["MODELLO"]);
				}
				if (!Convert.IsDBNull(dr["CLIENTI_FLD"]))
				{
					// CLIENTI_FLD is decrypted with the customer code as key, so Codice must be
					// read first, as it is above.
					Cliente.CLIENTI_FLD = Decode(Convert.ToString(dr["CLIENTI_FLD"]), Cliente.Codice);
				}
				Cliente.IPAddress = "";
				Cliente.PasswordTCP = "";
				Cliente.UserNameTCP = "";
				Cliente.SecureSI = 0;
				Cliente.TipoComm = 0;
				if (!Convert.IsDBNull(dr["TIPOCOM"]))
				{
					Cliente.TipoComm = Convert.ToInt16(dr["TIPOCOM"]);
				}
				// TipoComm picks which connection fields are loaded. 4 fills the cloud user and
				// password and clears the cloud central id, here and in comset[5]. 0 fills only
				// the TCP password. Any other value fills IP, password, user and SecureSI, and
				// only when IPADDRESS is a non-empty string.
				if (Cliente.TipoComm == 4)
				{
					if (!Convert.IsDBNull(dr["PASSWORDTCP_K"]))
					{
						try
						{
							Cliente.PasswordCloud = Centrale5.general.Decrypt(Convert.ToString(dr["PASSWORDTCP_K"]), keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
						}
						catch
						{
							Cliente.PasswordCloud = "";
						}
					}
					else if (!Convert.IsDBNull(dr["PASSWORDTCP"]))
					{
						Cliente.PasswordCloud = Convert.ToString(dr["PASSWORDTCP"]);
					}
					if (!Convert.IsDBNull(dr["USERNAMETCP"]))
					{
						Cliente.UserNameCloud = Convert.ToString(dr["USERNAMETCP"]);
					}
					Cliente.IDCentraleCloud = "";
					comset[5].IDCentraleCloud = "";
					comset[5].ListaCentraliCloud = null;
				}
				else if (Cliente.TipoComm == 0)
				{
					if (!Convert.IsDBNull(dr["PASSWORDTCP_K"]))
					{
						try
						{
							Cliente.PasswordTCP = Centrale5.general.Decrypt(Convert.ToString(dr["PASSWORDTCP_K"]), keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
						}
						catch
						{
							Cliente.PasswordTCP = "";
						}
					}
					else if (!Convert.IsDBNull(dr["PASSWORDTCP"]))
					{
						Cliente.PasswordTCP = Convert.ToString(dr["PASSWORDTCP"]);
					}
				}
				else if (!Convert.IsDBNull(dr["IPADDRESS"]) && Convert.ToString(dr["IPADDRESS"]) != "")
				{
					if (!Convert.IsDBNull(dr["IPADDRESS"]))
					{
						Cliente.IPAddress = Convert.ToString(dr["IPADDRESS"]);
					}
					if (!Convert.IsDBNull(dr["PASSWORDTCP_K"]))
					{
						try
						{
							Cliente.PasswordTCP = Centrale5.general.Decrypt(Convert.ToString(dr["PASSWORDTCP_K"]), keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
						}
						catch
						{
							Cliente.PasswordTCP = "";
						}
					}
					else if (!Convert.IsDBNull(dr["PASSWORDTCP"]))
					{
						Cliente.PasswordTCP = Convert.ToString(dr["PASSWORDTCP"]);
					}
					if (!Convert.IsDBNull(dr["USERNAMETCP"]))
					{
						Cliente.UserNameTCP = Convert.ToString(dr["USERNAMETCP"]);
					}
					if (!Convert.IsDBNull(dr["SECURESI"]))
					{
						Cliente.SecureSI = Convert.ToByte(dr["SECURESI"]);
					}
				}
				Cliente.IPAddress1 = "";
				Cliente.UserNameTCP1 = "";
				Cliente.PasswordTCP1 = "";
				Cliente.NotaIP1 = "";
				Cliente.IPAddress2 = "";
				Cliente.UserNameTCP2 = "";
				Cliente.PasswordTCP2 = "";
				Cliente.NotaIP2 = "";
				if (!Convert.IsDBNull(dr["IPADDRESS1"]))
				{
					Cliente.IPAddress1 = Convert.ToString(dr["IPADDRESS1"]);
				}
				if (!Convert.IsDBNull(dr["USERNAMETCP1"]))
				{
					Cliente.UserNameTCP1 = Convert.ToString(dr["USERNAMETCP1"]);
				}
				if (!Convert.IsDBNull(dr["PASSWORDTCP1_K"]))
				{
					try
					{
						Cliente.PasswordTCP1 = Centrale5.general.Decrypt(Convert.ToString(dr["PASSWORDTCP1_K"]), keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
					}
					catch
					{
						Cliente.PasswordTCP1 = "";
					}
				}
				else if (!Convert.IsDBNull(dr["PASSWORDTCP1"]))
				{
					Cliente.PasswordTCP1 = Convert.ToString(dr["PASSWORDTCP1"]);
				}
				if (!Convert.IsDBNull(dr["NOTAIP1"]))
				{
					Cliente.NotaIP1 = Convert.ToString(dr["NOTAIP1"]);
				}
				if (!Convert.IsDBNull(dr["IPADDRESS2"]))
				{
					Cliente.IPAddress2 = Convert.ToString(dr["IPADDRESS2"]);
				}
				if (!Convert.IsDBNull(dr["USERNAMETCP2"]))
				{
					Cliente.UserNameTCP2 = Convert.ToString(dr["USERNAMETCP2"]);
				}
				if (!Convert.IsDBNull(dr["PASSWORDTCP2_K"]))
				{
					try
					{
						Cliente.PasswordTCP2 = Centrale5.general.Decrypt(Convert.ToString(dr["PASSWORDTCP2_K"]), keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
					}
					catch
					{
						Cliente.PasswordTCP2 = "";
					}
				}
				else if (!Convert.IsDBNull(dr["PASSWORDTCP2"]))
				{
					Cliente.PasswordTCP2 = Convert.ToString(dr["PASSWORDTCP2"]);
				}
				if (!Convert.IsDBNull(dr["NOTAIP2"]))
				{
					Cliente.NotaIP2 = Convert.ToString(dr["NOTAIP2"]);
				}
				if (!Convert.IsDBNull(dr["IMG_IMPIANTO"]))
				{
					Cliente.img = (byte[])dr["IMG_IMPIANTO"];
				}
				else
				{
					Cliente.img = null;
				}
				if (!Convert.IsDBNull(dr["NEWSTR1"]))
				{
					Cliente.AltreInfo = Convert.ToString(dr["NEWSTR1"]);
				}
				else
				{
					Cliente.AltreInfo = "";
				}
				if (!Convert.IsDBNull(dr["NEWSTR2"]))
				{
					Cliente.IDCentraleCloud = Convert.ToString(dr["NEWSTR2"]);
				}
				else
				{
					Cliente.IDCentraleCloud = "";
				}
				// comset[5] always ends with the id read from NEWSTR2, even after the TipoComm 4
				// branch cleared it.
				comset[5].IDCentraleCloud = Cliente.IDCentraleCloud;
				// Convert.ToString turns a DBNull password into an empty string, which the cleanup
				// skips. Once the plain columns are blank, later loads send nothing to rewrite.
				PulisciCampiPasswordInChiaro_CLIENTI(DatiGlob, Convert.ToInt64(dr["NUMEROSERIE"]), Convert.ToString(dr["PASSWORDTCP"]), Convert.ToString(dr["PASSWORDTCP1"]), Convert.ToString(dr["PASSWORDTCP2"]));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Moves each non-blank plain password of the customer into its encrypted _K column and
		/// blanks the plain column, all in one transaction on inimdata.fdb under
		/// datiglob.path_data. A single failing update is skipped and the others still commit. A
		/// failure outside them shows a message and returns false. The connection is closed in
		/// every case.
		/// </summary>
		public static bool PulisciCampiPasswordInChiaro_CLIENTI(globaldatatype datiglob, long seriale, string PASSWORDTCP, string PASSWORDTCP1, string PASSWORDTCP2)
		{
			string keyb = "PASSPHRASE_PLACEHOLDER";
			string saltValue = "SALT_PLACEHOLDER";
			string hashAlgorithm = "SHA1";
			int passwordIterations = 2;
			string initVector = "@1B2c3D4e5F6g7H8";
			int keySize = 256;
			FbConnection fbConn = new FbConnection();
			fbTrans = null;
			if (!ApriChiudiConnessione(ref fbConn, "", "", datiglob.path_data + "inimdata.fdb", c_d: true))
			{
				return false;
			}
			try
			{
				fbTrans = fbConn.BeginTransaction();
				if (PASSWORDTCP.Trim() != "")
				{
					try
					{
						new FbCommand("UPDATE CLIENTI SET PASSWORDTCP = '', PASSWORDTCP_K = '" + Centrale5.general.Encrypt(PASSWORDTCP, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize) + "' WHERE NUMEROSERIE=" + seriale + ";", fbConn, fbTrans).ExecuteNonQuery();
					}
					catch
					{
					}
				}
				if (PASSWORDTCP1.Trim() != "")
				{
					try
					{
						new FbCommand("UPDATE CLIENTI SET PASSWORDTCP1 = '', PASSWORDTCP1_K = '" + Centrale5.general.Encrypt(PASSWORDTCP1, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize) + "' WHERE NUMEROSERIE=" + seriale + ";", fbConn, fbTrans).ExecuteNonQuery();
					}
					catch
					{
					}
				}
				if (PASSWORDTCP2.Trim() != "")
				{
					try
					{
						new FbCommand("UPDATE CLIENTI SET PASSWORDTCP2 = '', PASSWORDTCP2_K = '" + Centrale5.general.Encrypt(PASSWORDTCP2, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize) + "' WHERE NUMEROSERIE=" + seriale + ";", fbConn, fbTrans).ExecuteNonQuery();
					}
					catch
					{
					}
				}
				fbTrans.Commit();
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			finally
			{
				fbConn.Close();
			}
		}

		/// <summary>
		/// Appends the distinct descriptions of type Tipo with PROGRESSIVO below 765, leaving out
		/// those that begin with any of seven texts looked up by CercaStringa. Both sides are
		/// upper-cased and each text gets a trailing %, so the filter is a case-insensitive prefix
		/// match.
		/// </summary>
		public static void LoadDescrizione(globaldatatype datiglob, string nomedata, int Tipo, ref ArrayList CustomerArray)
		{
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				DataSet dataSet = new DataSet();
				FbDataAdapter fbDataAdapter = new FbDataAdapter("SELECT DISTINCT(DESCRIZIONE) FROM LIVING_DESCRIZIONI " + " WHERE TIPO= " + Tipo + " AND  PROGRESSIVO < 765" + " AND UPPER(DESCRIZIONE) not like @esc1" + " AND UPPER(DESCRIZIONE) not like @esc2" + " AND UPPER(DESCRIZIONE) not like @esc3" + " AND UPPER(DESCRIZIONE) not like @esc4" + " AND UPPER(DESCRIZIONE) not like @esc5" + " AND UPPER(DESCRIZIONE) not like @esc6" + " AND UPPER(DESCRIZIONE) not like @esc7" + " ORDER BY DESCRIZIONE ", fbConn);
				fbDataAdapter.SelectCommand.Parameters.Add("@esc1", StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc2", StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc3", StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc4", StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 118, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc5", StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 117, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc6", StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc7", StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true).ToUpper() + "%");
				fbDataAdapter.Fill(dataSet, "DESCRIZIONE");
				foreach (DataRow row in dataSet.Tables["DESCRIZIONE"].Rows)
				{
					CustomerArray.Add(row["DESCRIZIONE"].ToString());
				}
				fbConn.Close();
			}
			catch (FbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Zona_Uscita 0 lists descriptions of terminals with TIPO_TERM 0 or 2. Any other value
		/// uses TIPO_TERM 1 or 2 and adds every type 35 description through UNION. Only the first
		/// query is sorted. On a Firebird error the list is cleared, unlike in the sibling loaders.
		/// </summary>
		public static void LoadDescrizione_ZONE_USCITE(globaldatatype datiglob, string nomedata, int Zona_Uscita, ref ArrayList CustomerArray)
		{
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			string sql = "";
			if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				return;
			}
			try
			{
				DataSet dataSet = new DataSet();
				if (Zona_Uscita == 0)
				{
					sql += "SELECT DISTINCT(LIVING_DESCRIZIONI.DESCRIZIONE) ";
					sql += " FROM (LIVING_TERMINALI LEFT JOIN  LIVING_DESCRIZIONI ON  LIVING_DESCRIZIONI.NUMEROSERIE=LIVING_TERMINALI.NUMEROSERIE AND LIVING_DESCRIZIONI.PROGRESSIVO=LIVING_TERMINALI.PROGRESSIVO) ";
					sql += " WHERE ";
					sql += " (LIVING_TERMINALI.TIPO_TERM = 0 OR LIVING_TERMINALI.TIPO_TERM = 2) ";
					sql += " AND LIVING_DESCRIZIONI.TIPO = 33 ";
					sql += " AND LIVING_DESCRIZIONI.PROGRESSIVO < 765";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc1";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc2";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc3";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc4";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc5";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc6";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc7";
					sql += " ORDER BY LIVING_DESCRIZIONI.DESCRIZIONE ";
				}
				else
				{
					sql = "SELECT DISTINCT(LIVING_DESCRIZIONI.DESCRIZIONE) ";
					sql += " FROM (LIVING_TERMINALI LEFT JOIN  LIVING_DESCRIZIONI ON  LIVING_DESCRIZIONI.NUMEROSERIE=LIVING_TERMINALI.NUMEROSERIE AND LIVING_DESCRIZIONI.PROGRESSIVO=LIVING_TERMINALI.PROGRESSIVO) ";
					sql += " WHERE ";
					sql += " (LIVING_TERMINALI.TIPO_TERM = 1 OR LIVING_TERMINALI.TIPO_TERM = 2) ";
					sql += " AND LIVING_DESCRIZIONI.TIPO = 33 ";
					sql += " AND LIVING_DESCRIZIONI.PROGRESSIVO < 765";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc1";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc2";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc3";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc4";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc5";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc6";
					sql += " AND UPPER(LIVING_DESCRIZIONI.DESCRIZIONE) not like @esc7";
					sql += " UNION ";
					sql += " SELECT DISTINCT(LIVING_DESCRIZIONI.DESCRIZIONE) ";
					sql += " FROM LIVING_DESCRIZIONI ";
					sql += " WHERE(LIVING_DESCRIZIONI.TIPO = 35) ";
				}
				FbDataAdapter fbDataAdapter = new FbDataAdapter(sql, fbConn);
				// These constants are passed for their values 100, 101, 102 and 117, the same
				// string indices that LoadDescrizione writes as literals; changing the constants
				// would change which texts are excluded.
				fbDataAdapter.SelectCommand.Parameters.Add("@esc1", StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, USBCOM_WRITE_GIF_NOTA_MUSICALE, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc2", StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, USBCOM_WRITE_GIF_SELEZIONATO, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc3", StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, USBCOM_WRITE_GIF_ANNULLATO, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc4", StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, 118, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc5", StringheFunct.CercaStringa(30080, datiglob.StringheGlobali, CSSACCOUNTNOTVERIFIED, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc6", StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true).ToUpper() + "%");
				fbDataAdapter.SelectCommand.Parameters.Add("@esc7", StringheFunct.CercaStringa(30089, datiglob.StringheGlobali, 0, true).ToUpper() + "%");
				fbDataAdapter.Fill(dataSet, "DESCRIZIONE");
				foreach (DataRow row in dataSet.Tables["DESCRIZIONE"].Rows)
				{
					CustomerArray.Add(row["DESCRIZIONE"].ToString());
				}
				fbConn.Close();
			}
			catch (FbException)
			{
				CustomerArray.Clear();
			}
		}

		/// <summary>
		/// Fills seven named child controls of the panel. Each one must exist, because a missing
		/// name yields null and the Text assignment throws.
		/// </summary>
		public static void LoadFormCliente(ref Panel pnlDatiCliente, DatiAnagrafici Cliente)
		{
			pnlDatiCliente.Text = Cliente.Nome;
			pnlDatiCliente.Controls["edNome"].Text = Cliente.Nome;
			pnlDatiCliente.Controls["edcodice"].Text = Cliente.Codice;
			pnlDatiCliente.Controls["edIndirizzo"].Text = Cliente.Indirizzo;
			pnlDatiCliente.Controls["edCitta"].Text = Cliente.Citta;
			pnlDatiCliente.Controls["edtel1"].Text = Cliente.Tel1;
			pnlDatiCliente.Controls["edtel2"].Text = Cliente.Tel2;
			pnlDatiCliente.Controls["edtel3"].Text = Cliente.Tel3;
		}

		/// <summary>
		/// Checks a customer about to be saved against CLIENTI. It returns the serial of an
		/// existing record to reuse, −3 when the data is blank or the user declines, and −1 when
		/// neither code nor name matches or the database does not open. The code is matched
		/// ignoring case. A matching code with the exact same name is reused silently; one with
		/// another name but the same central type asks first.
		/// </summary>
		public static int VerificaDatiCliente(ref DatiAnagrafici AppCliente, StringheGlobaliType StringheGlobali, string nomedata, DatiAnagrafici Cliente)
		{
			int esito = -1;
			int numeroSerie = -2;
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			FbCommand fbCommand = null;
			DataSet dataSet = new DataSet();
			FbDataAdapter fbDataAdapter = null;
			string nome = AppCliente.Nome;
			string codice = AppCliente.Codice;
			if (codice == "" || nome == "")
			{
				if (codice == "")
				{
					MessageBox.Show(StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
				}
				else
				{
					MessageBox.Show(StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
				}
				esito = 0;
			}
			else
			{
				if (!ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
				{
					return -1;
				}
				FbTransaction fbTransaction = fbConn.BeginTransaction();
				fbCommand = new FbCommand("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = @codice)", fbConn, fbTransaction);
				fbCommand.Parameters.Add("@codice", codice.ToUpper());
				fbDataAdapter = new FbDataAdapter(fbCommand);
				new FbCommandBuilder(fbDataAdapter);
				fbDataAdapter.Fill(dataSet, "CLIENTI");
				if (dataSet.Tables["CLIENTI"].Rows.Count > 0)
				{
					DataRow dataRow = dataSet.Tables["CLIENTI"].Rows[0];
					if (Convert.ToString(dataRow["NOME"]) == nome)
					{
						esito = 5;
						numeroSerie = Convert.ToInt32(dataRow["NUMEROSERIE"]);
					}
					else if (Convert.ToInt16(dataRow["TIPOCENTRALE"]) == Cliente.TipoCentrale)
					{
						if (MessageBox.Show(StringheFunct.CercaStringa(203, StringheGlobali, 0, true) + "\n <" + Convert.ToString(dataRow["NOME"]) + "\n" + StringheFunct.CercaStringa(205, StringheGlobali, 0, true), "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) == DialogResult.Yes)
						{
							esito = 5;
							numeroSerie = Convert.ToInt32(dataRow["NUMEROSERIE"]);
						}
						else
						{
							esito = 2;
							numeroSerie = -2;
						}
					}
					else
					{
						esito = 2;
						numeroSerie = -2;
					}
				}
				// With no code match, the same DataSet table is filled by name. The table is still
				// empty at this point, so Rows[0] is the name match. A name match of another
				// central type only shows a message.
				if (esito == -1)
				{
					fbCommand.Dispose();
					fbCommand = new FbCommand("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", fbConn, fbTransaction);
					nome = nome.ToUpper();
					fbDataAdapter = new FbDataAdapter(fbCommand);
					fbCommand.Parameters.Add("@nome", nome.ToUpper());
					new FbCommandBuilder(fbDataAdapter);
					fbDataAdapter.Fill(dataSet, "CLIENTI");
					if (dataSet.Tables["CLIENTI"].Rows.Count > 0)
					{
						DataRow dataRow2 = dataSet.Tables["CLIENTI"].Rows[0];
						if (Convert.ToInt16(dataRow2["TIPOCENTRALE"]) == Cliente.TipoCentrale)
						{
							if (MessageBox.Show(StringheFunct.CercaStringa(204, StringheGlobali, 0, true) + "\n" + StringheFunct.CercaStringa(205, StringheGlobali, 0, true), "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) == DialogResult.Yes)
							{
								esito = 5;
								numeroSerie = Convert.ToInt32(dataRow2["NUMEROSERIE"]);
							}
							else
							{
								esito = 3;
								numeroSerie = -2;
							}
						}
						else
						{
							MessageBox.Show(StringheFunct.CercaStringa(204, StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							esito = 3;
						}
					}
				}
				fbConn.Close();
			}
			// esito values 0, 2 and 3 all return −3, 5 returns the serial found, and −1 passes
			// through unchanged.
			switch (esito)
			{
			case -1:
				return -1;
			case 0:
			case 1:
			case 2:
			case 3:
				return -3;
			case 4:
			case 5:
				return numeroSerie;
			default:
				return -2;
			}
		}

		/// <summary>
		/// Returns the first six-digit, zero-padded code from partenza upward that no CLIENTI row
		/// uses; start "12" with 000012 and 000013 taken gives 000014. Codes compare as exact text,
		/// so a stored "12" does not block 000012. An empty start counts as 0, and non-numeric text
		/// throws FormatException. With an empty table or a failed open, the padded start is
		/// returned.
		/// </summary>
		public static string SearchCodiceLibero(string partenza, string nomedata)
		{
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			DataSet dataSet = new DataSet();
			if (partenza == "")
			{
				partenza = "00000";
			}
			long numeroCodice = Convert.ToInt64(partenza.Trim());
			string codice = Convert.ToString(numeroCodice).PadLeft(6, '0');
			if (ApriChiudiConnessione(ref fbConn, "", "", nomedata, c_d: true))
			{
				FbTransaction fbTransaction = null;
				fbTransaction = fbConn.BeginTransaction();
				FbDataAdapter fbDataAdapter = new FbDataAdapter(new FbCommand("SELECT * FROM CLIENTI ", fbConn, fbTransaction));
				new FbCommandBuilder(fbDataAdapter);
				fbDataAdapter.Fill(dataSet, "CLIENTI");
				if (dataSet.Tables["CLIENTI"].Rows.Count != 0)
				{
					while (true)
					{
						codice = Convert.ToString(numeroCodice).PadLeft(6, '0');
						bool codiceUsato = false;
						for (int i = 0; i < dataSet.Tables["CLIENTI"].Rows.Count; i++)
						{
							if (Convert.ToString(dataSet.Tables["CLIENTI"].Rows[i]["CODICE"]) == codice)
							{
								codiceUsato = true;
								break;
							}
						}
						if (!codiceUsato)
						{
							break;
						}
						numeroCodice++;
					}
				}
			}
			fbConn.Close();
			return codice;
		}

		/// <summary>
		/// Same search on the caller's connection, which it neither opens nor closes.
		/// </summary>
		public static string SearchCodiceLibero(string partenza, FbConnection miaConn)
		{
			DataSet dataSet = new DataSet();
			if (partenza == "")
			{
				partenza = "00000";
			}
			long numeroCodice = Convert.ToInt64(partenza.Trim());
			string codice = Convert.ToString(numeroCodice).PadLeft(6, '0');
			FbDataAdapter fbDataAdapter = new FbDataAdapter("SELECT * FROM CLIENTI ", miaConn);
			fbDataAdapter.Fill(dataSet, "CLIENTI");
			if (dataSet.Tables["CLIENTI"].Rows.Count != 0)
			{
				while (true)
				{
					codice = Convert.ToString(numeroCodice).PadLeft(6, '0');
					bool codiceUsato = false;
					for (int i = 0; i < dataSet.Tables["CLIENTI"].Rows.Count; i++)
					{
						if (Convert.ToString(dataSet.Tables["CLIENTI"].Rows[i]["CODICE"]) == codice)
						{
							codiceUsato = true;
							break;
						}
					}
					if (!codiceUsato)
					{
						break;
					}
					numeroCodice++;
				}
			}
			return codice;
		}

		/// <summary>
		/// Encrypts S with AES, using RijndaelManaged's default CBC mode and PKCS7 padding, and
		/// returns Base64. The key is chiav left-padded with K to 16 characters and upper-cased, so
		/// "123" becomes KKKKKKKKKKKKK123 and codes differing only in case share a key. A code
		/// longer than 16 characters must be exactly 24 or 32, or setting Key throws.
		/// </summary>
		public static string Encode(string S, string chiav)
		{
			RijndaelManaged rijndaelManaged = new RijndaelManaged();
			rijndaelManaged.KeySize = 128;
			rijndaelManaged.BlockSize = 128;
			chiav = chiav.PadLeft(16, 'K');
			chiav = chiav.ToUpper();
			rijndaelManaged.Key = Encoding.ASCII.GetBytes(chiav);
			rijndaelManaged.IV = Encoding.ASCII.GetBytes("QWExcfTyUxxLOafO");
			byte[] bytes = Encoding.UTF8.GetBytes(S);
			return Convert.ToBase64String(rijndaelManaged.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
		}

		/// <summary>
		/// Reverses Encode with the same key derivation. Bad Base64, a wrong key or bad padding all
		/// give the empty string.
		/// </summary>
		public static string Decode(string S, string chiav)
		{
			RijndaelManaged rijndaelManaged = new RijndaelManaged();
			rijndaelManaged.KeySize = 128;
			rijndaelManaged.BlockSize = 128;
			chiav = chiav.PadLeft(16, 'K');
			chiav = chiav.ToUpper();
			rijndaelManaged.Key = Encoding.ASCII.GetBytes(chiav);
			rijndaelManaged.IV = Encoding.ASCII.GetBytes("QWExcfTyUxxLOafO");
			try
			{
				byte[] array = Convert.FromBase64String(S);
				byte[] bytes = rijndaelManaged.CreateDecryptor().TransformFinalBlock(array, 0, array.Length);
				return Encoding.UTF8.GetString(bytes);
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Writes Cliente to CLIENTI in a transaction on miaConn. Seriale −1 inserts a row: the new
		/// serial comes from GetMaxID and is returned through Seriale. Any other value updates the
		/// row with that serial, which must exist or Rows[0] throws. Passwords go only into the _K
		/// columns, encrypted; the plain columns are written empty.
		/// </summary>
		public static void SaveCliente(DatiAnagrafici Cliente, ref long Seriale, string nomedata, ref FbConnection miaConn)
		{
			string keyb = "PASSPHRASE_PLACEHOLDER";
			string saltValue = "SALT_PLACEHOLDER";
			string hashAlgorithm = "SHA1";
			int passwordIterations = 2;
			string initVector = "@1B2c3D4e5F6g7H8";
			int keySize = 256;
			new personalSettings();
			FbCommand fbCommand = null;
			DataSet dataSet = new DataSet();
			FbDataAdapter fbDataAdapter = null;
			FbTransaction fbTransaction = miaConn.BeginTransaction();
			// A new record selects every row only so the command builder learns the table's
			// columns; an update selects just the one row.
			fbCommand = ((Seriale != -1) ? new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = " + Convert.ToString(Seriale), miaConn, fbTransaction) : new FbCommand("SELECT * FROM CLIENTI", miaConn, fbTransaction));
			fbDataAdapter = new FbDataAdapter(fbCommand);
			new FbCommandBuilder(fbDataAdapter);
			fbDataAdapter.Fill(dataSet, "CLIENTI");
			DataRow dataRow;
			int numeroSerie;
			if (Seriale == -1)
			{
				dataRow = dataSet.Tables["CLIENTI"].NewRow();
				// GetMaxID reads over a separate connection, so it sees committed rows only, not
				// rows pending in this transaction.
				numeroSerie = GetMaxID(nomedata, "CLIENTI", "NUMEROSERIE");
				dataRow["NUMEROSERIE"] = numeroSerie;
			}
			else
			{
				numeroSerie = 0;
				dataRow = dataSet.Tables["CLIENTI"].Rows[0];
			}
			dataRow["CITTA"] = Cliente.Citta.Trim();
			dataRow["CODICE"] = Cliente.Codice;
			dataRow["DATACREAZIONE"] = Cliente.Datacreazione;
			dataRow["DATAULTMODIFICA"] = DateTime.Now;
			dataRow["INDIRIZZO"] = Cliente.Indirizzo.Trim();
			dataRow["NAZIONE"] = Cliente.Nazione.Trim();
			dataRow["NOME"] = Cliente.Nome.Trim();
			dataRow["NOTE_FLD"] = Cliente.Note.Trim();
			// Phones are cut to 20 characters and then trimmed; PadRight ensures Substring never
			// runs past the end.
			dataRow["TELEFONO1"] = Cliente.Tel1.PadRight(20).Substring(0, 20).Trim();
			dataRow["TELEFONO2"] = Cliente.Tel2.PadRight(20).Substring(0, 20).Trim();
			dataRow["TELEFONO3"] = Cliente.Tel3.PadRight(20).Substring(0, 20).Trim();
			dataRow["TIPOCENTRALE"] = Cliente.TipoCentrale;
			dataRow["MODELLO"] = Cliente.Modello;
			dataRow["IPADDRESS1"] = Cliente.IPAddress1;
			dataRow["USERNAMETCP1"] = Cliente.UserNameTCP1;
			dataRow["PASSWORDTCP1"] = "";
			try
			{
				dataRow["PASSWORDTCP1_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP1, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			catch
			{
				dataRow["PASSWORDTCP1_K"] = "";
			}
			dataRow["NOTAIP1"] = Cliente.NotaIP1;
			dataRow["IPADDRESS2"] = Cliente.IPAddress2;
			dataRow["USERNAMETCP2"] = Cliente.UserNameTCP2;
			dataRow["PASSWORDTCP2"] = "";
			try
			{
				dataRow["PASSWORDTCP2_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP2, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			catch
			{
				dataRow["PASSWORDTCP1_K"] = "";
			}
			dataRow["NOTAIP2"] = Cliente.NotaIP2;
			if (Cliente.CLIENTI_FLD != null)
			{
				dataRow["CLIENTI_FLD"] = Encode(Cliente.CLIENTI_FLD, Cliente.Codice);
			}
			// Same firmware normalisation as LoadCliente, also assigned back to Cliente.Firmware.
			if (Cliente.Firmware.Length == 1)
			{
				Cliente.Firmware += ".";
				Cliente.Firmware = Cliente.Firmware.PadRight(4, '0');
			}
			if (Cliente.Firmware.Length == 3)
			{
				Cliente.Firmware = Cliente.Firmware.PadRight(4, '0');
			}
			dataRow["FIRMWARE"] = Cliente.Firmware;
			dataRow["IMG_IMPIANTO"] = Cliente.img;
			dataRow["NEWSTR1"] = Cliente.AltreInfo;
			dataRow["NEWSTR2"] = Cliente.IDCentraleCloud;
			if (Seriale == -1)
			{
				dataSet.Tables["CLIENTI"].Rows.Add(dataRow);
				Seriale = numeroSerie;
			}
			// Update sends the row change through the builder's generated command inside the
			// transaction, and the commit makes it durable. An exception anywhere leaves the
			// transaction uncommitted and reaches the caller.
			fbDataAdapter.Update(dataSet, "CLIENTI");
			fbTransaction.Commit();
		}

		/// <summary>
		/// Like the four-argument SaveCliente, but it also stores connection settings from comset
		/// and cuts the city to 40 characters. The comset slot equals TipoCentrale when that is 1,
		/// 3, 5, 6 or 7; for any other type no connection column is written.
		/// </summary>
		public static void SaveCliente(DatiAnagrafici Cliente, ref long Seriale, string nomedata, ref FbConnection miaConn, SerialTCPSettings[] comset)
		{
			string keyb = "PASSPHRASE_PLACEHOLDER";
			string saltValue = "SALT_PLACEHOLDER";
			string hashAlgorithm = "SHA1";
			int passwordIterations = 2;
			string initVector = "@1B2c3D4e5F6g7H8";
			int keySize = 256;
			new personalSettings();
			FbCommand fbCommand = null;
			DataSet dataSet = new DataSet();
			FbDataAdapter fbDataAdapter = null;
			FbTransaction fbTransaction = miaConn.BeginTransaction();
			fbCommand = ((Seriale != -1) ? new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = " + Convert.ToString(Seriale), miaConn, fbTransaction) : new FbCommand("SELECT * FROM CLIENTI", miaConn, fbTransaction));
			fbDataAdapter = new FbDataAdapter(fbCommand);
			new FbCommandBuilder(fbDataAdapter);
			fbDataAdapter.Fill(dataSet, "CLIENTI");
			DataRow dataRow;
			int numeroSerie;
			if (Seriale == -1)
			{
				dataRow = dataSet.Tables["CLIENTI"].NewRow();
				numeroSerie = GetMaxID(nomedata, "CLIENTI", "NUMEROSERIE");
				dataRow["NUMEROSERIE"] = numeroSerie;
			}
			else
			{
				numeroSerie = 0;
				dataRow = dataSet.Tables["CLIENTI"].Rows[0];
			}
			dataRow["CITTA"] = Cliente.Citta.PadRight(40).Substring(0, 40).Trim();
			dataRow["CODICE"] = Cliente.Codice;
			dataRow["DATACREAZIONE"] = Cliente.Datacreazione;
			dataRow["DATAULTMODIFICA"] = DateTime.Now;
			dataRow["INDIRIZZO"] = Cliente.Indirizzo.Trim();
			dataRow["NAZIONE"] = Cliente.Nazione.Trim();
			dataRow["NOME"] = Cliente.Nome.Trim();
			dataRow["NOTE_FLD"] = Cliente.Note.Trim();
			dataRow["TELEFONO1"] = Cliente.Tel1.PadRight(20).Substring(0, 20).Trim();
			dataRow["TELEFONO2"] = Cliente.Tel2.PadRight(20).Substring(0, 20).Trim();
			dataRow["TELEFONO3"] = Cliente.Tel3.PadRight(20).Substring(0, 20).Trim();
			dataRow["TIPOCENTRALE"] = Cliente.TipoCentrale;
			dataRow["MODELLO"] = Cliente.Modello;
			dataRow["IPADDRESS1"] = Cliente.IPAddress1;
			dataRow["USERNAMETCP1"] = Cliente.UserNameTCP1;
			dataRow["PASSWORDTCP1"] = "";
			try
			{
				dataRow["PASSWORDTCP1_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP1, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			catch
			{
				dataRow["PASSWORDTCP1_K"] = "";
			}
			dataRow["NOTAIP1"] = Cliente.NotaIP1;
			dataRow["IPADDRESS2"] = Cliente.IPAddress2;
			dataRow["USERNAMETCP2"] = Cliente.UserNameTCP2;
			dataRow["PASSWORDTCP2"] = "";
			try
			{
				dataRow["PASSWORDTCP2_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP2, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			catch
			{
				dataRow["PASSWORDTCP2_K"] = "";
			}
			dataRow["NOTAIP2"] = Cliente.NotaIP2;
			if (Cliente.CLIENTI_FLD != null)
			{
				dataRow["CLIENTI_FLD"] = Encode(Cliente.CLIENTI_FLD, Cliente.Codice);
			}
			int indiceComSet = 255;
			if (Cliente.TipoCentrale == 1)
			{
				indiceComSet = 1;
			}
			if (Cliente.TipoCentrale == 3)
			{
				indiceComSet = 3;
			}
			if (Cliente.TipoCentrale == 5)
			{
				indiceComSet = 5;
			}
			if (Cliente.TipoCentrale == 6)
			{
				indiceComSet = 6;
			}
			if (Cliente.TipoCentrale == 7)
			{
				indiceComSet = 7;
			}
			if (indiceComSet != 255)
			{
				// TipoComm 4 stores the cloud user and password. Any other nonzero value stores
				// SecureSI, IP, TCP password and user. 0 stores only the type and the TCP
				// password.
				if (comset[indiceComSet].TipoComm != 0)
				{
					if (comset[indiceComSet].TipoComm == 4)
					{
						dataRow["TIPOCOM"] = comset[indiceComSet].TipoComm;
						dataRow["USERNAMETCP"] = comset[indiceComSet].UserNameCloud;
						dataRow["PASSWORDTCP"] = "";
						try
						{
							dataRow["PASSWORDTCP_K"] = Centrale5.general.Encrypt(comset[indiceComSet].PasswordCloud, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
						}
						catch
						{
							dataRow["PASSWORDTCP_K"] = "";
						}
					}
					else
					{
						dataRow["SECURESI"] = comset[indiceComSet].SecureSI;
						dataRow["TIPOCOM"] = comset[indiceComSet].TipoComm;
						dataRow["IPADDRESS"] = comset[indiceComSet].IPAddress;
						dataRow["PASSWORDTCP"] = "";
						try
						{
							dataRow["PASSWORDTCP_K"] = Centrale5.general.Encrypt(comset[indiceComSet].PasswordTCP, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
						}
						catch
						{
							dataRow["PASSWORDTCP_K"] = "";
						}
						dataRow["USERNAMETCP"] = comset[indiceComSet].UserNameTCP;
					}
				}
				else
				{
					dataRow["TIPOCOM"] = comset[indiceComSet].TipoComm;
					dataRow["PASSWORDTCP"] = "";
					try
					{
						dataRow["PASSWORDTCP_K"] = Centrale5.general.Encrypt(comset[indiceComSet].PasswordTCP, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
					}
					catch
					{
						dataRow["PASSWORDTCP_K"] = "";
					}
				}
			}
			if (Cliente.Firmware.Length == 1)
			{
				Cliente.Firmware += ".";
				Cliente.Firmware = Cliente.Firmware.PadRight(4, '0');
			}
			if (Cliente.Firmware.Length == 3)
			{
				Cliente.Firmware = Cliente.Firmware.PadRight(4, '0');
			}
			dataRow["FIRMWARE"] = Cliente.Firmware;
			dataRow["IMG_IMPIANTO"] = Cliente.img;
			dataRow["NEWSTR1"] = Cliente.AltreInfo;
			dataRow["NEWSTR2"] = Cliente.IDCentraleCloud;
			if (Seriale == -1)
			{
				dataSet.Tables["CLIENTI"].Rows.Add(dataRow);
				Seriale = numeroSerie;
			}
			fbDataAdapter.Update(dataSet, "CLIENTI");
			fbTransaction.Commit();
		}

		/// <summary>
		/// Conversion variant of SaveCliente. Connection settings come from Cliente itself instead
		/// of comset, with the same three TipoComm cases, and DATACREAZIONE is set to the current
		/// time along with DATAULTMODIFICA.
		/// </summary>
		public static void SaveCliente_Conversione(DatiAnagrafici Cliente, ref long Seriale, string nomedata, ref FbConnection miaConn)
		{
			string keyb = "PASSPHRASE_PLACEHOLDER";
			string saltValue = "SALT_PLACEHOLDER";
			string hashAlgorithm = "SHA1";
			int passwordIterations = 2;
			string initVector = "@1B2c3D4e5F6g7H8";
			int keySize = 256;
			new personalSettings();
			FbCommand fbCommand = null;
			DataSet dataSet = new DataSet();
			FbDataAdapter fbDataAdapter = null;
			FbTransaction fbTransaction = miaConn.BeginTransaction();
			fbCommand = ((Seriale != -1) ? new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = " + Convert.ToString(Seriale), miaConn, fbTransaction) : new FbCommand("SELECT * FROM CLIENTI", miaConn, fbTransaction));
			fbDataAdapter = new FbDataAdapter(fbCommand);
			new FbCommandBuilder(fbDataAdapter);
			fbDataAdapter.Fill(dataSet, "CLIENTI");
			DataRow dataRow;
			int numeroSerie;
			if (Seriale == -1)
			{
				dataRow = dataSet.Tables["CLIENTI"].NewRow();
				numeroSerie = GetMaxID(nomedata, "CLIENTI", "NUMEROSERIE");
				dataRow["NUMEROSERIE"] = numeroSerie;
			}
			else
			{
				numeroSerie = 0;
				dataRow = dataSet.Tables["CLIENTI"].Rows[0];
			}
			dataRow["CITTA"] = Cliente.Citta.Trim();
			dataRow["CODICE"] = Cliente.Codice;
			dataRow["DATACREAZIONE"] = DateTime.Now;
			dataRow["DATAULTMODIFICA"] = DateTime.Now;
			dataRow["INDIRIZZO"] = Cliente.Indirizzo.Trim();
			dataRow["NAZIONE"] = Cliente.Nazione.Trim();
			dataRow["NOME"] = Cliente.Nome.Trim();
			dataRow["NOTE_FLD"] = Cliente.Note.Trim();
			dataRow["TELEFONO1"] = Cliente.Tel1.PadRight(20).Substring(0, 20).Trim();
			dataRow["TELEFONO2"] = Cliente.Tel2.PadRight(20).Substring(0, 20).Trim();
			dataRow["TELEFONO3"] = Cliente.Tel3.PadRight(20).Substring(0, 20).Trim();
			dataRow["TIPOCENTRALE"] = Cliente.TipoCentrale;
			dataRow["MODELLO"] = Cliente.Modello;
			if (Cliente.TipoComm != 0)
			{
				if (Cliente.TipoComm == 4)
				{
					dataRow["TIPOCOM"] = Cliente.TipoComm;
					dataRow["USERNAMETCP"] = Cliente.UserNameCloud;
					dataRow["PASSWORDTCP"] = "";
					try
					{
						dataRow["PASSWORDTCP_K"] = Centrale5.general.Encrypt(Cliente.PasswordCloud, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
					}
					catch
					{
						dataRow["PASSWORDTCP_K"] = "";
					}
				}
				else
				{
					dataRow["SECURESI"] = Cliente.SecureSI;
					dataRow["TIPOCOM"] = Cliente.TipoComm;
					dataRow["IPADDRESS"] = Cliente.IPAddress;
					dataRow["PASSWORDTCP"] = "";
					try
					{
						dataRow["PASSWORDTCP_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
					}
					catch
					{
						dataRow["PASSWORDTCP_K"] = "";
					}
					dataRow["USERNAMETCP"] = Cliente.UserNameTCP;
				}
			}
			else
			{
				dataRow["TIPOCOM"] = Cliente.TipoComm;
				dataRow["PASSWORDTCP"] = "";
				try
				{
					dataRow["PASSWORDTCP_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
				}
				catch
				{
					dataRow["PASSWORDTCP_K"] = "";
				}
			}
			dataRow["IPADDRESS1"] = Cliente.IPAddress1;
			dataRow["USERNAMETCP1"] = Cliente.UserNameTCP1;
			dataRow["PASSWORDTCP1"] = "";
			try
			{
				dataRow["PASSWORDTCP1_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP1, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			catch
			{
				dataRow["PASSWORDTCP1_K"] = "";
			}
			dataRow["NOTAIP1"] = Cliente.NotaIP1;
			dataRow["IPADDRESS2"] = Cliente.IPAddress2;
			dataRow["USERNAMETCP2"] = Cliente.UserNameTCP2;
			dataRow["PASSWORDTCP2"] = "";
			try
			{
				dataRow["PASSWORDTCP2_K"] = Centrale5.general.Encrypt(Cliente.PasswordTCP2, keyb, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
			}
			catch
			{
				dataRow["PASSWORDTCP2_K"] = "";
			}
			dataRow["NOTAIP2"] = Cliente.NotaIP2;
			if (Cliente.CLIENTI_FLD != null)
			{
				dataRow["CLIENTI_FLD"] = Encode(Cliente.CLIENTI_FLD, Cliente.Codice);
			}
			if (Cliente.Firmware.Length == 1)
			{
				Cliente.Firmware += ".";
				Cliente.Firmware = Cliente.Firmware.PadRight(4, '0');
			}
			if (Cliente.Firmware.Length == 3)
			{
				Cliente.Firmware = Cliente.Firmware.PadRight(4, '0');
			}
			dataRow["FIRMWARE"] = Cliente.Firmware;
			dataRow["IMG_IMPIANTO"] = Cliente.img;
			dataRow["NEWSTR1"] = Cliente.AltreInfo;
			dataRow["NEWSTR2"] = Cliente.IDCentraleCloud;
			if (Seriale == -1)
			{
				dataSet.Tables["CLIENTI"].Rows.Add(dataRow);
				Seriale = numeroSerie;
			}
			fbDataAdapter.Update(dataSet, "CLIENTI");
			fbTransaction.Commit();
		}

		/// <summary>
		/// Returns true when the key must be rejected. Backspace and delete pass; any other
		/// character passes only if listOfChar contains it. The test compares the character code
		/// with Keys.Back (8) and Keys.Delete (46), and 46 is also the code of '.', so a period
		/// always passes.
		/// </summary>
		public static bool ControlloKeyPress(int MaxLength, KeyPressEventArgs e, char[] listOfChar)
		{
			bool isInvalid = false;
			if (Convert.ToInt16(e.KeyChar) == Convert.ToInt16(Keys.Back) || Convert.ToInt16(e.KeyChar) == Convert.ToInt16(Keys.Delete))
			{
				isInvalid = false;
			}
			else if (!isInvalid)
			{
				isInvalid = true;
				for (int i = 0; i < listOfChar.Length; i++)
				{
					if (e.KeyChar == listOfChar[i])
					{
						isInvalid = false;
						break;
					}
				}
			}
			return isInvalid;
		}

		/// <summary>
		/// Turns a seconds count into a date counted from one of two fixed epochs chosen by Start
		/// (0 or 1); 3600 gives one hour after that epoch. Any other Start throws
		/// InvalidCastException, because Convert.ToDateTime does not accept an int.
		/// </summary>
		public static DateTime SecondsToDateTime(byte Start, uint Seconds)
		{
			switch (Start)
			{
			default:
				return Convert.ToDateTime(0);
			case 0:
			{
				DateTime dateTime = new DateTime(2006, 1, 1, 0, 0, 0);
				dateTime = dateTime.AddSeconds(Seconds);
				return dateTime;
			}
			case 1:
			{
				DateTime dateTime = new DateTime(2000, 1, 1, 0, 0, 0);
				dateTime = dateTime.AddSeconds(Seconds);
				return dateTime;
			}
			}
		}

		/// <summary>
		/// Inverse of SecondsToDateTime for the same Start; any other Start gives 0. The cast drops
		/// fractions of a second.
		/// </summary>
		public static uint DateTimeToSeconds(byte Start, DateTime Data)
		{
			switch (Start)
			{
			default:
				return 0u;
			case 0:
			{
				DateTime d = new DateTime(2006, 1, 1, 0, 0, 0);
				TimeSpan timeSpan = Data - d;
				return (uint)timeSpan.TotalSeconds;
			}
			case 1:
			{
				DateTime d = new DateTime(2000, 1, 1, 0, 0, 0);
				TimeSpan timeSpan = Data - d;
				return (uint)timeSpan.TotalSeconds;
			}
			}
		}

		/// <summary>
		/// Marshals the structure into unmanaged memory and copies it out, giving its bytes in
		/// marshalled layout. The length comes from Marshal.SizeOf, so the type needs a layout the
		/// marshaller accepts. The temporary block is freed before returning.
		/// </summary>
		public static byte[] ConvertiOggettoInByteArray(object Structure)
		{
			int dimensione = Marshal.SizeOf(Structure);
			byte[] buffer = new byte[dimensione];
			IntPtr intPtr = Marshal.AllocCoTaskMem(dimensione);
			Marshal.StructureToPtr(Structure, intPtr, fDeleteOld: false);
			Marshal.Copy(intPtr, buffer, 0, dimensione);
			Marshal.FreeCoTaskMem(intPtr);
			return buffer;
		}

		/// <summary>
		/// Picks string entry 3 for true and 4 for false through CercaStringa.
		/// </summary>
		public static string ConvertiBooleanToString(bool valore, StringheGlobaliType Stringhe)
		{
			if (valore)
			{
				return StringheFunct.CercaStringa(3, Stringhe, 0, true);
			}
			return StringheFunct.CercaStringa(4, Stringhe, 0, true);
		}

		/// <summary>
		/// Zeroes the first length bytes, then copies one byte per character. Positions past the
		/// string's end and characters above 255 throw inside the try and stay 0, so "AB" with
		/// length 4 gives 65, 66, 0, 0. data must hold at least length bytes, because the zeroing
		/// loop has no guard.
		/// </summary>
		public static void StrTobyte(ref byte[] data, int length, string stringa)
		{
			for (int i = 0; i < length; i++)
			{
				data[i] = 0;
			}
			for (int i = 0; i < length; i++)
			{
				try
				{
					data[i] = Convert.ToByte(stringa[i]);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Replaces data with a new zeroed array of length bytes and copies only digit characters,
		/// each at its own position, stopping at the string's end. For example, "12A4" with length
		/// 6 gives 49, 50, 0, 52, 0, 0. Empty or null input leaves all zeros.
		/// </summary>
		public static void StrTobyteNexus(ref byte[] data, int length, string stringa)
		{
			data = new byte[length];
			if (! "".Equals(stringa))
			{
				for (int i = 0; i < length; i++)
				{
					try
					{
						if (stringa[i] >= '0' && stringa[i] <= '9')
						{
							try
							{
								data[i] = Convert.ToByte(stringa[i]);
							}
							catch
							{
								break;
							}
						}
					}
					catch
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Reads up to length bytes from start and stops only at 255. Zero bytes become characters
		/// that Trim does not remove, unlike byteToStr, which also stops at 0.
		/// </summary>
		public static void byteToStrNexus(byte[] data, int start, int length, ref string stringa)
		{
			stringa = "";
			for (int i = start; i < length + start && data[i] != byte.MaxValue; i++)
			{
				stringa += Convert.ToChar(data[i]).ToString();
			}
			stringa = stringa.Trim();
		}

		/// <summary>
		/// Reads up to length bytes from start, stops at 0 or 255, turns each byte value into one
		/// character, and trims. For example, 41 42 00 43 gives "AB". byteToStrLine below does the
		/// same with the stop written as a break.
		/// </summary>
		public static void byteToStr(byte[] data, int start, int length, ref string stringa)
		{
			stringa = "";
			for (int i = start; i < length + start && data[i] != 0 && data[i] != byte.MaxValue; i++)
			{
				stringa += Convert.ToChar(data[i]).ToString();
			}
			stringa = stringa.Trim();
		}

		public static void byteToStrLine(byte[] data, int start, int length, ref string stringa)
		{
			stringa = "";
			for (int i = start; i < length + start; i++)
			{
				if (data[i] == 0 || data[i] == byte.MaxValue)
				{
					break;
				}
				stringa += Convert.ToChar(data[i]).ToString();
			}
			stringa = stringa.Trim();
		}

		/// <summary>
		/// Replaces a version inside a name with release. If the name has a dot, the four
		/// characters starting just before it are removed and release is inserted in their place,
		/// so "NAME 5.00 X" with "6.10" gives "NAME 6.10 X". With no dot, release is appended. Any
		/// exception returns the name unchanged.
		/// </summary>
		public static string CompletaNomeCentrale(string nome, string release)
		{
			string nomeCompleto = nome;
			try
			{
				int posizione = nome.IndexOf(".", 0);
				if (posizione > -1)
				{
					nomeCompleto = nome.Remove(nome.IndexOf(".") - 1, 4);
					// When the removed part ran to the end, the position is pulled back so Insert
					// lands at the new end.
					if (posizione > nomeCompleto.Length)
					{
						posizione = nomeCompleto.Length + 1;
					}
				}
				else
				{
					posizione = nome.Length + 1;
				}
				nomeCompleto = nomeCompleto.Insert(posizione - 1, release);
			}
			catch
			{
				nomeCompleto = nome;
			}
			return nomeCompleto;
		}

		/// <summary>
		/// AltezzaLarghezza 0 returns the measured width; any other value returns the height, both
		/// truncated to int.
		/// </summary>
		private static int MisuraStringa(string stringa, Graphics Graf, Font Font, byte AltezzaLarghezza)
		{
			SizeF sizeF = Graf.MeasureString(stringa, Font);
			if (AltezzaLarghezza == 0)
			{
				return (int)sizeF.Width;
			}
			return (int)sizeF.Height;
		}

		/// <summary>
		/// Word-wraps text to spazio pixels by inserting line feeds. Characters are added one at a
		/// time. When the line reaches the width and more characters follow, it breaks at the last
		/// space, dropping that space, or, if there is none, right after the current character.
		/// Text that already fits, and any error, return the input unchanged.
		/// </summary>
		public static string SplittaStringa(string stringa, Graphics Graf, Font Font, int spazio)
		{
			string riga = "";
			string testoDiviso = "";
			string result = stringa;
			int numeroRighe = 1;
			int ultimoSpazio = 0;
			try
			{
				if (stringa != "" && MisuraStringa(stringa, Graf, Font, 0) >= spazio)
				{
					riga = "";
					for (int i = 0; i < stringa.Length; i++)
					{
						riga += stringa.Substring(i, 1);
						if (stringa.Substring(i, 1) == " ")
						{
							ultimoSpazio = riga.Length - 1;
						}
						if (MisuraStringa(riga, Graf, Font, 0) >= spazio && i + 1 < stringa.Length)
						{
							// Trace: the line "hello wor" with its space at 5 becomes "hello\n
							// wor". "hello\n" goes to the output, and removing seven characters
							// leaves "wor". A space at position 0 counts as no space.
							if (ultimoSpazio > 0)
							{
								riga = riga.Insert(ultimoSpazio, "\n");
								testoDiviso += riga.Substring(0, ultimoSpazio + 1);
								riga = riga.Remove(0, ultimoSpazio + 2);
							}
							else
							{
								riga += "\n";
								testoDiviso += riga;
								riga = "";
							}
							ultimoSpazio = 0;
							numeroRighe++;
						}
					}
					testoDiviso += riga;
					stringa = testoDiviso;
				}
				return stringa;
			}
			catch
			{
				return result;
			}
		}

		/// <summary>
		/// Draws black 8-point text vertically inside Rect; font, format and brush are created on
		/// every call.
		/// </summary>
		public static void DisegnaTestoVerticale(string testo, Graphics graf, Rectangle Rect)
		{
			Font font = new Font(new FontFamily("Microsoft Sans Serif"), 8f, FontStyle.Regular, GraphicsUnit.Point);
			StringFormat stringFormat = new StringFormat();
			SolidBrush solidBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
			stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
			graf.DrawString(testo, font, solidBrush, Rect, stringFormat);
		}

		/// <summary>
		/// Turns the 32 characters of MyKey into 32 bytes, each the value of one decimal digit. A
		/// 32-byte key selects AES-256 in RijndaelManaged.
		/// </summary>
		private static byte[] LoadKey()
		{
			byte[] array = new byte[32];
			for (int i = 0; i < 32; i++)
			{
				string s = MyKey.Substring(i, 1);
				array[i] = byte.Parse(s);
			}
			return array;
		}

		/// <summary>
		/// Encrypts with the LoadKey key and ivb, using the default CBC mode and PKCS7 padding, and
		/// returns Base64. The text is taken as ASCII, so characters outside ASCII become '?'
		/// before encryption.
		/// </summary>
		public static string EncryptString(string src)
		{
			keyb = LoadKey();
			byte[] bytes = Encoding.ASCII.GetBytes(src.ToCharArray());
			byte[] array = new byte[0];
			MemoryStream memoryStream = new MemoryStream();
			RijndaelManaged rijndaelManaged = new RijndaelManaged();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, rijndaelManaged.CreateEncryptor(keyb, ivb), CryptoStreamMode.Write);
			try
			{
				cryptoStream.Write(bytes, 0, bytes.Length);
				// FlushFinalBlock writes the padded last block; without it the output would miss
				// that block.
				cryptoStream.FlushFinalBlock();
				return Convert.ToBase64String(memoryStream.ToArray());
			}
			finally
			{
				memoryStream.Close();
				cryptoStream.Close();
			}
		}

		/// <summary>
		/// Reverses EncryptString. The output buffer is the ciphertext length, at least as long as
		/// the plaintext, and its unused tail stays zero. Every zero byte is dropped while
		/// rebuilding the string, which removes the tail and any real zero character too. The empty
		/// string is returned as is.
		/// </summary>
		public static string DecryptString(string src)
		{
			if (src != string.Empty)
			{
				keyb = LoadKey();
				byte[] array = Convert.FromBase64String(src);
				byte[] array2 = new byte[array.Length];
				RijndaelManaged rijndaelManaged = new RijndaelManaged();
				MemoryStream memoryStream = new MemoryStream(array);
				CryptoStream cryptoStream = new CryptoStream(memoryStream, rijndaelManaged.CreateDecryptor(keyb, ivb), CryptoStreamMode.Read);
				try
				{
					cryptoStream.Read(array2, 0, array2.Length);
				}
				finally
				{
					memoryStream.Close();
					cryptoStream.Close();
				}
				StringBuilder stringBuilder = new StringBuilder();
				for (int i = 0; i < array2.Length; i++)
				{
					if (array2[i] != 0)
					{
						stringBuilder.Append((char)array2[i]);
					}
				}
				return stringBuilder.ToString();
			}
			return src;
		}

		/// <summary>
		/// Returns the firmware text unchanged; DecodificaVersioneFW does the same.
		/// </summary>
		public static string CodificaVersioneFW(personalSettings MyPers, string FW, short TipoCentrale)
		{
			return FW;
		}

		public static string DecodificaVersioneFW(personalSettings MyPers, string FW)
		{
			return FW;
		}

		/// <summary>
		/// Only central type 5 has a name, taken from personalSettings; every other type gives an
		/// empty string.
		/// </summary>
		public static string CodificaTipoCentrale(short TipoCentrale)
		{
			personalSettings personalSettings = new personalSettings();
			string text = "";
			if (TipoCentrale == 5)
			{
				return personalSettings.nomecentrale1;
			}
			return text;
		}

		/// <summary>
		/// Counts the rows whose named cell converts to true. A null cell counts as false, and a
		/// DBNull cell throws InvalidCastException. VerificaNumChecked_ActiveCell below does the
		/// same.
		/// </summary>
		public static int VerificaNumChecked(UltraGrid MyGrid, string cellname)
		{
			int numeroSelezionati = 0;
			for (int i = 0; i < MyGrid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(MyGrid.Rows[i].Cells[cellname].Value))
				{
					numeroSelezionati++;
				}
			}
			return numeroSelezionati;
		}

		public static int VerificaNumChecked_ActiveCell(UltraGrid MyGrid, string cellname)
		{
			int numeroSelezionati = 0;
			for (int i = 0; i < MyGrid.Rows.Count; i++)
			{
				if (Convert.ToBoolean(MyGrid.Rows[i].Cells[cellname].Value))
				{
					numeroSelezionati++;
				}
			}
			return numeroSelezionati;
		}

		/// <summary>
		/// Only type 5 has model names, for models 0–3; any other combination gives an empty
		/// string.
		/// </summary>
		public static string CodificaModelloCentrale(short TipoCentrale, short Modello)
		{
			personalSettings personalSettings = new personalSettings();
			string result = "";
			switch (TipoCentrale)
			{
			case 0:
				return "";
			case 1:
				return "";
			case 2:
				return "";
			case 3:
				return "";
			case 4:
				return "";
			case 5:
				switch (Modello)
				{
				case 0:
					return personalSettings.nomecentrale1_mod1;
				case 1:
					return personalSettings.nomecentrale1_mod2;
				case 2:
					return personalSettings.nomecentrale1_mod3;
				case 3:
					return personalSettings.nomecentrale1_mod4;
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Climbs four Parent levels and casts the result to frmMain; a missing level or any other
		/// type returns null.
		/// </summary>
		public static frmMain TrovaFrmMain(Form MyFrmMain)
		{
			try
			{
				return (frmMain)MyFrmMain.Parent.Parent.Parent.Parent;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// CSS codes map to entries 100–106 of string group 30040 in the order 4, 112–117, with 107
		/// for any other code. A Tipo other than CSS gives an empty string.
		/// </summary>
		public static string CodificaMessaggioErrore(string Tipo, int iCodice, globaldatatype _DatiGlobali)
		{
			string result = "";
			if (Tipo == "CSS")
			{
				switch (iCodice)
				{
				case 4:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 100, true);
				case 112:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 101, true);
				case 113:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 102, true);
				case 114:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 103, true);
				case 115:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 104, true);
				case 116:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 105, true);
				case 117:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 106, true);
				default:
					return StringheFunct.CercaStringa(30040, _DatiGlobali.StringheGlobali, 107, true);
				}
			}
			return result;
		}

		/// <summary>
		/// Lists the COM port names of USB devices whose registry id starts with the given VID and
		/// PID. It walks HKLM SYSTEM\CurrentControlSet\Enum: each bus key, each device key matching
		/// the pattern, then the PortName under Device Parameters of each instance. Any exception,
		/// such as an unreadable key or a missing Device Parameters, stops the walk and returns the
		/// names found so far.
		/// </summary>
		public static List<string> ComPortNames_Prime_Std()
		{
			string vid = "2895";
			string pid = "0004";
			List<string> list = new List<string>();
			try
			{
				// The pattern is anchored at the start, matches ignoring case, and its dot accepts
				// any separator character.
				Regex regex = new Regex($"^VID_{vid}.PID_{pid}", RegexOptions.IgnoreCase);
				RegistryKey subKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum");
				foreach (string subkeyName in subKey.GetSubKeyNames())
				{
					RegistryKey registryKey = subKey.OpenSubKey(subkeyName);
					foreach (string nomeDispositivo in registryKey.GetSubKeyNames())
					{
						if (!regex.Match(nomeDispositivo).Success)
						{
							continue;
						}
						RegistryKey registryKey2 = registryKey.OpenSubKey(nomeDispositivo);
						foreach (string name in registryKey2.GetSubKeyNames())
						{
							RegistryKey subKey2 = registryKey2.OpenSubKey(name).OpenSubKey("Device Parameters");
							list.Add((string)subKey2.GetValue("PortName"));
						}
					}
				}
				return list;
			}
			catch (Exception)
			{
				return list;
			}
		}

		/// <summary>
		/// Same registry walk as ComPortNames_Prime_Std with a different PID.
		/// </summary>
		public static List<string> ComPortNames_Prime_X()
		{
			string vid = "2895";
			string pid = "000E";
			List<string> list = new List<string>();
			try
			{
				Regex regex = new Regex($"^VID_{vid}.PID_{pid}", RegexOptions.IgnoreCase);
				RegistryKey subKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum");
				foreach (string subkeyName in subKey.GetSubKeyNames())
				{
					RegistryKey registryKey = subKey.OpenSubKey(subkeyName);
					foreach (string nomeDispositivo in registryKey.GetSubKeyNames())
					{
						if (!regex.Match(nomeDispositivo).Success)
						{
							continue;
						}
						RegistryKey registryKey2 = registryKey.OpenSubKey(nomeDispositivo);
						foreach (string name in registryKey2.GetSubKeyNames())
						{
							RegistryKey subKey2 = registryKey2.OpenSubKey(name).OpenSubKey("Device Parameters");
							list.Add((string)subKey2.GetValue("PortName"));
						}
					}
				}
				return list;
			}
			catch (Exception)
			{
				return list;
			}
		}

		/// <summary>
		/// Converts the size to whole megabytes plus one (2,500,000 bytes → 3, 1,000,000 → 2), then
		/// refuses when used quota plus size exceeds the quota assigned to the current cloud user.
		/// Both dictionaries must already hold that user, as LeggiQuotaInstallatore leaves them, or
		/// the lookup throws.
		/// </summary>
		public static bool VerificaPossibilitaUpload(globaldatatype _DatiGlobali, long DimFile)
		{
			bool result = true;
			DimFile = DimFile / 1000000 + 1;
			if (Convert.ToInt32(_DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud] + DimFile) > _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud])
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Asks the cloud for the assigned and used quota of the user in comset slot 5 and stores
		/// them in the two dictionaries, replacing or adding the entry. The returned byte is the
		/// cloud call's result. The token lookup needs a token for that user to be present already.
		/// </summary>
		public static byte LeggiQuotaInstallatore(personalSettings MyPers, ref globaldatatype _DatiGlobali)
		{
			int QuotaAss = 0;
			int QuotaUse = 0;
			MyCloud myCloud = new MyCloud();
			byte result = myCloud.LeggiQuotaInstallatore(MyPers.prime_Url_Data_Cloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], ref QuotaAss, ref QuotaUse);
			if (_DatiGlobali.CommSettings[5].UserNameCloud != null)
			{
				if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
				{
					_DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud] = QuotaAss;
				}
				else
				{
					_DatiGlobali.QuotaAssigned.Add(_DatiGlobali.CommSettings[5].UserNameCloud, QuotaAss);
				}
				if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
				{
					_DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud] = QuotaUse;
				}
				else
				{
					_DatiGlobali.QuotaUsed.Add(_DatiGlobali.CommSettings[5].UserNameCloud, QuotaUse);
				}
			}
			GC.Collect();
			return result;
		}

		/// <summary>
		/// Computes a device's address as AddrStart + (type − 1) × 2^40 + 2^32 + numDevice × 2^32,
		/// plus 4,096,000 for device 107; brand 2 adds 64 to the type. For example, brand 1, device
		/// 2, numDevice 3 and AddrStart 0 give 1 × 1,099,511,627,776 + 4 × 4,294,967,296 =
		/// 1,116,691,496,960.
		/// </summary>
		public static ulong ConvertiIndirizzoPeriferica(ulong AddrStart, int Device, int numDevice)
		{
			ulong indirizzo = 0uL;
			ulong offset = 0uL;
			ulong offsetAggiuntivo = 0uL;
			ulong passoTipo = 1099511627776L;
			ulong offsetBase = 4294967296u;
			ulong passoNumero = 4294967296u;
			ulong offsetDispositivo107 = 4096000uL;
			byte offsetBrand = 0;
			switch (new personalSettings().Brand)
			{
			case 1:
				offsetBrand = 0;
				break;
			case 2:
				offsetBrand = 64;
				break;
			default:
				offsetBrand = 0;
				break;
			}
			int indiceTipo = -1;
			// Device codes map to a type index. 11, 13, 15 and 16 move up by one (to 12, 14, 16
			// and 17), 43 shares type 1, and 107 shares type 7. 0, 253, 254, 255 and unknown codes
			// give no offset, so AddrStart comes back unchanged.
			switch (Device)
			{
			case 0:
			case 253:
			case 254:
			case byte.MaxValue:
				indiceTipo = 0;
				break;
			case 1:
				indiceTipo = 1 + offsetBrand;
				break;
			case 2:
				indiceTipo = 2 + offsetBrand;
				break;
			case 3:
				indiceTipo = 3 + offsetBrand;
				break;
			case 5:
				indiceTipo = 5 + offsetBrand;
				break;
			case 6:
				indiceTipo = 6 + offsetBrand;
				break;
			case 7:
				offsetAggiuntivo = 0uL;
				indiceTipo = 7 + offsetBrand;
				break;
			case 107:
				offsetAggiuntivo = offsetDispositivo107;
				indiceTipo = 7 + offsetBrand;
				break;
			case 8:
				indiceTipo = 8 + offsetBrand;
				break;
			case 9:
				indiceTipo = 9 + offsetBrand;
				break;
			case 10:
				indiceTipo = 10 + offsetBrand;
				break;
			case 11:
				indiceTipo = 12 + offsetBrand;
				break;
			case 13:
				indiceTipo = 14 + offsetBrand;
				break;
			case 15:
				indiceTipo = 16 + offsetBrand;
				break;
			case 43:
				indiceTipo = 1 + offsetBrand;
				break;
			case 16:
				indiceTipo = 17 + offsetBrand;
				break;
			}
			if (indiceTipo > 0)
			{
				offset = Convert.ToUInt64(indiceTipo - 1) * passoTipo + offsetBase;
				offset += Convert.ToUInt64(numDevice) * passoNumero;
				indirizzo = AddrStart + offset + offsetAggiuntivo;
			}
			else
			{
				indirizzo = AddrStart;
			}
			return indirizzo;
		}

		/// <summary>
		/// True only when the client id, at least one token, and the cloud user and password in
		/// that central's CommSettings slot are all present. tipocentrale must be a valid index
		/// into CommSettings.
		/// </summary>
		public static bool isLoginCloud(globaldatatype DatiGlobali, int tipocentrale)
		{
			bool result = false;
			if (DatiGlobali.ClientIDCloud == null || DatiGlobali.TokenCloud.Count == 0 || DatiGlobali.CommSettings[tipocentrale].UserNameCloud == null || DatiGlobali.CommSettings[tipocentrale].PasswordCloud == null)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Doubles every backslash, so a\b becomes a\\b.
		/// </summary>
		public static string EscpeSeq(string mystring)
		{
			return mystring.Replace("\\", "\\\\");
		}

		/// <summary>
		/// Tells what kind a database is by which table a query can read: LINE_CENTRALE first, then
		/// LIVING_KEY_INFO, and if neither, the third kind. It returns the flag for the app name in
		/// MyApp; an unknown name, or a connection that does not open, gives false. The connection
		/// is closed after a successful query but stays open when both queries fail.
		/// </summary>
		public static bool XXVerificaDatabase(string PathDB, string MyApp)
		{
			bool result = false;
			bool isDbSmartLeague = false;
			bool isDbPrime = false;
			bool isDbSol = false;
			new personalSettings();
			FbConnection fbConn = new FbConnection();
			if (ApriChiudiConnessione(ref fbConn, "SYSDBA", "masterkey", PathDB, c_d: true))
			{
				try
				{
					DataSet dataSet = new DataSet();
					new FbDataAdapter("SELECT * FROM LINE_CENTRALE", fbConn).Fill(dataSet, "CLIENTI");
					fbConn.Close();
					isDbSmartLeague = true;
				}
				catch (FbException)
				{
				}
				if (!isDbSmartLeague)
				{
					try
					{
						DataSet dataSet = new DataSet();
						new FbDataAdapter("SELECT * FROM LIVING_KEY_INFO", fbConn).Fill(dataSet, "LIVING_KEY_INFO");
						fbConn.Close();
						isDbPrime = true;
					}
					catch (FbException)
					{
						isDbSol = true;
					}
				}
			}
			switch (MyApp)
			{
			case "SMARTLEAGUE":
				result = isDbSmartLeague;
				break;
			case "PRIME":
				result = isDbPrime;
				break;
			case "SOL":
				result = isDbSol;
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns false when either array is null. Otherwise it compares the first Array1.Length
		/// elements, so Array2 must be at least that long, and a longer Array2 with the same start
		/// counts as equal.
		/// </summary>
		public static bool IsEqualsArray(byte[] Array1, byte[] Array2)
		{
			bool result = true;
			if (Array1 == null || Array2 == null)
			{
				result = false;
			}
			else
			{
				for (int i = 0; i < Array1.Length; i++)
				{
					if (Array1[i] != Array2[i])
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Copies element by element; ArrayDst must be at least as long as ArraySrc.
		/// </summary>
		public static void CopyArray(byte[] ArraySrc, byte[] ArrayDst)
		{
			for (int i = 0; i < ArraySrc.Length; i++)
			{
				ArrayDst[i] = ArraySrc[i];
			}
		}

		/// <summary>
		/// Maps a receiver type to a firmware type and sets the terminal type; 9 gives 8 with
		/// Tipoterminale 3, and 8 gives 6 with 0. Unknown codes return 0 and leave Tipoterminale as
		/// it was.
		/// </summary>
		public static byte ConvertiTipoFW_Da_Ric(byte TypoRic, ref byte Tipoterminale)
		{
			switch (TypoRic)
			{
			case 2:
				Tipoterminale = 0;
				return 2;
			case 3:
				Tipoterminale = 0;
				return 3;
			case 8:
				Tipoterminale = 0;
				return 6;
			case 9:
				Tipoterminale = 3;
				return 8;
			case 10:
				Tipoterminale = 3;
				return 7;
			case 11:
				Tipoterminale = 3;
				return 10;
			case 12:
				Tipoterminale = 0;
				return 12;
			case 13:
				Tipoterminale = 0;
				return 11;
			case 15:
				Tipoterminale = 0;
				return 15;
			default:
				return 0;
			}
		}

		/// <summary>
		/// Picks the default database file from the first three firmware characters. An unlisted
		/// family gives an empty string, and firmware shorter than three characters throws.
		/// </summary>
		public static string NomeDatabaseDefault_6(string Firmware, string DefaultTemplate)
		{
			string result = "";
			switch (Firmware.Substring(0, 3))
			{
			case "4.0":
				result = "default6_4.FDB";
				break;
			case "5.0":
				result = "default6_5.FDB";
				break;
			}
			return result;
		}

		/// <summary>
		/// Families 1.0 and 2.0 share one file; each later family has its own.
		/// </summary>
		public static string NomeDatabaseDefault_5(string Firmware, string DefaultTemplate)
		{
			string result = "";
			switch (Firmware.Substring(0, 3))
			{
			case "1.0":
			case "2.0":
				result = "DEFAULT.FDB";
				break;
			case "3.0":
				result = "DEFAULT_3.FDB";
				break;
			case "3.1":
				result = "DEFAULT_31.FDB";
				break;
			case "4.0":
				result = "DEFAULT_4.FDB";
				break;
			case "5.0":
				result = "DEFAULT_5.FDB";
				break;
			}
			return result;
		}

		/// <summary>
		/// True when the customer's firmware family is at least FW_Chk. Each case lists the older
		/// families, and any other prefix counts as newer, so firmware 3.10 is true against 3.1 and
		/// false against 4.0. An unknown FW_Chk gives false. Firmware needs at least three
		/// characters here, while the string overload returns false for empty input.
		/// </summary>
		public static bool FirmwareMaggioreDi(DatiAnagrafici Cliente, string FW_Chk)
		{
			bool result = false;
			switch (FW_Chk)
			{
			case "1.0":
				result = true;
				break;
			case "2.0":
				if (Cliente.Firmware.Substring(0, 3) != "1.0")
				{
					result = true;
				}
				break;
			case "3.0":
				if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0")
				{
					result = true;
				}
				break;
			case "3.1":
				if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" && Cliente.Firmware.Substring(0, 3) != "3.0")
				{
					result = true;
				}
				break;
			case "4.0":
				if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" && Cliente.Firmware.Substring(0, 3) != "3.0" && Cliente.Firmware.Substring(0, 3) != "3.1")
				{
					result = true;
				}
				break;
			case "5.0":
				if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" && Cliente.Firmware.Substring(0, 3) != "3.0" && Cliente.Firmware.Substring(0, 3) != "3.1" && Cliente.Firmware.Substring(0, 3) != "4.0")
				{
					result = true;
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Same test on a firmware string, with the empty string giving false.
		/// </summary>
		public static bool FirmwareMaggioreDi(string FW_Src, string FW_Chk)
		{
			bool result = false;
			if (FW_Src == "")
			{
				result = false;
			}
			else
			{
				switch (FW_Chk)
				{
				case "1.0":
					result = true;
					break;
				case "2.0":
					if (FW_Src.Substring(0, 3) != "1.0")
					{
						result = true;
					}
					break;
				case "3.0":
					if (FW_Src.Substring(0, 3) != "1.0" && FW_Src.Substring(0, 3) != "2.0")
					{
						result = true;
					}
					break;
				case "3.1":
					if (FW_Src.Substring(0, 3) != "1.0" && FW_Src.Substring(0, 3) != "2.0" && FW_Src.Substring(0, 3) != "3.0")
					{
						result = true;
					}
					break;
				case "4.0":
					if (FW_Src.Substring(0, 3) != "1.0" && FW_Src.Substring(0, 3) != "2.0" && FW_Src.Substring(0, 3) != "3.0" && FW_Src.Substring(0, 3) != "3.1")
					{
						result = true;
					}
					break;
				case "5.0":
					if (FW_Src.Substring(0, 3) != "1.0" && FW_Src.Substring(0, 3) != "2.0" && FW_Src.Substring(0, 3) != "3.0" && FW_Src.Substring(0, 3) != "3.1" && FW_Src.Substring(0, 3) != "4.0")
					{
						result = true;
					}
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// True when the firmware family is one of those listed below FW_Chk, such as 2.00 against
		/// 3.0. An unlisted family, an unknown FW_Chk or empty firmware gives false.
		/// </summary>
		public static bool FirmwareMinoreDi(DatiAnagrafici Cliente, string FW_Chk)
		{
			bool result = false;
			if (Cliente.Firmware == "")
			{
				result = false;
			}
			else
			{
				switch (FW_Chk)
				{
				case "1.0":
					result = false;
					break;
				case "2.0":
					if (Cliente.Firmware.Substring(0, 3) == "1.0")
					{
						result = true;
					}
					break;
				case "3.0":
					if (Cliente.Firmware.Substring(0, 3) == "1.0" || Cliente.Firmware.Substring(0, 3) == "2.0")
					{
						result = true;
					}
					break;
				case "3.1":
					if (Cliente.Firmware.Substring(0, 3) == "1.0" || Cliente.Firmware.Substring(0, 3) == "2.0" || Cliente.Firmware.Substring(0, 3) == "3.0")
					{
						result = true;
					}
					break;
				case "4.0":
					if (Cliente.Firmware.Substring(0, 3) == "1.0" || Cliente.Firmware.Substring(0, 3) == "2.0" || Cliente.Firmware.Substring(0, 3) == "3.0" || Cliente.Firmware.Substring(0, 3) == "3.1")
					{
						result = true;
					}
					break;
				case "5.0":
					if (Cliente.Firmware.Substring(0, 3) == "1.0" || Cliente.Firmware.Substring(0, 3) == "2.0" || Cliente.Firmware.Substring(0, 3) == "3.0" || Cliente.Firmware.Substring(0, 3) == "3.1" || Cliente.Firmware.Substring(0, 3) == "4.0")
					{
						result = true;
					}
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Copies count bytes from index, turns 0 and 255 into spaces, and decodes as ASCII, so 41
		/// 00 FF 42 gives "A  B". Bytes above 127 decode as '?', and the result is not trimmed.
		/// </summary>
		public static string GetString(byte[] Tmp, int index, int count)
		{
			byte[] caratteri = new byte[count];
			ASCIIEncoding asciiEncoding = new ASCIIEncoding();
			for (int i = 0; i < caratteri.Length; i++)
			{
				if (Tmp[index + i] == 0 || Tmp[index + i] == byte.MaxValue)
				{
					caratteri[i] = 32;
				}
				else
				{
					caratteri[i] = Tmp[index + i];
				}
			}
			return asciiEncoding.GetString(caratteri, 0, count);
		}

		/// <summary>
		/// True only for firmware 3.0 or newer together with an event index equal to the given one.
		/// </summary>
		public static bool EscludiEventoSabotaggioCentraledaAntistrappo(DatiAnagrafici Cliente, int IndiceEvento, int IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO)
		{
			bool result = false;
			if (FirmwareMaggioreDi(Cliente, "3.0") && IndiceEvento == IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Deep-copies the RAM structure through binary serialization, so the type and everything
		/// it holds must be serializable. The copy shares no objects with the source. Any failure
		/// returns null.
		/// </summary>
		public static Centrale5.general.Tag_RAM_Globale _DuplicaStrutturaRAM_5(Centrale5.general.Tag_RAM_Globale MyRam)
		{
			Centrale5.general.Tag_RAM_Globale result = null;
			try
			{
				MemoryStream memoryStream = new MemoryStream();
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				binaryFormatter.Serialize(memoryStream, MyRam);
				memoryStream.Seek(0L, SeekOrigin.Begin);
				result = (Centrale5.general.Tag_RAM_Globale)binaryFormatter.Deserialize(memoryStream);
				memoryStream = null;
				GC.Collect();
				return result;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Serializes obj to JSON with DataContractJsonSerializer for the static type T and returns
		/// it as UTF-8 text.
		/// </summary>
		public static string Serialize<T>(T obj)
		{
			DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(T));
			using (MemoryStream memoryStream = new MemoryStream())
			{
				dataContractJsonSerializer.WriteObject(memoryStream, obj);
				return Encoding.UTF8.GetString(memoryStream.ToArray());
			}
		}

		/// <summary>
		/// SHA-256 of that JSON as 64 upper-case hex characters, so two structures with equal JSON
		/// compare equal by hash.
		/// </summary>
		public static string CalcolaHash<T>(T obj)
		{
			string s = Serialize(obj);
			using (SHA256 sHA = SHA256.Create())
			{
				return BitConverter.ToString(sHA.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
			}
		}

		/// <summary>
		/// Nine hashes of the parts of the programming that are compared: videoverifica; the 200
		/// entries at indices 1005–1204 of terminals, descriptions, zones, contact IDs and evento4;
		/// and nvr_prog and both output address arrays whole. Descriptions are hashed with only
		/// their trimmed descrizione field, so padding alone does not count as a change.
		/// </summary>
		public static string[] _HashStruttureCoresync_5(Centrale5.general.Tag_RAM_Globale MyRam)
		{
			string[] hash = new string[9];
			hash[0] = CalcolaHash(MyRam.videoverifica);
			Centrale5.general.t_prg_terminals[] terminali = MyRam.Terminali.Skip(1005).Take(200).ToArray();
			hash[1] = CalcolaHash(terminali);
			Centrale5.general.t_descr[] descrizioni = (from s in MyRam.Descrizioni.logici.Skip(1005).Take(200)
				select new Centrale5.general.t_descr
				{
					descrizione = s.descrizione?.Trim()
				}).ToArray();
			hash[2] = CalcolaHash(descrizioni);
			Centrale5.general.t_prg_zones[] zone = MyRam.Zone.Skip(1005).Take(200).ToArray();
			hash[3] = CalcolaHash(zone);
			ushort[] contactIdTerminali = MyRam.VettoreContactIDTerminaliFisici.Skip(1005).Take(200).ToArray();
			hash[4] = CalcolaHash(contactIdTerminali);
			Centrale5.general.t_nvr_collegati_prog nvr_prog = MyRam.nvr_prog;
			// Trims NVR names, serials and camera descriptions so padding does not change the
			// hash. The writes go through nvr_prog.nvr, an array, so they land in that array
			// itself. nome, sn and descrizione must not be null here, unlike the description text
			// above, which is guarded by ?.
			for (int i = 0; i < nvr_prog.nvr.Length; i++)
			{
				nvr_prog.nvr[i].nome = nvr_prog.nvr[i].nome.Trim();
				nvr_prog.nvr[i].sn = nvr_prog.nvr[i].sn.Trim();
				for (int j = 0; j < nvr_prog.nvr[i].telecamere.Length; j++)
				{
					nvr_prog.nvr[i].telecamere[j].descrizione = nvr_prog.nvr[i].telecamere[j].descrizione.Trim();
				}
			}
			hash[5] = CalcolaHash(nvr_prog);
			ushort[] outAddrOn = MyRam.OutAddrOn;
			hash[6] = CalcolaHash(outAddrOn);
			ushort[] outAddrOff = MyRam.OutAddrOff;
			hash[7] = CalcolaHash(outAddrOff);
			Centrale5.general.t_struct_evento_4[] eventi = MyRam.evento4.Skip(1005).Take(200).ToArray();
			hash[8] = CalcolaHash(eventi);
			return hash;
		}

		/// <summary>
		/// True when any of the nine hashes differs from sHashIniziale, compared slot by slot in
		/// order. The initial array must come from _HashStruttureCoresync_5.
		/// </summary>
		public static bool _IsModificataPrgCoresync_5(string[] sHashIniziale, Centrale5.general.Tag_RAM_Globale RamFinale)
		{
			string[] hashFinale = _HashStruttureCoresync_5(RamFinale);
			return !sHashIniziale.SequenceEqual(hashFinale);
		}

		/// <summary>
		/// Centrale6 counterpart of _DuplicaStrutturaRAM_5, with the same serializable requirement
		/// and the same null on failure.
		/// </summary>
		public static Centrale6.general.Tag_RAM_Globale _DuplicaStrutturaRAM_6(Centrale6.general.Tag_RAM_Globale MyRam)
		{
			Centrale6.general.Tag_RAM_Globale result = null;
			try
			{
				MemoryStream memoryStream = new MemoryStream();
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				binaryFormatter.Serialize(memoryStream, MyRam);
				memoryStream.Seek(0L, SeekOrigin.Begin);
				result = (Centrale6.general.Tag_RAM_Globale)binaryFormatter.Deserialize(memoryStream);
				memoryStream = null;
				GC.Collect();
				return result;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Centrale6 counterpart of _HashStruttureCoresync_5, hashing the same nine parts over the
		/// same 1005–1204 band.
		/// </summary>
		public static string[] _HashStruttureCoresync_6(Centrale6.general.Tag_RAM_Globale MyRam)
		{
			string[] hash = new string[9];
			hash[0] = CalcolaHash(MyRam.videoverifica);
			Centrale6.general.t_prg_terminals[] terminali = MyRam.Terminali.Skip(1005).Take(200).ToArray();
			hash[1] = CalcolaHash(terminali);
			Centrale6.general.t_descr[] descrizioni = (from s in MyRam.Descrizioni.logici.Skip(1005).Take(200)
				select new Centrale6.general.t_descr
				{
					descrizione = s.descrizione?.Trim()
				}).ToArray();
			hash[2] = CalcolaHash(descrizioni);
			Centrale6.general.t_prg_zones[] zone = MyRam.Zone.Skip(1005).Take(200).ToArray();
			hash[3] = CalcolaHash(zone);
			ushort[] contactIdTerminali = MyRam.VettoreContactIDTerminaliFisici.Skip(1005).Take(200).ToArray();
			hash[4] = CalcolaHash(contactIdTerminali);
			Centrale6.general.t_nvr_collegati_prog nvr_prog = MyRam.nvr_prog;
			for (int i = 0; i < nvr_prog.nvr.Length; i++)
			{
				nvr_prog.nvr[i].nome = nvr_prog.nvr[i].nome.Trim();
				nvr_prog.nvr[i].sn = nvr_prog.nvr[i].sn.Trim();
				for (int j = 0; j < nvr_prog.nvr[i].telecamere.Length; j++)
				{
					nvr_prog.nvr[i].telecamere[j].descrizione = nvr_prog.nvr[i].telecamere[j].descrizione.Trim();
				}
			}
			hash[5] = CalcolaHash(nvr_prog);
			ushort[] outAddrOn = MyRam.OutAddrOn;
			hash[6] = CalcolaHash(outAddrOn);
			ushort[] outAddrOff = MyRam.OutAddrOff;
			hash[7] = CalcolaHash(outAddrOff);
			Centrale6.general.t_struct_evento_4[] eventi = MyRam.evento4.Skip(1005).Take(200).ToArray();
			hash[8] = CalcolaHash(eventi);
			return hash;
		}

		/// <summary>
		/// True when any slot differs from the initial hashes, which must come from
		/// _HashStruttureCoresync_6.
		/// </summary>
		public static bool _IsModificataPrgCoresync_6(string[] sHashIniziale, Centrale6.general.Tag_RAM_Globale RamFinale)
		{
			string[] hashFinale = _HashStruttureCoresync_6(RamFinale);
			return !sHashIniziale.SequenceEqual(hashFinale);
		}

		/// <summary>
		/// Downloads the manifest and stores fields of its second line in the _Manifest fields. The
		/// address depends on Brand and is replaced by personalSettings.url_manifest when that is
		/// set; with neither, the null Uri makes the download throw. Every failure is swallowed,
		/// leaving the fields as they were.
		/// </summary>
		public static void ReadManifest()
		{
			try
			{
				WebClient webClient = new WebClient();

				var personalSettings = new Personal.personalSettings();

				Uri uriPRI = null;
				if (personalSettings.Brand == 1)
				{
					uriPRI = new Uri("https://data.example/software/primestudio/manifest.info");
				}
				else if (personalSettings.Brand == 2)
				{
					uriPRI = new Uri("https://data.example/software/comevosoft/manifest.info");
				}
				if (!string.IsNullOrEmpty(personalSettings.url_manifest))
				{
					uriPRI = new Uri(personalSettings.url_manifest);
				}

				byte[] bytes = webClient.DownloadData(uriPRI);

				// Lines are split on Environment.NewLine, so the manifest must use the platform's
				// line ending or index 1 is missing. The pattern mostly yields the runs between |
				// characters. For a|1.2|x|u|f|m|c|15|2.0, [1] is 1.2, [7] is the build 15 and [8]
				// is 2.0, so the line needs at least nine fields.
				string rigaManifest = Regex.Split(Encoding.UTF8.GetString(bytes), Environment.NewLine)[1];
				string pattern = "^\\-w*|[^|]+|!\\s*$.";
				string[] manifestLine = (from Match match in Regex.Matches(rigaManifest, pattern, RegexOptions.Multiline)
										 select match.Value).ToArray();

				_ManifestVersion = manifestLine[1];
				_ManifestUrl = manifestLine[3];
				_ManifestFile = manifestLine[4];
				_ManifestXml = manifestLine[5];
				_ManifestChangeLogVers = manifestLine[6];
				_ManifestBuildVers = manifestLine[7];
				_ManifestVersionNEW = manifestLine[8];
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Needs a successful ReadManifest first. The Version constructor only checks that
		/// _ManifestVersion parses, throwing otherwise. The answer is whether the manifest build
		/// number is greater than SoftwareBuildVers, so 15 against 14 is true.
		/// </summary>
		public static bool CompareVersions()
		{
			new Version(_ManifestVersion);
			if (Convert.ToInt32(_ManifestBuildVers) > SoftwareBuildVers)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Maps a stored service code from 0 to 5 to the text shown. Code 1 depends on Brand and
		/// gives an empty string for other brands, as does any unknown code.
		/// </summary>
		public static string DecodificaTestoServizioDNS(string valore)
		{
			string nomeServizio = "";
			personalSettings personalSettings = new personalSettings();
			switch (valore)
			{
			case "0":
				nomeServizio = "--";
				break;
			case "1":
				if (personalSettings.Brand == 2)
				{
					nomeServizio = "ddns-b.example";
				}
				else if (personalSettings.Brand == 1)
				{
					nomeServizio = "ddns-a.example";
				}
				break;
			case "2":
				nomeServizio = "dynds.org";
				break;
			case "3":
				nomeServizio = "no-ip.com";
				break;
			case "4":
				nomeServizio = "freedns.afraid.org";
				break;
			case "5":
				nomeServizio = "camsec.net";
				break;
			default:
				nomeServizio = "";
				break;
			}
			return nomeServizio;
		}

		/// <summary>
		/// Builds a help address as base + "//" + content, replacing #LAN# in content with a
		/// two-letter language code. TipoCentrale 6 selects the second manual and any other type
		/// the first. Brand 1 picks the base by language, ignoring case, with English for unknown
		/// languages. Brand 2 has a base only for Italian on the first manual and otherwise leaves
		/// the code empty, so #LAN# is simply removed.
		/// </summary>
		public static string urlContextHelp(int Brand, short TipoCentrale, string LinguaCorrente, string content)
		{
			string url = "";
			string codiceLingua = "";
			byte indiceCentrale = 0;
			switch (TipoCentrale)
			{
			case 5:
				indiceCentrale = 0;
				break;
			case 6:
				indiceCentrale = 1;
				break;
			}
			if (Brand == 1)
			{
				switch (LinguaCorrente.ToLower())
				{
				case "italiano":
				case "italiano_lnc":
					codiceLingua = "it";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_IT";
						break;
					case 1:
						url = "https://manuals.example/manuals/PrimeX/PrimeX_html_IT";
						break;
					}
					break;
				case "deutsch":
					codiceLingua = "de";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_DE";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_DE";
						break;
					}
					break;
				case "english":
					codiceLingua = "en";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_EN";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_EN";
						break;
					}
					break;
				case "espanol":
				case "espanol_latam":
					codiceLingua = "es";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_ES";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_ES";
						break;
					}
					break;
				case "francais":
					codiceLingua = "fr";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_FR";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_FR";
						break;
					}
					break;
				case "finnish":
					codiceLingua = "fi";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_FI";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_FI";
						break;
					}
					break;
				case "nederlands":
					codiceLingua = "nl";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_NL";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_NL";
						break;
					}
					break;
				case "portugues":
					codiceLingua = "pt";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_PT";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_PT";
						break;
					}
					break;
				default:
					codiceLingua = "en";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://manuals.example/manuals/Prime/Prime_html_EN";
						break;
					case 1:
						url = "https://manuals.example/manuals/Prime/Prime_html_EN";
						break;
					}
					break;
				}
			}
			if (Brand == 2)
			{
				if (LinguaCorrente.ToLower() == "italiano" || LinguaCorrente.ToLower() == "italiano_lnc")
				{
					codiceLingua = "it";
					switch (indiceCentrale)
					{
					case 0:
						url = "https://docs.example/evolution/CENTRALE%20UTENTE_html_IT/content/resources/_web/index_inst_it.htm";
						break;
					case 1:
						url = "";
						break;
					}
				}
				else
				{
					switch (indiceCentrale)
					{
					case 0:
						url = "";
						break;
					case 1:
						url = "";
						break;
					}
				}
			}
			content = content.Replace("#LAN#", codiceLingua);
			return url + "//" + content;
		}

		/// <summary>
		/// Finds the receiver at or below exp. The Radiointerfaces bytes are packed little-endian
		/// into one mask; lengths other than 1–4 and 8 leave it 0, and the answer is 255. Positions
		/// are tried from exp down to 0, and the first set bit below MAX_NUM_PROXI wins. With
		/// MAX_NUM_PROXI above 4, bytes {0x05} and exp 4 try 4 and 3, then return 2. A negative exp
		/// returns 255.
		/// </summary>
		public static byte TrovaRicevitore(Centrale5.general.Tag_RAM_Globale _ram, int exp)
		{
			ulong ricevitori = 0uL;
			if (_ram.Radiointerfaces.Length == 1)
			{
				ricevitori = Convert.ToUInt32(_ram.Radiointerfaces[0]);
			}
			if (_ram.Radiointerfaces.Length == 2)
			{
				ricevitori = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8));
			}
			if (_ram.Radiointerfaces.Length == 3)
			{
				ricevitori = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
			}
			if (_ram.Radiointerfaces.Length == 4)
			{
				ricevitori = (uint)(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16) | (_ram.Radiointerfaces[3] << 24));
			}
			if (_ram.Radiointerfaces.Length == 8)
			{
				ricevitori = (ulong)_ram.Radiointerfaces[0] | ((ulong)_ram.Radiointerfaces[1] << 8) | ((ulong)_ram.Radiointerfaces[2] << 16) | ((ulong)_ram.Radiointerfaces[3] << 24) | ((ulong)_ram.Radiointerfaces[4] << 32) | ((ulong)_ram.Radiointerfaces[5] << 40) | ((ulong)_ram.Radiointerfaces[6] << 48) | ((ulong)_ram.Radiointerfaces[7] << 56);
			}
			// Clears bits 62 and 63 so they are never chosen.
			ricevitori &= 0x3FFFFFFFFFFFFFFFL;
			for (byte distanza = 0; distanza <= exp; distanza = (byte)(distanza + 1))
			{
				if ((uint)(exp - distanza) < Centrale5.general.MAX_NUM_PROXI && IsBitSet64(ricevitori, Convert.ToByte(exp - distanza)))
				{
					return Convert.ToByte(exp - distanza);
				}
			}
			return byte.MaxValue;
		}

		/// <summary>
		/// Maps a physical index's programming to a cloud wireless type. With free1 0, the nibble
		/// RestituisciNibble returns for position 0 of type_amp selects: 3–5 MC300, 6 FD100, 7
		/// MC200S, 8–9 QDT600W, 10 QDT200W, 11 QIR200W, 12 UT100S, others UNDEFINED. With free1 1,
		/// nibble 1 gives MC400 and anything else UNDEFINED. Other free1 values and out-of-range
		/// indices give −1.
		/// </summary>
		public static int ConvertiTipoDispositivo_To_WlsPeripheralType_Cloud(Centrale5.general.Tag_RAM_Globale _ram, int IndiceFisico)
		{
			int result = -1;
			try
			{
				if (_ram.prg_generic_term[IndiceFisico].generic_opt.free1 == 0)
				{
					switch (Centrale5.general.RestituisciNibble(0, _ram.prg_generic_term[IndiceFisico].type_amp))
					{
					case 2:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
					case 3:
					case 4:
					case 5:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.MC300);
					case 6:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.FD100);
					case 7:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.MC200S);
					case 8:
					case 9:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.QDT600W);
					case 10:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.QDT200W);
					case 11:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.QIR200W);
					case 12:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UT100S);
					default:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
					}
				}
				if (_ram.prg_generic_term[IndiceFisico].generic_opt.free1 == 1)
				{
					if (Centrale5.general.RestituisciNibble(0, _ram.prg_generic_term[IndiceFisico].type_amp) == 1)
					{
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.MC400);
					}
					return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
				}
				return result;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Centrale6 version of the mapping above; it differs only in mapping nibbles 3–5 to
		/// UNDEFINED.
		/// </summary>
		public static int ConvertiTipoDispositivo_To_WlsPeripheralType_Cloud(Centrale6.general.Tag_RAM_Globale _ram, int IndiceFisico)
		{
			int result = -1;
			try
			{
				if (_ram.prg_generic_term[IndiceFisico].generic_opt.free1 == 0)
				{
					switch (Centrale6.general.RestituisciNibble(0, _ram.prg_generic_term[IndiceFisico].type_amp))
					{
					case 2:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
					case 3:
					case 4:
					case 5:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
					case 6:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.FD100);
					case 7:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.MC200S);
					case 8:
					case 9:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.QDT600W);
					case 10:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.QDT200W);
					case 11:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.QIR200W);
					case 12:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UT100S);
					default:
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
					}
				}
				if (_ram.prg_generic_term[IndiceFisico].generic_opt.free1 == 1)
				{
					if (Centrale6.general.RestituisciNibble(0, _ram.prg_generic_term[IndiceFisico].type_amp) == 1)
					{
						return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.MC400);
					}
					return Convert.ToInt32(IndirizzamentoDispositivi.WlsPeripheralType.UNDEFINED);
				}
				return result;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Maps bands of physical indices to a peripheral class: 10–509 Espansione, 510–569
		/// Tastiera, 585–704 Tapparella, 705–764 Proxi, 955–974 StazioneAlimentazione and 975–984
		/// Nebbiogeno. Every other index, negatives included, gives 0, so 520 gives Tastiera and
		/// 1100 gives 0.
		/// </summary>
		public static int ConvertiTipoDispositivo_To_PeripheralClass_Da_Terminale_Cloud(short IndiceFisico)
		{
			int result = -1;
			if (IndiceFisico >= 0 && IndiceFisico < 10)
			{
				result = 0;
			}
			else if (IndiceFisico >= 10 && IndiceFisico < 510)
			{
				result = Convert.ToInt32(IndirizzamentoDispositivi.PeripheralClass.Espansione);
			}
			else if (IndiceFisico >= 510 && IndiceFisico < 570)
			{
				result = Convert.ToInt32(IndirizzamentoDispositivi.PeripheralClass.Tastiera);
			}
			else if (IndiceFisico >= 570 && IndiceFisico < 585)
			{
				result = 0;
			}
			else if (IndiceFisico >= 585 && IndiceFisico < 705)
			{
				result = Convert.ToInt32(IndirizzamentoDispositivi.PeripheralClass.Tapparella);
			}
			else if (IndiceFisico >= 705 && IndiceFisico < 765)
			{
				result = Convert.ToInt32(IndirizzamentoDispositivi.PeripheralClass.Proxi);
			}
			else if (IndiceFisico >= 765 && IndiceFisico < 945)
			{
				result = 0;
			}
			else if (IndiceFisico >= 945 && IndiceFisico < 955)
			{
				result = 0;
			}
			else if (IndiceFisico >= 955 && IndiceFisico < 975)
			{
				result = Convert.ToInt32(IndirizzamentoDispositivi.PeripheralClass.StazioneAlimentazione);
			}
			else if (IndiceFisico >= 975 && IndiceFisico < 985)
			{
				result = Convert.ToInt32(IndirizzamentoDispositivi.PeripheralClass.Nebbiogeno);
			}
			else if (IndiceFisico >= 985 && IndiceFisico < 1005)
			{
				result = 0;
			}
			else if (IndiceFisico >= 1005 && IndiceFisico < 1205)
			{
				result = 0;
			}
			else if (IndiceFisico >= 1205 && IndiceFisico < 1455)
			{
				result = 0;
			}
			else if (IndiceFisico >= 1455 && IndiceFisico < 1505)
			{
				result = 0;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Centrale6 version of TrovaRicevitore, with the same packing and search, bounded by
		/// Centrale6.general.MAX_NUM_PROXI.
		/// </summary>
		public static byte TrovaRicevitore(Centrale6.general.Tag_RAM_Globale _ram, int exp)
		{
			ulong ricevitori = 0uL;
			if (_ram.Radiointerfaces.Length == 1)
			{
				ricevitori = Convert.ToUInt32(_ram.Radiointerfaces[0]);
			}
			if (_ram.Radiointerfaces.Length == 2)
			{
				ricevitori = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8));
			}
			if (_ram.Radiointerfaces.Length == 3)
			{
				ricevitori = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
			}
			if (_ram.Radiointerfaces.Length == 4)
			{
				ricevitori = (uint)(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16) | (_ram.Radiointerfaces[3] << 24));
			}
			if (_ram.Radiointerfaces.Length == 8)
			{
				ricevitori = (ulong)_ram.Radiointerfaces[0] | ((ulong)_ram.Radiointerfaces[1] << 8) | ((ulong)_ram.Radiointerfaces[2] << 16) | ((ulong)_ram.Radiointerfaces[3] << 24) | ((ulong)_ram.Radiointerfaces[4] << 32) | ((ulong)_ram.Radiointerfaces[5] << 40) | ((ulong)_ram.Radiointerfaces[6] << 48) | ((ulong)_ram.Radiointerfaces[7] << 56);
			}
			ricevitori &= 0x3FFFFFFFFFFFFFFFL;
			for (byte distanza = 0; distanza <= exp; distanza = (byte)(distanza + 1))
			{
				if ((uint)(exp - distanza) < Centrale6.general.MAX_NUM_PROXI && IsBitSet64(ricevitori, Convert.ToByte(exp - distanza)))
				{
					return Convert.ToByte(exp - distanza);
				}
			}
			return byte.MaxValue;
		}

		// Constants that the Centrale6 command and bus code reads from myLib.general.
		// The CMD_ codes are the CmdType values of Centrale6 Comm.EseguiComando (1 arm/disarm,
		// 2 reset, 4 output, the same as comandiDefault.INT_USCITE_HL, which the same caller passes
		// as a command type); COD_ERRORE_GENERICO is the 255 that EseguiComando returns on any
		// failure. The other values are inferred: each group is numbered in the order its caller
		// lists it, distinct where a switch needs it.
		public const byte CMD_INSERIMENTO_DISINSERIMENTO = 1;
		public const byte CMD_RESET_ALLARMI = 2;
		public const byte CMD_ON_OFF_USCITA = comandiDefault.INT_USCITE_HL;
		public const byte CMD_TEST_SIRENE = 5;
		public const byte COD_ERRORE_GENERICO = 255;

		public const byte SERIEOUT_TOTALINSERT = 1;
		public const byte SERIEOUT_PARTIALINSERT = 2;
		public const byte SERIEOUT_INSTANTINSERT = 3;
		public const byte SERIEOUT_DISINSERT = 4;
		public const byte OPERATION_RESET = 1;
		public const byte OPERATION_DISACTUSCON = comandiDefault.OFF_USCITA;
		public const byte OPERATION_ACTUSCON = comandiDefault.ON_USCITA;
		public const byte OPERATION_ACTUSCONOFF = comandiDefault.ON_OFF_USCITA;

		public const byte INS_DIS_KEYINVALID = 1;
		public const byte INS_DIS_KEYNOPERMESSAGE = 2;
		public const byte INS_DIS_PERIFERICA_NOT_FOUND = 3;
		public const byte RES_NOKEY = 1;
		public const byte RES_RESETNONEEDED = 2;
		public const byte TOGGLE_KEYINVALID = 1;
		public const byte TOGGLE_NOCENTRALKEY = 2;
		public const byte TOGGLE_NOSINGLESIREN = 3;
		public const byte TOGGLE_CENTRALNOTENABLED = 4;
		public const byte TOGGLE_NOTINSTEST = 5;
		public const byte TOGGLE_CENTRALSIRENNOCHPROG = 6;
		public const byte TOGGLE_NORESPONSIREN = 7;
		public const byte TOGGLE_MAXQUANTUM = 8;
		public const byte AC_KEYINVALID = 1;
		public const byte AC_TIMEOUT = 2;
		public const byte AC_NOTINSTALLED = 3;
		public const byte AC_COMMERROR = 4;
		public const byte AC_HLERROR = 5;

		// Bus hardware codes (byte 6 of a bus device's identification reply).
		public const byte BUS_HW_TX10 = 1;
		public const byte BUS_HW_PRB = 2;
		public const byte BUS_HW_GLT = 3;
		public const byte BUS_HW_GLTROLL = 4;
		public const byte BUS_HW_SC8 = 5;
		public const byte BUS_HW_SC8_NOTIFIER = 6;
		public const byte BUS_HW_TB50 = 7;
		public const byte BUS_HW_BMB = 8;
		public const byte BUS_HW_SBD = 9;
		public const byte BUS_HW_GT1 = 10;
		public const byte BUS_HW_SMT = 11;
		public const byte BUS_HW_SNB = 12;
		public const byte BUS_HW_SAB = 13;
		public const byte BUS_HW_STB = 14;
		public const byte BUS_HW_CLT = 15;
		public const byte BUS_HW_CAT = 16;
		public const byte BUS_HW_CDW = 17;
		public const byte BUS_HW_CLB = 18;
		public const byte BUS_HW_CIT = 19;
		public const byte BUS_HW_CLT24 = 20;
		public const byte BUS_HW_MRL8 = 21;

		// Terminal types, balancing and pulse-count settings of the zone programming.
		public const byte TIPO_ABILITAZIONE_PROVVISTO = 0;
		public const byte TIPO_INTERNO = 1;
		public const byte TIPO_RITARDATO = 2;
		public const byte TIPO_CONTROLLO_ROBBERY = 3;
		public const byte SINGOLA_SORVEGLIANZA_BILANCIATO = 0;
		public const byte DOPPIA_SORVEGLIANZA_BILANCIATO = 1;
		public const byte PULSE_SEL_NO = 0;
		public const byte PULSE_SEL_PULSES = 1;
		public const byte PULSE_SEL_ROBBERY = 2;
		public const byte PULSE_SEL_TAMPER = 3;
		public const byte PULSE_SEL_GENERAL_ALARM = 4;

		/// <summary>
		/// The skin colour made of Skin_Gen_R, Skin_Gen_G and Skin_Gen_B; set by the forms that use
		/// it.
		/// </summary>
		public static System.Drawing.Color Skin_Gen_Main = System.Drawing.Color.FromArgb(Skin_Gen_R, Skin_Gen_G, Skin_Gen_B);

		/// <summary>
		/// Gives a tab page the skin look: a single border, the Skin_Gen background and the
		/// Skin_Font text colour.
		/// </summary>
		public static void SetBorderGrid(ref TabPage tp)
		{
			// The colour is rebuilt from the R, G and B fields on each call, so a change to them
			// shows on the next page styled. Skin_Gen_Main keeps the colour computed when the
			// class was initialised until something reassigns it.
			tp.BorderStyle = BorderStyle.FixedSingle;
			tp.BackColor = System.Drawing.Color.FromArgb(Skin_Gen_R, Skin_Gen_G, Skin_Gen_B);
			tp.ForeColor = System.Drawing.Color.FromArgb(Skin_Font_R, Skin_Font_G, Skin_Font_B);
		}
	}
}
