/* Stand-in of the panel driver library libdriver.dll (Mono loads this libdriver.so for it): one simulated panel.
 *
 * Written from the program's calls (the P/Invoke declarations in Centrale5, Centrale6 and IxraVex and the
 * code around them); it is a device stand-in, not the device. The panel is a sparse 64-bit memory image kept in the
 * file named by PANEL_IMAGE, with its live state (areas, zones, outputs, walk test, event log, enrolments) in the
 * file's header. The first open of a missing image makes it for the panel that PANEL_FAMILY (5 or 6), PANEL_MODEL
 * (the model code the program reads, e.g. PX040 or PR060), PANEL_FIRMWARE (e.g. 4.05) and PANEL_PIN (installer PIN,
 * default 9999, the RAM image's default) name: the 12-byte identity at k_revision, the pointers to the description
 * tables after it (where the family's image builder places them), the installer PIN, every terminal's type 4
 * (unused), at 4.0x the timers' astronomical offsets (100000 each: ordinary timers, as the program's initialisation
 * gives them) and the thermostat links of the keypads and probes (65535 each: unused, likewise) and, for a "host:port" PANEL_PORT, that address, port and LAN password in the network programming are
 * written into it; later opens take the panel from the image. open_port succeeds only on PANEL_PORT ("COMn" for the
 * serial mode, "host:port" for the LAN modes).
 * Unwritten memory reads 0. PANEL_PASSWORD, when set, is the LAN password (checked by the LAN modes and set_pwd); a
 * write of the network programming's password makes that the LAN password (see write_d).
 * PANEL_FIRMWARE_FILE is the firmware image update_panel puts on the panel (internal flash from 0x1A000000; its
 * 12 bytes at offset 0x2400 are the new identity, so the file carries its own version and model).
 * PANEL_RECEIVERS ("1,3": numbers from 1) names the wireless receivers written into a new image (see immagine_crea);
 * PANEL_PROBES, PANEL_SHUTTERS and PANEL_FOGGERS (same form) name its temperature probes, shutter modules and fog
 * generators, written into their presence bitmaps (4.0x).
 * PANEL_MASTER ("3:9999": a code's number from 1 and its PIN) makes that user code of a new image a master code (user
 * type 2) active on all the model's areas, as a panel's own keypad would program it (Pin/Key's master-code check).
 *
 * What the stand-in makes of the calls (inferred from their callers, see the comment of each function):
 * - conversions: equazione_to_eeprom_* / eeprom_to_equazione_* copy the equation text through the record (the
 *   panel's compiled form is not known), so text written and read back agree; dll_convert_prog_data copies the
 *   EXF (16 MiB) and EEP (128 KiB) images through, as the layouts of the address tables in the first commit agree;
 *   converti_dati_sl copies the file's EEP, message and custom blocks through at the offsets its caller names;
 *   get_events_fm_terminals_* lists no terminal event range (it does not decode the terminal programming), so the
 *   callers read only the fixed ranges they add after the end mark.
 * - hardware the simulated panel does not have (bus and radio devices' data, GSM/4G and WiFi modules, the LAN
 *   board unless PANEL_LAN_BOARD names its folder (see prime_lan_cmd), thermostats, remote/cloud links, the modem
 *   server) answers with an error; commands whose
 *   result the code only checks succeed once their arguments are valid.
 * - licence data (license_applier) and the panel unlock code (enable_panel) are refused: the stand-in grants none.
 * - the event log holds the arming, disarming and memory resets of areas, in a record layout of the stand-in's own
 *   (see interpreta_logger); the device updates (aggiornamento_*) find no device to update.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <errno.h>
#include <dirent.h>
#include <fcntl.h>
#include <ftw.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

/* ---------------------------------------------------------------------------------------------------------------- */
/* The panels the stand-in can be. Addresses and limits are the program's (inferred: from maps_400 / maps_100 and the  */
/* InizializzaVariabili_* limits of each family); 3.x and 5.x have no address table in the first commit.              */

struct famiglia {
    int family;            /* TipoCentrale: 5 or 6 */
    int fw_lo, fw_hi;      /* firmware range in hundredths */
    const char *models[4]; /* model codes at chars 5-9 of the identity, in the program's model order */
    uint64_t k_revision;   /* spring_k_software_data */
    uint64_t pin_codici;   /* spring_exf_pin_codici: 6 bytes a code, installer after MAX_NUM_CODICI_PER_PIN codes */
    uint64_t net_address;  /* spring_exf_net_address: the panel's network programming (113 bytes) */
    uint64_t terminals;    /* spring_exf_prg_terminals: 12 bytes a terminal, its type at [11] */
    uint64_t receivers;    /* spring_lettori_via_radio: the wireless receivers' bitmap, one bit a receiver */
    uint64_t disp_presenti; /* spring_eep_disp_presenti: the bus devices' presence bitmaps (PRES_*), 0 none */
    int codes_per_pin[4];  /* MAX_NUM_CODICI_PER_PIN per model */
    int areas[4];          /* MAX_NUM_PARTIZIONI per model */
    int zones;             /* MAX_NUM_ZONE (= MAX_NUM_TERMINALI) */
    int doubling;          /* MAX_NUM_ZONE_DOUBLING */
    int fixed_outputs;     /* MAX_NUM_USCITE_FISSE */
    uint32_t str[17];      /* the description tables, in the order of str_slot */
};

/* The k_sw_str_* slots (4 bytes each from k_revision + 20: areas, zones, codes, proximity readers, keypads,
 * expanders, keys, phone numbers, arming modes, timers, outputs, sirens, programmable events, shutters, fog
 * generators, power stations, output scenarios) and, in famiglie, the addresses the family's MemoryCopy
 * (InizializzaIndirizziStringhe) gives those tables in the programming image. */
static const int str_slot[17] = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 17, 197, 200, 201, 202 };

static const struct famiglia famiglie[] = {
    { 6, 400, 409, { "PX020", "PX040", NULL, NULL }, 0x1A002400ULL, 0x1407E360ULL, 0x140F3B3CULL, 0x140704F8ULL, 0x10089C30ULL, 564, { 500, 500 }, { 10, 10 }, 1005, 1005, 5,
      { 335744288, 335744768, 335776928, 335784928, 335785888, 335786608, 335788208, 335796208, 335796448, 335797248, 335797936, 335798016, 335798304, 335799424, 335803264, 335803424, 335803584 } },
    { 5, 400, 409, { "PR060", "PR120", "PR240", "PR500" }, 0x1A002400ULL, 0x1407E360ULL, 0x140F3B3CULL, 0x140704F8ULL, 0x10089C30ULL, 564, { 500, 500, 500, 500 }, { 10, 20, 30, 30 }, 1005, 1005, 5,
      { 0x14030D20, 0x14030F00, 0x14038CA0, 0x1403ABE0, 0x1403AFA0, 0x1403B270, 0x1403B8B0, 0x1403D7F0, 0x1403D8E0, 0x1403DC00, 0x1403DEB0, 0x1403DF00, 0x1403E020, 0x1403E480, 0x1403F380, 0x1403F420, 0x1403F4C0 } },
    { 5, 100, 109, { "PR060", "PR120", "PR240", "PR500" }, 0x1A002400ULL, 0x14069818ULL, 0x14090C58ULL, 0x14065330ULL, 0x10089F28ULL, 0, { 50, 100, 100, 500 }, { 10, 20, 30, 30 }, 240, 240, 5,
      { 0x14030D20, 0x14030F00, 0x14032D00, 0x14033340, 0x14033520, 0x14033700, 0x14033980, 0x140342E0, 0x140343D0, 0x140346F0, 0x140349A0, 0x140349F0, 0x14034B10, 0, 0x1403F380, 0x1403F420, 0x1403F4C0 } },
    { 5, 200, 209, { "PR060", "PR120", "PR240", "PR500" }, 0x1A002400ULL, 0x14069818ULL, 0x14090C58ULL, 0x14065330ULL, 0x10089F28ULL, 0, { 50, 100, 100, 500 }, { 10, 20, 30, 30 }, 240, 240, 5,
      { 0x14030D20, 0x14030F00, 0x14032D00, 0x14033340, 0x14033520, 0x14033700, 0x14033980, 0x140342E0, 0x140343D0, 0x140346F0, 0x140349A0, 0x140349F0, 0x14034B10, 0, 0x1403F380, 0x1403F420, 0x1403F4C0 } },
};

/* The presence bitmaps from disp_presenti, at the sums of the MAX_NUM_STRUCT_*_PRESENTI sizes before them in both
 * families' 4.0x maps (proximity readers 8, expanders 14, keypads 4, sirens 2, flashers 2, bus sensors 23, video
 * sensors 2; then the probes 2, the shutter modules 4, the flex boards 4, the fog generators 2), where Comm reads them:
 * LeggiSensoriTemperaturaConfigurati, LeggiTapparelleConfigurate, the fog generators' read (Centrale6 Comm.ExpanderStazioni). */
#define PRES_SONDE 55
#define PRES_TAPPARELLE 57
#define PRES_NEBBIOGENI 65

#define PAGE 4096
#define HDR_RESERVED 65536
#define MAX_AREAS 64
#define MAX_TERM 1600
#define LOG_MAX 4000          /* MAX_NUM_LOGGER of both families */
#define LOG_REC 16            /* size of one event record (the stand-in's own layout, see interpreta_logger) */
#define LOG_FILTER 32         /* size of the event filter table get_logger_rules names */
/* Where the event log lives in the panel's memory: a window of its own, below 2^31 as LeggiLogger needs, between
 * the external flash (0x14xxxxxx) and the internal flash (0x1Axxxxxx) that the address tables use. */
#define LOG_RECORDS 0x16000000ULL
#define LOG_FILTERS 0x16100000ULL
#define LOG_MAXEV 0x16200000ULL
#define FLASH_INT 0x1A000000ULL
#define FLASH_INT_SIZE 0x40000
#define EXF_BASE 0x14000000ULL
/* The panel software's description tables: the software data at k_revision points at them, 4 bytes a table from
 * k_revision + 20 (the k_sw_str_* slots of both families' Map, +20 to +92 and +808 to +828). Those the program's
 * image builder places are put where it places them (famiglia.str); the others get 64 KiB each from this address,
 * in a window no address table uses. */
#define STR_TABLES 0x17000000ULL
#define STR_PTRS 20     /* the k_sw_str_* slots start at k_revision + 20 */
#define STR_SLOTS 203
/* spring_exf_prg_astro_watch of both families' 4.0x tables: MAX_NUM_ASTRO_WATCH (40) entries of MAX_NUM_DATI_ASTRO_WATCH
 * (8) bytes, the Int32 sunset and sunrise offsets; 100000 in both marks a timer that is not astronomical. */
#define ASTRO_WATCH 0x14100894ULL
#define ASTRO_ENTRIES 40
/* spring_exf_prg_ntc of both families' 4.0x tables: the keypads' then the probes' thermostat links (MAX_NUM_TASTIERE_EVENTI
 * 30 and MAX_NUM_SONDATERMICA_EVENTI 15), 2 bytes each; 65535 marks an unused one (the program's initialisation). */
#define PRG_NTC 0x1410B7A8ULL
#define NTC_ENTRIES 45

struct live {
    uint8_t enabled;             /* get_enable_status: the panel lets the installer program it */
    uint8_t lan_allowed;         /* status [8] bit 2 */
    uint8_t installer;           /* status [8] bit 4 */
    uint8_t in_service;          /* status [6] bit 3 */
    uint8_t language[3];         /* get_lingua */
    uint8_t prog_session;        /* 1 while a programming session is open */
    uint8_t area_state[MAX_AREAS];   /* 1 disarmed, 2 armed, 3 partial one, 4 partial two (Living_Monitoring_NEW.Aree) */
    uint8_t area_mem[MAX_AREAS];     /* bit 0 alarm memory, bit 1 tamper memory */
    uint8_t zone_flags[MAX_TERM][2]; /* per terminal, zone 0 and 1: bit 4 bypassed (comm.RealTimeWalkTest ZoneRealTime) */
    uint8_t term_value[MAX_TERM];    /* analog value / output level: an output is on while it is above 0 */
    uint8_t walk[MAX_TERM * 2 / 8 + 1]; /* walk test: one bit a zone walked since the test started */
    uint8_t walk_running;
    uint8_t enrolling, enrol_receiver, enrol_device;  /* radio enrolment in progress */
    uint8_t enrolled[MAX_TERM / 8 + 1];              /* radio devices enrolled, by device number */
    uint16_t key_pending; uint8_t key_reader, key_active; /* key enrolment in progress */
    uint8_t keys[126];                               /* keys acquired, one bit a key */
    uint32_t log_head;           /* next record of the event log ring */
    uint32_t log_count;          /* events logged so far (the event number of the next one) */
    char password[17];           /* LAN password, "" = none */
};

struct header {
    char magic[8];
    uint32_t version;
    uint32_t family;
    char model[8];
    char serial[17];
    uint16_t brand;
    struct live live;
};

struct pagina {
    uint64_t addr;
    off_t off;
    uint8_t data[PAGE];
};

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char image_path[4096];
static int image_fd = -1;
static struct header hdr;
static struct stat image_stat;
static struct pagina **pagine;
static size_t n_pagine, cap_pagine;
static size_t *tabella; /* open addressing: index + 1 into pagine, 0 = empty */
static size_t cap_tabella;
static int port_open;
static int port_mode = -1;
/* firmware update progress (read_progress polls it from another thread) */
static volatile int upd_from, upd_to, upd_progress, upd_active, upd_phase, upd_device;

/* ---------------------------------------------------------------------------------------------------------------- */
/* Sparse memory kept in the image file.                                                                             */

static size_t hash(uint64_t a) { a ^= a >> 33; a *= 0xff51afd7ed558ccdULL; a ^= a >> 33; return (size_t)a; }

static void tabella_inserisci(size_t idx)
{
    size_t i = hash(pagine[idx]->addr) & (cap_tabella - 1);
    while (tabella[i]) i = (i + 1) & (cap_tabella - 1);
    tabella[i] = idx + 1;
}

static void tabella_cresci(void)
{
    free(tabella);
    cap_tabella = cap_tabella ? cap_tabella * 2 : 1024;
    tabella = calloc(cap_tabella, sizeof *tabella);
    for (size_t i = 0; i < n_pagine; i++) tabella_inserisci(i);
}

static struct pagina *pagina_trova(uint64_t addr)
{
    if (!cap_tabella) return NULL;
    size_t i = hash(addr) & (cap_tabella - 1);
    while (tabella[i]) {
        if (pagine[tabella[i] - 1]->addr == addr) return pagine[tabella[i] - 1];
        i = (i + 1) & (cap_tabella - 1);
    }
    return NULL;
}

static struct pagina *pagina_aggiungi(uint64_t addr, off_t off)
{
    if (n_pagine == cap_pagine) {
        cap_pagine = cap_pagine ? cap_pagine * 2 : 256;
        pagine = realloc(pagine, cap_pagine * sizeof *pagine);
    }
    struct pagina *p = calloc(1, sizeof *p);
    p->addr = addr;
    p->off = off;
    pagine[n_pagine++] = p;
    if (n_pagine * 2 > cap_tabella) tabella_cresci(); else tabella_inserisci(n_pagine - 1);
    return p;
}

static void immagine_chiudi(void)
{
    for (size_t i = 0; i < n_pagine; i++) free(pagine[i]);
    free(pagine); pagine = NULL; n_pagine = cap_pagine = 0;
    free(tabella); tabella = NULL; cap_tabella = 0;
    if (image_fd >= 0) close(image_fd);
    image_fd = -1;
    image_path[0] = 0;
}

static void stat_aggiorna(void) { fstat(image_fd, &image_stat); }

static void header_salva(void)
{
    if (image_fd < 0) return;
    if (pwrite(image_fd, &hdr, sizeof hdr, 0) != (ssize_t)sizeof hdr) return;
    stat_aggiorna();
}

static void mem_read(uint64_t addr, uint8_t *buf, uint32_t n)
{
    while (n) {
        uint64_t base = addr & ~(uint64_t)(PAGE - 1);
        uint32_t off = (uint32_t)(addr - base), k = PAGE - off;
        if (k > n) k = n;
        struct pagina *p = pagina_trova(base);
        if (p) memcpy(buf, p->data + off, k); else memset(buf, 0, k);
        buf += k; addr += k; n -= k;
    }
}

static int mem_write(uint64_t addr, const uint8_t *buf, uint32_t n)
{
    while (n) {
        uint64_t base = addr & ~(uint64_t)(PAGE - 1);
        uint32_t off = (uint32_t)(addr - base), k = PAGE - off;
        if (k > n) k = n;
        struct pagina *p = pagina_trova(base);
        if (!p) {
            off_t end = lseek(image_fd, 0, SEEK_END);
            if (end < HDR_RESERVED) end = HDR_RESERVED;
            p = pagina_aggiungi(base, end);
            if (pwrite(image_fd, &p->addr, 8, end) != 8 || pwrite(image_fd, p->data, PAGE, end + 8) != PAGE) return -1;
        }
        memcpy(p->data + off, buf, k);
        if (pwrite(image_fd, p->data + off, k, p->off + 8 + off) != (ssize_t)k) return -1;
        buf += k; addr += k; n -= k;
    }
    stat_aggiorna();
    return 0;
}

static int fw_hundredths(const char *v) /* "4.05" -> 405, -1 if not a version */
{
    if (!isdigit((unsigned char)v[0]) || v[1] != '.' || !isdigit((unsigned char)v[2]) || !isdigit((unsigned char)v[3])) return -1;
    return (v[0] - '0') * 100 + (v[2] - '0') * 10 + (v[3] - '0');
}

/* The panel the image holds now: its identity at k_revision picks the table row (a firmware update changes it). */
static const struct famiglia *fam_now(int *model)
{
    for (size_t i = 0; i < sizeof famiglie / sizeof *famiglie; i++) {
        const struct famiglia *f = &famiglie[i];
        if (f->family != (int)hdr.family) continue;
        char id[13] = { 0 };
        mem_read(f->k_revision, (uint8_t *)id, 12);
        int v = fw_hundredths(id);
        if (v < f->fw_lo || v > f->fw_hi) continue;
        for (int m = 0; m < 4 && f->models[m]; m++)
            if (!memcmp(id + 5, f->models[m], 5)) { if (model) *model = m; return f; }
    }
    return NULL;
}

/* The code records of both families' 4.0x tables (spring_exf_prg_codici, MAX_NUM_DATI_CODICI bytes a code: the areas,
 * one bit an area, u32 at [0], the user type (tipo_cod_utente, 2 master) in the last byte). */
#define PRG_CODICI 0x14088164ULL
#define DATI_CODICE 224

static int ipv4(const uint8_t *t, size_t n, uint32_t *ip);

/* The devices the environment variable var names ("1,3": numbers from 1), one bit each in a bitmap of n bytes. */
static int elenco(const char *var, uint8_t *bitmap, size_t n)
{
    for (const char *c = getenv(var); c && *c; c += *c == ',') {
        char *fine;
        long d = strtol(c, &fine, 10);
        if (fine == c || d < 1 || d > 8 * (long)n || (*fine && *fine != ',')) return -1;
        bitmap[(d - 1) / 8] |= (uint8_t)(1 << ((d - 1) % 8));
        c = fine;
    }
    return 0;
}

static int immagine_crea(const char *path)
{
    const char *fam = getenv("PANEL_FAMILY"), *model = getenv("PANEL_MODEL"), *fw = getenv("PANEL_FIRMWARE");
    const char *pin = getenv("PANEL_PIN");
    if (!fam || !model || !fw || strlen(model) != 5 || strlen(fw) != 4) return -1;
    if (!pin || !*pin) pin = "9999";
    int family = atoi(fam), v = fw_hundredths(fw), m = -1;
    const struct famiglia *f = NULL;
    for (size_t i = 0; i < sizeof famiglie / sizeof *famiglie && !f; i++)
        if (famiglie[i].family == family && v >= famiglie[i].fw_lo && v <= famiglie[i].fw_hi)
            for (int k = 0; k < 4 && famiglie[i].models[k]; k++)
                if (!strcmp(model, famiglie[i].models[k])) { f = &famiglie[i]; m = k; }
    if (!f || strlen(pin) > 6 || strspn(pin, "0123456789") != strlen(pin)) return -1;
    /* The wireless receivers PANEL_RECEIVERS names ("1,3": numbers from 1), one bit each in the receivers' bitmap;
     * the probes, shutter modules and fog generators PANEL_PROBES, PANEL_SHUTTERS and PANEL_FOGGERS name, in theirs. */
    uint8_t lettori[4] = { 0 }, sonde[2] = { 0 }, tapparelle[4] = { 0 }, nebbiogeni[2] = { 0 };
    if (elenco("PANEL_RECEIVERS", lettori, sizeof lettori) || elenco("PANEL_PROBES", sonde, sizeof sonde) ||
        elenco("PANEL_SHUTTERS", tapparelle, sizeof tapparelle) || elenco("PANEL_FOGGERS", nebbiogeni, sizeof nebbiogeni))
        return -1;
    if (!f->disp_presenti && (sonde[0] | sonde[1] | tapparelle[0] | tapparelle[1] | tapparelle[2] | tapparelle[3] |
                              nebbiogeni[0] | nebbiogeni[1]))
        return -1;
    /* The master code PANEL_MASTER names ("3:9999"): its number from 1 and its PIN. */
    long master = 0;
    uint8_t master_pin[6];
    memset(master_pin, 0xFF, sizeof master_pin);
    const char *mc = getenv("PANEL_MASTER");
    if (mc && *mc) {
        char *fine;
        master = strtol(mc, &fine, 10);
        size_t n = *fine == ':' ? strlen(fine + 1) : 0;
        if (master < 1 || master > f->codes_per_pin[m] || n < 1 || n > 6 || strspn(fine + 1, "0123456789") != n) return -1;
        for (size_t i = 0; i < n; i++) master_pin[i] = (uint8_t)(fine[1 + i] - '0');
    }

    image_fd = open(path, O_RDWR | O_CREAT | O_EXCL, 0644);
    if (image_fd < 0) return -1;
    memset(&hdr, 0, sizeof hdr);
    memcpy(hdr.magic, "PANELIMG", 8);
    hdr.version = 1;
    hdr.family = (uint32_t)family;
    memcpy(hdr.model, model, 5);
    const char *serial = getenv("PANEL_SERIAL");
    if (serial && *serial) snprintf(hdr.serial, sizeof hdr.serial, "%-16.16s", serial);
    else snprintf(hdr.serial, sizeof hdr.serial, "%016llu", (unsigned long long)time(NULL));
    const char *brand = getenv("PANEL_BRAND");
    hdr.brand = (uint16_t)(brand ? atoi(brand) : 0);
    const char *pwd = getenv("PANEL_PASSWORD");
    if (pwd) snprintf(hdr.live.password, sizeof hdr.live.password, "%s", pwd);
    hdr.live.enabled = 1;
    hdr.live.lan_allowed = 1;
    hdr.live.installer = 1;
    for (int i = 0; i < MAX_AREAS; i++) hdr.live.area_state[i] = 1;
    if (ftruncate(image_fd, HDR_RESERVED) != 0) return -1;
    header_salva();
    strcpy(image_path, path);

    char id[12];
    memset(id, ' ', sizeof id);
    memcpy(id, fw, 4);
    memcpy(id + 5, model, 5);
    mem_write(f->k_revision, (const uint8_t *)id, 12);
    for (uint32_t slot = 0; slot < STR_SLOTS; slot++)
        if (slot <= 18 || slot >= 197) {
            uint32_t tabella_str = (uint32_t)(STR_TABLES + 0x10000ULL * slot);
            for (int k = 0; k < 17; k++)
                if (str_slot[k] == (int)slot && f->str[k]) tabella_str = f->str[k];
            mem_write(f->k_revision + STR_PTRS + 4 * slot, (const uint8_t *)&tabella_str, 4);
        }
    uint8_t code[6];
    memset(code, 0xFF, sizeof code);
    for (size_t i = 0; i < strlen(pin); i++) code[i] = (uint8_t)(pin[i] - '0');
    mem_write(f->pin_codici + 6ULL * f->codes_per_pin[m], code, 6);
    if (f->fw_lo == 400) {
        int32_t ordinario[2 * ASTRO_ENTRIES];
        for (int i = 0; i < 2 * ASTRO_ENTRIES; i++) ordinario[i] = 100000;
        mem_write(ASTRO_WATCH, (const uint8_t *)ordinario, sizeof ordinario);
        uint8_t ntc[2 * NTC_ENTRIES];
        memset(ntc, 0xFF, sizeof ntc);
        mem_write(PRG_NTC, ntc, sizeof ntc);
    }
    /* Every terminal unused: type 4 (what the program's EliminaTerminale writes) at [11] of its 12-byte record. */
    uint8_t *term = calloc((size_t)f->zones, 12);
    for (int i = 0; i < f->zones; i++) term[12 * i + 11] = 4;
    mem_write(f->terminals, term, 12u * (uint32_t)f->zones);
    free(term);
    /* The network programming holds the LAN address the panel answers on (address [0..3] and port [16..17] little-endian,
     * DHCP [22] off, password [83..112]), which the program takes as its LAN settings after a write. */
    const char *porta = getenv("PANEL_PORT"), *colon = porta ? strrchr(porta, ':') : NULL;
    uint32_t ip;
    if (colon && ipv4((const uint8_t *)porta, (size_t)(colon - porta), &ip)) {
        uint8_t rete[113] = { 0 };
        uint16_t p = (uint16_t)atoi(colon + 1);
        memcpy(rete, &ip, 4);
        memcpy(rete + 16, &p, 2);
        memcpy(rete + 83, hdr.live.password, strlen(hdr.live.password));
        mem_write(f->net_address, rete, sizeof rete);
    }
    /* The receivers where Comm.WLSDevice's FindRadioInterface reads them: the bitmap at spring_lettori_via_radio and each
     * receiver's 7-byte release record at 7 * its index in its own memory (device 1: the program's
     * ConvertiIndirizzoPeriferica adds 2^32 * (index + 1); the table's eep_radiolettori_releases is 0), the release at
     * [2..5]: the panel's firmware. */
    for (int r = 0; r < 32; r++)
        if (lettori[r / 8] & (1 << (r % 8))) {
            uint8_t release[7] = { 0 };
            memcpy(release + 2, fw, 4);
            mem_write(((uint64_t)(r + 1) << 32) + 7ULL * (uint64_t)r, release, sizeof release);
        }
    mem_write(f->receivers, lettori, sizeof lettori);
    if (f->disp_presenti) {
        mem_write(f->disp_presenti + PRES_SONDE, sonde, sizeof sonde);
        mem_write(f->disp_presenti + PRES_TAPPARELLE, tapparelle, sizeof tapparelle);
        mem_write(f->disp_presenti + PRES_NEBBIOGENI, nebbiogeni, sizeof nebbiogeni);
    }
    if (master) {
        uint8_t codice[DATI_CODICE] = { 0 };
        uint32_t aree = f->areas[m] >= 32 ? 0xFFFFFFFFu : (1u << f->areas[m]) - 1;
        memcpy(codice, &aree, 4);
        codice[DATI_CODICE - 1] = 2;
        mem_write(PRG_CODICI + (uint64_t)DATI_CODICE * (uint64_t)(master - 1), codice, sizeof codice);
        mem_write(f->pin_codici + 6ULL * (uint64_t)(master - 1), master_pin, 6);
    }
    uint8_t filtro[LOG_FILTER];
    memset(filtro, 0xFF, sizeof filtro);  /* every event kind logged */
    mem_write(LOG_FILTERS, filtro, sizeof filtro);
    return 0;
}

static int immagine_carica(const char *path)
{
    immagine_chiudi();
    int fd = open(path, O_RDWR);
    if (fd < 0) return errno == ENOENT ? immagine_crea(path) : -1;
    struct header h;
    if (pread(fd, &h, sizeof h, 0) != (ssize_t)sizeof h || memcmp(h.magic, "PANELIMG", 8) || h.version != 1) {
        close(fd);
        return -1;
    }
    hdr = h;
    image_fd = fd;
    strcpy(image_path, path);
    off_t end = lseek(fd, 0, SEEK_END);
    for (off_t off = HDR_RESERVED; off + 8 + PAGE <= end; off += 8 + PAGE) {
        uint64_t addr;
        if (pread(fd, &addr, 8, off) != 8) break;
        struct pagina *p = pagina_aggiungi(addr, off);
        if (pread(fd, p->data, PAGE, off + 8) != PAGE) break;
    }
    stat_aggiorna();
    return 0;
}

/* The image PANEL_IMAGE names, loaded again when another process changed the file. */
static int immagine(void)
{
    const char *path = getenv("PANEL_IMAGE");
    if (!path || !*path || strlen(path) >= sizeof image_path) return -1;
    struct stat st;
    if (image_fd >= 0 && !strcmp(path, image_path) && stat(path, &st) == 0 && st.st_ino == image_stat.st_ino &&
        st.st_size == image_stat.st_size && st.st_mtim.tv_sec == image_stat.st_mtim.tv_sec &&
        st.st_mtim.tv_nsec == image_stat.st_mtim.tv_nsec)
        return 0;
    return immagine_carica(path);
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Port.                                                                                                             */

/* An IPv4 address as four decimal numbers ("127.000.000.001" is 127.0.0.1, as the settings' masked field gives
 * it); the text ends at n bytes or at the first byte that cannot continue it. */
static int ipv4(const uint8_t *t, size_t n, uint32_t *ip)
{
    uint32_t v = 0, part = 0;
    int parts = 0, digits = 0;
    for (size_t i = 0;; i++) {
        int c = i < n ? t[i] : 0;
        if (isdigit(c)) { part = part * 10 + (uint32_t)(c - '0'); if (++digits > 3 || part > 255) return 0; continue; }
        if (!digits) return 0;
        v = v << 8 | part; parts++; part = 0; digits = 0;
        if (c != '.') break;
    }
    *ip = v;
    return parts == 4;
}

/* host bytes come without a terminating NUL (Encoding.ASCII.GetBytes): they match the configured host when both are
 * the same IPv4 address, or when they start with the configured name and the byte after it cannot continue a name. */
static int host_uguale(const uint8_t *host, const char *want, size_t n)
{
    uint32_t a, b;
    if (!host) return 0;
    if (ipv4((const uint8_t *)want, n, &b) && ipv4(host, (size_t)-1, &a)) return a == b;
    if (memcmp(host, want, n)) return 0;
    return !(isalnum(host[n]) || host[n] == '.' || host[n] == '-');
}

/* Whether a channel reaches the panel (called under the lock): PANEL_PORT names it and, on the LAN, the password is
 * the panel's. */
static int canale_ok(uint8_t quale, const uint8_t *hostname, const uint8_t *password, int32_t port)
{
    int ok = 0;
    const char *cfg = getenv("PANEL_PORT");
    if (cfg && immagine() == 0) {
        const char *colon = strrchr(cfg, ':');
        if (quale == 0 && !strncmp(cfg, "COM", 3) && !colon)
            ok = atoi(cfg + 3) == port && cfg[3];
        else if ((quale == 1 || quale == 2) && colon)
            ok = atoi(colon + 1) == port && host_uguale(hostname, cfg, (size_t)(colon - cfg)) &&
                 (!hdr.live.password[0] || (password && !strncmp((const char *)password, hdr.live.password, 16)));
    }
    return ok;
}

int32_t open_port(uint8_t quale, uint8_t *hostname, uint8_t *username, uint8_t *password, int32_t port, uint32_t timeout,
                  uint8_t WhoIs)
{
    (void)username; (void)timeout; (void)WhoIs;
    pthread_mutex_lock(&lock);
    int ok = canale_ok(quale, hostname, password, port);
    port_open = ok;
    port_mode = ok ? quale : -1;
    pthread_mutex_unlock(&lock);
    return ok ? 0 : 1;
}

void close_port(void)
{
    pthread_mutex_lock(&lock);
    port_open = 0;
    pthread_mutex_unlock(&lock);
}

/* Every panel call below runs on an open port and the image it names; it returns -1 otherwise. */
#define PANEL_BEGIN() pthread_mutex_lock(&lock); if (!port_open || immagine() != 0) { pthread_mutex_unlock(&lock); return -1; }
#define PANEL_END(r) do { pthread_mutex_unlock(&lock); return (r); } while (0)

int32_t read_d(uint8_t *punt, uint64_t addr_start, uint32_t num, int16_t attempts, int16_t packet)
{
    (void)attempts; (void)packet;
    if (!punt && num) return -1;
    PANEL_BEGIN();
    mem_read(addr_start, punt, num);
    PANEL_END(0);
}

/* A write of the network programming's password [83..112] (NUL padded) makes it the LAN password, as the program takes
 * the password it wrote there as its LAN password after a full write (ReimpostaParametriComunicazioneIP). */
int32_t write_d(uint8_t *punt, uint64_t addr_start, uint32_t num, int16_t attempts, int16_t packet)
{
    (void)attempts; (void)packet;
    if (!punt && num) return -1;
    PANEL_BEGIN();
    int r = mem_write(addr_start, punt, num);
    const struct famiglia *f = fam_now(NULL);
    if (r == 0 && f && addr_start <= f->net_address + 83 && addr_start + num >= f->net_address + 113) {
        memset(hdr.live.password, 0, sizeof hdr.live.password);
        mem_read(f->net_address + 83, (uint8_t *)hdr.live.password, sizeof hdr.live.password - 1);
        header_salva();
    }
    PANEL_END(r);
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Status, identity, session.                                                                                        */

static int tutte_disinserite(const struct famiglia *f, int m)
{
    for (int i = 0; i < f->areas[m]; i++)
        if (hdr.live.area_state[i] != 1) return 0;
    return 1;
}

static const char *scheda_lan(void);

/* The status frame (Centrale6/src/Map.StatusFrame.cs: [6] bit 3 in service, [7] bit 5 WiFi, [8] bit 2 LAN allowed and bit 4
 * installer enabled, [9] the system byte with bit 0 set while every area is disarmed and bit 2 while the LAN board is
 * there (ucSysFLAG_BIDIREZIONALE_OK, VerificaPresenzaPrimelan), [13] bit 0 VoLTE). Only the
 * first 34 bytes are written: a caller (GuastiRealTime_New) passes a 34-byte buffer and no reader looks further. */
int32_t read_status(uint8_t *stato, int16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    int m = 0;
    const struct famiglia *f = fam_now(&m);
    memset(stato, 0, 34);
    if (hdr.live.in_service) stato[6] |= 1 << 3;
    if (hdr.live.lan_allowed) stato[8] |= 1 << 2;
    if (hdr.live.installer) stato[8] |= 1 << 4;
    if (f && tutte_disinserite(f, m)) stato[9] |= 1 << 0;
    if (scheda_lan()) stato[9] |= 1 << 2;
    PANEL_END(0);
}

int32_t get_enable_status(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    stato[0] = hdr.live.enabled;
    PANEL_END(0);
}

int32_t get_lingua(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    memcpy(stato, hdr.live.language, 3);
    PANEL_END(0);
}

/* 34 bytes: serial [0..15], description [16..31] (the identity's model and version), brand little-endian [32..33]. */
int32_t info_centrale(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    const struct famiglia *f = fam_now(NULL);
    if (!f) PANEL_END(1);
    char id[12], descr[17];
    mem_read(f->k_revision, (uint8_t *)id, 12);
    snprintf(descr, sizeof descr, "%.5s %.4s      ", id + 5, id);
    memcpy(stato, hdr.serial, 16);
    memcpy(stato + 16, descr, 16);
    stato[32] = (uint8_t)hdr.brand;
    stato[33] = (uint8_t)(hdr.brand >> 8);
    PANEL_END(0);
}

/* The licence data: the stand-in holds no licence, so the reply (byte 3 the PrimeLAN/X enable, byte 2 bit 0 the
 * voice licence, as Comm.AggiungiDispositivoInConf reads them) grants nothing. */
int32_t license_applier(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    stato[2] = 0;
    stato[3] = 0;
    PANEL_END(0);
}

/* Unlock with the code from the cloud: the stand-in issues no code, so [0] = 0 (refused). */
int32_t enable_panel(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    stato[0] = 0;
    PANEL_END(0);
}

/* [0] = 0 opens the programming session, 1 closes it (2 after a communication error). */
int32_t prog_session(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato || stato[0] > 2) return -1;
    PANEL_BEGIN();
    hdr.live.prog_session = stato[0] == 0;
    header_salva();
    PANEL_END(0);
}

/* [0..15] the old LAN password, [16..31] the new one (NUL padded); the reply [0] is 1 when the old one matched. */
int32_t set_pwd(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    char vecchia[17] = { 0 }, nuova[17] = { 0 };
    memcpy(vecchia, stato, 16);
    memcpy(nuova, stato + 16, 16);
    int ok = !strcmp(vecchia, hdr.live.password);
    if (ok) { strcpy(hdr.live.password, nuova); header_salva(); }
    stato[0] = (uint8_t)ok;
    PANEL_END(0);
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Event log: records of LOG_REC bytes at LOG_RECORDS, a ring of LOG_MAX. Layout (the stand-in's own):               */
/* [0..3] time, seconds from 2000-01-01; [4..5] event number; [6] source kind (globaldef.canc_logger); [7] 1 on,     */
/* 0 off; [8] agent kind, [9..10] agent index; [11] place kind, [12..13] place index (kinds as RiempiRigaLogger-     */
/* DaRetString reads them: 1 area, 2 code; 0xFF none); [14] 1 = record in use.                                       */

static void log_evento(uint8_t sorgente, uint8_t att, uint8_t agente, uint16_t i_agente, uint8_t luogo, uint16_t i_luogo)
{
    uint8_t r[LOG_REC] = { 0 };
    uint32_t t = (uint32_t)(time(NULL) - 946684800);
    uint16_t n = (uint16_t)hdr.live.log_count;
    memcpy(r, &t, 4);
    memcpy(r + 4, &n, 2);
    r[6] = sorgente; r[7] = att;
    r[8] = agente; memcpy(r + 9, &i_agente, 2);
    r[11] = luogo; memcpy(r + 12, &i_luogo, 2);
    r[14] = 1;
    mem_write(LOG_RECORDS + (uint64_t)hdr.live.log_head * LOG_REC, r, LOG_REC);
    hdr.live.log_head = (hdr.live.log_head + 1) % LOG_MAX;
    hdr.live.log_count++;
    header_salva();
}

/* 24 bytes: [0..3] size and [4..7] address of the filter table, [8..11] size and [12..15] address of the records. */
int32_t get_logger_rules(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    uint32_t v[4] = { LOG_FILTER, (uint32_t)LOG_FILTERS, LOG_MAX * LOG_REC, (uint32_t)LOG_RECORDS };
    memcpy(stato, v, sizeof v);
    PANEL_END(0);
}

/* 14 bytes: head (the next record written) u16, record size u16, records u16, count u32, address of the per-record
 * values u32. */
int32_t leggi_logger(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    uint16_t head = (uint16_t)hdr.live.log_head, size = LOG_REC, n = LOG_MAX;
    uint32_t max_event = LOG_MAX, addr = (uint32_t)LOG_MAXEV;
    memcpy(stato, &head, 2);
    memcpy(stato + 2, &size, 2);
    memcpy(stato + 4, &n, 2);
    memcpy(stato + 6, &max_event, 4);
    memcpy(stato + 10, &addr, 4);
    PANEL_END(0);
}

static void ret_pair(uint8_t *strings, int *k, uint16_t tipo, uint32_t indice)
{
    if (*k >= 20) return; /* NRetStr_Logger */
    uint8_t *p = strings + *k * 6;
    memcpy(p, &tipo, 2);
    memcpy(p + 2, &indice, 4);
    (*k)++;
}

/* One record into the (type, index) pairs the caller decodes: 23 time, 21 source kind, 24 event number, 20 on/off,
 * then the agent and the place. mask selects the source kinds (bit n = kind n); filter_logger bit n likewise. */
int32_t interpreta_logger(uint8_t *loc_logger, uint32_t mask, uint8_t *filter_logger, uint8_t *strings, uint8_t *max_ev_values)
{
    (void)max_ev_values;
    if (!loc_logger || !strings) return -1;
    const uint8_t *r = loc_logger;
    if (r[14] != 1) return 0;
    uint8_t kind = r[6];
    if (kind < 31 && !(mask & (1u << kind))) return 0;
    if (filter_logger && kind < LOG_FILTER * 8 && !(filter_logger[kind / 8] & (1 << (kind % 8)))) return 0;
    uint32_t t; uint16_t n, ia, il;
    memcpy(&t, r, 4); memcpy(&n, r + 4, 2); memcpy(&ia, r + 9, 2); memcpy(&il, r + 12, 2);
    int k = 0;
    ret_pair(strings, &k, 23, t);
    ret_pair(strings, &k, 21, kind);
    ret_pair(strings, &k, 24, n);
    ret_pair(strings, &k, 20, r[7]);
    if (r[8] != 0xFF) ret_pair(strings, &k, r[8], ia);
    if (r[11] != 0xFF) ret_pair(strings, &k, r[11], il);
    return k;
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Commands with a user PIN: [0..5] the PIN, a digit a byte, 0xFF unused. The PIN must be one of the codes the image */
/* holds (exf_pin_codici, the installer's after the users'); its slot is the agent of the event logged.              */

static int codice_pin(const struct famiglia *f, int m, const uint8_t *pin)
{
    int vuoto = 1;
    for (int i = 0; i < 6; i++) if (pin[i] != 0xFF) vuoto = 0;
    if (vuoto) return -1;
    for (int c = 0; c <= f->codes_per_pin[m]; c++) {
        uint8_t code[6];
        mem_read(f->pin_codici + 6ULL * c, code, 6);
        int usato = 0;
        for (int i = 0; i < 6; i++) if (code[i] != 0xFF && code[i] != 0) usato = 1;
        if (usato && !memcmp(code, pin, 6)) return c;
    }
    return -1;
}

/* [6 + a] per area: 0 leaves it, 1 arms it, 2 arms it partially, 3 arms it instantly, 4 disarms it (the buttons
 * of Living_Monitoring.Comandi); the states read back are 2, 3, 4 and 1 (inferred: the instant arming takes the second
 * partial state, the one state left). */
int32_t arm_partitions(uint8_t *stato, int16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    int m = 0;
    const struct famiglia *f = fam_now(&m);
    if (!f) PANEL_END(1);
    int codice = codice_pin(f, m, stato);
    if (codice < 0) PANEL_END(1);
    for (int a = 0; a < f->areas[m]; a++) if (stato[6 + a] > 4) PANEL_END(1);
    for (int a = 0; a < f->areas[m]; a++) {
        uint8_t cmd = stato[6 + a];
        if (!cmd) continue;
        hdr.live.area_state[a] = cmd == 4 ? 1 : cmd + 1;
        log_evento(cmd == 4 ? 23 : 22, cmd != 4, 2, (uint16_t)codice, 1, (uint16_t)a); /* _TIPO_EVENTO_(DIS)ARM_AREE */
    }
    header_salva();
    PANEL_END(0);
}

/* [6..] one bit an area (area n at byte 6 + n / 8, bit n % 8): clears its alarm and tamper memory. */
int32_t reset_mem(uint8_t *stato, int16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    int m = 0;
    const struct famiglia *f = fam_now(&m);
    if (!f) PANEL_END(1);
    int codice = codice_pin(f, m, stato);
    if (codice < 0) PANEL_END(1);
    for (int a = 0; a < f->areas[m]; a++)
        if (stato[6 + a / 8] & (1 << (a % 8))) {
            hdr.live.area_mem[a] = 0;
            log_evento(27, 1, 2, (uint16_t)codice, 1, (uint16_t)a); /* _TIPO_EVENTO_RESET_AREE */
        }
    header_salva();
    PANEL_END(0);
}

/* [6..7] terminal, [8] 0 / 1 bypasses its zone 0 / 1, 2 / 3 puts it back (Living_Monitoring.EventiRefresh, Comm.EseguiComando). */
int32_t bypass_zone(uint8_t *stato, int16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    int m = 0;
    const struct famiglia *f = fam_now(&m);
    if (!f || codice_pin(f, m, stato) < 0) PANEL_END(1);
    int t = stato[6] | stato[7] << 8, z = stato[8] & 1;
    if (t >= f->zones || stato[8] > 3) PANEL_END(1);
    if (stato[8] & 2) hdr.live.zone_flags[t][z] &= (uint8_t)~(1 << 4);
    else hdr.live.zone_flags[t][z] |= 1 << 4;
    header_salva();
    PANEL_END(0);
}

/* [6..7] output (a terminal, or MAX_NUM_ZONE + n for the fixed output n), [8] its level: 0 off, 1 on, a dimmer
 * level otherwise; read back as the terminal's analog value. */
int32_t attiva_uscita(uint8_t *stato, int16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    int m = 0;
    const struct famiglia *f = fam_now(&m);
    if (!f || codice_pin(f, m, stato) < 0) PANEL_END(1);
    int t = stato[6] | stato[7] << 8;
    if (t >= f->zones + f->fixed_outputs) PANEL_END(1);
    hdr.live.term_value[t] = stato[8];
    header_salva();
    PANEL_END(0);
}

/* 14 header bytes, then 3 bytes an area: alarm/tamper state (0: none), arming state, memory bits. */
int32_t read_stato_aree(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    int m = 0;
    const struct famiglia *f = fam_now(&m);
    if (!f) PANEL_END(1);
    memset(stato, 0, 14);
    for (int a = 0; a < f->areas[m]; a++) {
        stato[14 + 3 * a] = 0;
        stato[14 + 3 * a + 1] = hdr.live.area_state[a];
        stato[14 + 3 * a + 2] = hdr.live.area_mem[a];
    }
    PANEL_END(0);
}

/* 14 header bytes, then 10 bytes a terminal (the zones and the fixed outputs after them): [0] type, [1] analog
 * value, [2] zone 0 flags, [4] zone 0 state, [6] zone 1 flags, [8] zone 1 state. */
int32_t read_stato_terminali(uint8_t *stato, int16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    const struct famiglia *f = fam_now(NULL);
    if (!f) PANEL_END(1);
    int n = f->zones + f->fixed_outputs;
    memset(stato, 0, 14 + 10 * (size_t)n);
    for (int t = 0; t < n; t++) {
        uint8_t *p = stato + 14 + 10 * t;
        p[1] = hdr.live.term_value[t];
        p[2] = hdr.live.zone_flags[t][0];
        p[6] = hdr.live.zone_flags[t][1];
    }
    PANEL_END(0);
}

/* Declared, never called: no layout to answer with. */
int32_t get_terminal_status(uint8_t *stato, uint16_t attempts) { (void)stato; (void)attempts; return 1; }

/* [0] = 1 starts the walk test (clears what was walked); [0] = 0 answers the zones walked, one bit a zone, in the
 * (MAX_NUM_ZONE * 2) / 8 + 1 bytes WalkTest_Check passes. No one walks past the simulated zones, so none is set. */
static int32_t walk(uint8_t *stato)
{
    if (!stato || stato[0] > 1) return -1;
    PANEL_BEGIN();
    const struct famiglia *f = fam_now(NULL);
    if (!f) PANEL_END(1);
    size_t n = (size_t)f->zones * 2 / 8 + 1;
    if (stato[0] == 1) {
        memset(hdr.live.walk, 0, sizeof hdr.live.walk);
        hdr.live.walk_running = 1;
        header_salva();
    } else
        memcpy(stato, hdr.live.walk, n);
    PANEL_END(0);
}

int32_t walk_test(uint8_t *stato, uint16_t attempts) { (void)attempts; return walk(stato); }
int32_t walk_test_20x(uint8_t *stato, uint16_t attempts) { (void)attempts; return walk(stato); }

/* The panel's own power readings (48 bytes, Comm.LeggiTRPower, Comm.EseguiComando): not simulated, they read 0. */
int32_t get_power_values(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    memset(stato, 0, 48);
    PANEL_END(0);
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Radio devices and keys.                                                                                           */

/* [0] receiver (255 any), [1] device (255 stops the enrolment), [2..4] kind; reply [0] 0 started, [1] receiver. */
int32_t enroll_device(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    if (stato[1] == 255) hdr.live.enrolling = 0;
    else {
        if (stato[1] >= MAX_TERM) PANEL_END(1);
        hdr.live.enrolling = 1;
        hdr.live.enrol_receiver = stato[0] == 255 ? 0 : stato[0];
        hdr.live.enrol_device = stato[1];
    }
    header_salva();
    stato[1] = hdr.live.enrol_receiver;
    stato[0] = 0;
    PANEL_END(0);
}

/* The simulated device answers at once: a pending enrolment completes (reply [0] = 2) and the device is enrolled. */
int32_t check_device_enrolling(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    if (hdr.live.enrolling) {
        hdr.live.enrolled[hdr.live.enrol_device / 8] |= (uint8_t)(1 << (hdr.live.enrol_device % 8));
        hdr.live.enrolling = 0;
        header_salva();
        stato[0] = 2;
    } else
        stato[0] = 0;
    stato[1] = hdr.live.enrol_receiver;
    PANEL_END(0);
}

/* [1] device: reply [0] 0 when it was enrolled (and no longer is), 3 when it was not. */
int32_t delete_wls_device(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato) return -1;
    PANEL_BEGIN();
    uint8_t d = stato[1], bit = (uint8_t)(1 << (d % 8));
    int era = (hdr.live.enrolled[d / 8] & bit) != 0;
    hdr.live.enrolled[d / 8] &= (uint8_t)~bit;
    header_salva();
    stato[0] = era ? 0 : 3;
    PANEL_END(0);
}

/* [0] mode (1 start, 2 poll, 0 stop), [1] reader, [2..3] key. Reply (254 bytes): [0..125] and [126..251] the keys
 * acquired, one bit a key, [252..253] the status: 0 done, 2 still waiting. The simulated key is presented at the
 * first poll. */
int32_t key_enroll(uint8_t *stato, uint16_t attempts)
{
    (void)attempts;
    if (!stato || stato[0] > 2) return -1;
    PANEL_BEGIN();
    uint16_t key = (uint16_t)(stato[2] | stato[3] << 8), status = 0;
    if (key >= sizeof hdr.live.keys * 8 && stato[0] != 0) PANEL_END(1);
    switch (stato[0]) {
    case 1: hdr.live.key_active = 1; hdr.live.key_pending = key; hdr.live.key_reader = stato[1]; break;
    case 2:
        if (hdr.live.key_active) {
            hdr.live.keys[hdr.live.key_pending / 8] |= (uint8_t)(1 << (hdr.live.key_pending % 8));
            hdr.live.key_active = 0;
        }
        break;
    case 0: hdr.live.key_active = 0; break;
    }
    header_salva();
    memcpy(stato, hdr.live.keys, 126);
    memcpy(stato + 126, hdr.live.keys, 126);
    stato[252] = (uint8_t)status;
    stato[253] = (uint8_t)(status >> 8);
    PANEL_END(0);
}

/* Commands to bus and radio devices whose result the code only checks. */
static int32_t comando_ok(uint8_t *stato)
{
    if (!stato) return -1;
    PANEL_BEGIN();
    PANEL_END(0);
}

int32_t wls_confirm_auto_enroll(uint8_t *stato, uint16_t attempts) { (void)attempts; return comando_ok(stato); }
int32_t qr_address_assign(uint8_t *stato, uint16_t attempts) { (void)attempts; return comando_ok(stato); }
int32_t stop_bus(uint8_t *stato, int16_t attempts) { (void)attempts; return comando_ok(stato); }
int32_t restart_bus(uint8_t *stato, int16_t attempts) { (void)attempts; return comando_ok(stato); }

/* Hardware the simulated panel does not have: the bus and radio devices' own data, thermostats, the GSM/4G and WiFi
 * modules, remote and cloud links. They do not answer. */
static int32_t non_presente(uint8_t *stato)
{
    if (!stato) return -1;
    PANEL_BEGIN();
    PANEL_END(1);
}

int32_t set_proxi_addr(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t bus_adv(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t gen_command(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t get_dati_termostato(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t wifi_com(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t read_gsm_4g_data(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t connect_remote(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }
int32_t comm_remote(uint8_t *stato, uint16_t attempts) { (void)attempts; return non_presente(stato); }

/* The master-code check (Centrale6 Comm.CheckMasterCode, before Pin/Key's reads and writes) on the channel it names, as
 * open_port takes it: the PIN [0..5] must be one of the image's codes (codice_pin), and the answer is the one the cloud
 * path of the same method computes: -1 no code has it, -4 the code is not active on all num_aree areas, 0 it is a master
 * code, -8 another code (the installer's, after the users', is no user code: not master). 1 when the channel does not
 * reach the panel. */
int32_t controllo_codice(uint8_t quale_canale, uint8_t *hostname, uint8_t *password, uint8_t *pin_code, int32_t porta,
                         int32_t num_aree)
{
    if (!pin_code) return -1;
    pthread_mutex_lock(&lock);
    int m = 0, r = 1;
    const struct famiglia *f = canale_ok(quale_canale, hostname, password, porta) ? fam_now(&m) : NULL;
    if (f) {
        int c = codice_pin(f, m, pin_code);
        r = c < 0 ? -1 : c == f->codes_per_pin[m] ? -8 : 0;
        if (r == 0) {
            uint8_t codice[DATI_CODICE];
            uint32_t aree, tutte = 0;
            mem_read(PRG_CODICI + (uint64_t)DATI_CODICE * (uint64_t)c, codice, sizeof codice);
            memcpy(&aree, codice, 4);
            for (int a = 0; a < num_aree && a < 32; a++) tutte |= 1u << a;
            r = aree != tutte ? -4 : codice[DATI_CODICE - 1] == 2 ? 0 : -8;
        }
    }
    pthread_mutex_unlock(&lock);
    return r;
}

/* The LAN board (SmartLAN): the panel has one when PANEL_LAN_BOARD names a folder, which holds the board's files
 * (the board's "/"); the status frame then reports it (system byte bit 2). Without the variable the status frame
 * reports none and its commands fail. A folder that does not exist yet is made as a blank board: /etc/PRIMELAN
 * (empty: the program's read of the board needs it and only keeps its text), /etc/remotize/ (where the write puts
 * email.xml, apikey and webapp), /usr/bin/mailx (empty: the mail client, whose presence the read and write test
 * before the mail account's msmtprc) and a card with /mnt/card/maps/ (the folder the program finds the card by) and
 * /mnt/card/attach/ (the e-mail attachments, the folder the file browser lists). */
static const char *scheda_lan(void)
{
    static const char *cartelle[] = { "", "/etc", "/etc/remotize", "/usr", "/usr/bin", "/mnt", "/mnt/card", "/mnt/card/maps",
                                      "/mnt/card/attach" };
    static const char *file[] = { "/etc/PRIMELAN", "/usr/bin/mailx" };
    const char *d = getenv("PANEL_LAN_BOARD");
    char p[4096];
    struct stat st;
    if (!d || !*d || strlen(d) > 2048) return NULL;
    if (stat(d, &st) == 0) return S_ISDIR(st.st_mode) ? d : NULL;
    for (size_t i = 0; i < sizeof cartelle / sizeof *cartelle; i++) {
        snprintf(p, sizeof p, "%s%s", d, cartelle[i]);
        if (mkdir(p, 0755) != 0) return NULL;
    }
    for (size_t i = 0; i < sizeof file / sizeof *file; i++) {
        snprintf(p, sizeof p, "%s%s", d, file[i]);
        int fd = open(p, O_WRONLY | O_CREAT, 0644);
        if (fd < 0) return NULL;
        close(fd);
    }
    return d;
}

/* A board path in the folder; 0 when it names the board's "/" itself, leaves it ("..") or does not fit. */
static int percorso_lan(const char *radice, const char *nome, char *p, size_t n)
{
    int parti = 0;
    for (const char *c = nome; *c; ) {
        size_t k = strcspn(c, "/");
        if (k == 2 && !strncmp(c, "..", 2)) return 0;
        if (k && !(k == 1 && *c == '.')) parti++;
        c += k + (c[k] == '/');
    }
    return parti && snprintf(p, n, "%s/%s", radice, nome) < (int)n;
}

/* One shell word in single quotes as Comm_FTP's QuotaShell writes it ('\'' for a quote in it): the text after it. */
static const char *parola_lan(const char *s, char *out, size_t n)
{
    size_t k = 0;
    if (*s++ != '\'') return NULL;
    while (k + 1 < n && *s) {
        if (!strncmp(s, "'\\''", 4)) { out[k++] = '\''; s += 4; }
        else if (*s == '\'') { out[k] = 0; return s + 1; }
        else out[k++] = *s++;
    }
    return NULL;
}

static int rimuovi_lan(const char *p, const struct stat *st, int tipo, struct FTW *ftw)
{
    (void)st; (void)tipo; (void)ftw;
    return remove(p);
}

/* What `ls -elha DIR|sed 1,1d|awk '{o=substr($1,0,1)" "$5;for(i=7;i<=NF;i++){o=o" "$i};print o}'` prints: a line an
 * entry (".", ".." and the others by name), its type, human-readable size, date (month, day, time, year) and name. */
static size_t elenco_lan(const char *dir, char *out, size_t n)
{
    static const char *mesi[] = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
    struct dirent **voci;
    int k = scandir(dir, &voci, NULL, alphasort);
    size_t len = 0;
    for (int i = 0; i < k; i++) {
        char p[4400], dim[24];
        struct stat st;
        struct tm tm;
        snprintf(p, sizeof p, "%s/%s", dir, voci[i]->d_name);
        if (lstat(p, &st) == 0 && len < n) {
            unsigned long long b = (unsigned long long)st.st_size, u = 1;
            int e = 0;
            while (b >= u * 1024 && e < 4) { u *= 1024; e++; }
            unsigned long long decimi = (b * 10 + u - 1) / u;
            if (!e) snprintf(dim, sizeof dim, "%llu", b);
            else if (decimi < 100) snprintf(dim, sizeof dim, "%llu.%llu%c", decimi / 10, decimi % 10, "KMGT"[e - 1]);
            else snprintf(dim, sizeof dim, "%llu%c", (b + u - 1) / u, "KMGT"[e - 1]);
            localtime_r(&st.st_mtime, &tm);
            int r = snprintf(out + len, n - len, "%c %s %s %d %02d:%02d:%02d %d %s\n",
                             S_ISDIR(st.st_mode) ? 'd' : S_ISLNK(st.st_mode) ? 'l' : S_ISREG(st.st_mode) ? '-' : '?', dim,
                             mesi[tm.tm_mon], tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, tm.tm_year + 1900, voci[i]->d_name);
            len = r < 0 ? len : len + (size_t)r < n ? len + (size_t)r : n;
        }
        free(voci[i]);
    }
    if (k >= 0) free(voci);
    return len;
}

static uint32_t le32(const uint8_t *b) { return (uint32_t)b[0] | (uint32_t)b[1] << 8 | (uint32_t)b[2] << 16 | (uint32_t)b[3] << 24; }
static void le32_put(uint8_t *b, uint32_t v) { b[0] = (uint8_t)v; b[1] = (uint8_t)(v >> 8); b[2] = (uint8_t)(v >> 16); b[3] = (uint8_t)(v >> 24); }

/* The board's commands (type 4), in Comm_FTP's framing: a little-endian code at [0], answered by its complement.
 * 0x53560000 get: [4] length wanted, [8] offset, [12] file name; the reply echoes the length at [4], gives the file's
 * size at [8] (Comm_FTP's first request, length 1 at 0, reads it there) and the bytes at [12].
 * 0x53560001 / 0x53560002 put the first / next piece: [4] length, [8] file name (200 bytes), [208] the bytes; the
 * reply echoes the length at [4]. 0x53560004 a shell command at [12]: the reply gives its output's length at [4] and
 * the output at [12]; the board runs the commands Comm_FTP sends (ls of a folder, mkdir, rm -fr, mv, the existence
 * test, reboot), on the folder. A frame the board does not take keeps its code and gives -1; the program's buffer
 * holds 70000 bytes, so a reply is at most 12 + 69800 bytes. */
int32_t prime_lan_cmd(uint16_t type, uint8_t *punt, uint32_t numbyte, uint8_t *password)
{
    (void)password;
    const char *radice = scheda_lan();
    if (!radice) return non_presente(punt);
    if (!punt || numbyte < 12) return -1;
    PANEL_BEGIN();
    uint32_t code = le32(punt), len = le32(punt + 4), off = le32(punt + 8);
    char nome[201] = { 0 }, p[4096], q[4096], a[256], b[256];
    int32_t r = -1;
    if (type == 4 && code == 0x53560000u && len <= 69800) {
        memcpy(nome, punt + 12, numbyte - 12 < 200 ? numbyte - 12 : 200);
        int fd = percorso_lan(radice, nome, p, sizeof p) ? open(p, O_RDONLY) : -1;
        struct stat st;
        if (fd >= 0 && fstat(fd, &st) == 0 && S_ISREG(st.st_mode) && off <= (uint64_t)st.st_size) {
            uint32_t n = (uint64_t)st.st_size - off < len ? (uint32_t)(st.st_size - off) : len;
            if (pread(fd, punt + 12, n, off) == (ssize_t)n) {
                le32_put(punt, ~code);
                le32_put(punt + 8, (uint32_t)st.st_size);
                r = (int32_t)(12 + n);
            }
        }
        if (fd >= 0) close(fd);
    } else if (type == 4 && (code == 0x53560001u || code == 0x53560002u) && numbyte >= 208 && len == numbyte - 208) {
        memcpy(nome, punt + 8, 200);
        int fd = percorso_lan(radice, nome, p, sizeof p) ?
                 open(p, O_WRONLY | O_CREAT | (code == 0x53560001u ? O_TRUNC : O_APPEND), 0644) : -1;
        if (fd >= 0 && write(fd, punt + 208, len) == (ssize_t)len) {
            le32_put(punt, ~code);
            r = 8;
        }
        if (fd >= 0) close(fd);
    } else if (type == 4 && code == 0x53560004u) {
        char cmd[201] = { 0 }, *uscita = (char *)punt + 12;
        const char *c;
        size_t n = 0;
        int ok = 1;
        memcpy(cmd, punt + 12, numbyte - 12 < 200 ? numbyte - 12 : 200);
        if (!strncmp(cmd, "ls -elha ", 9) && (c = parola_lan(cmd + 9, a, sizeof a)) && !strncmp(c, "|sed 1,1d|awk ", 14))
            n = percorso_lan(radice, a, p, sizeof p) || !strcmp(a, "/") ? elenco_lan(!strcmp(a, "/") ? radice : p, uscita, 69800) : 0;
        else if (!strncmp(cmd, "mkdir ", 6) && (c = parola_lan(cmd + 6, a, sizeof a)) && !*c) {
            if (percorso_lan(radice, a, p, sizeof p)) mkdir(p, 0755);
        } else if (!strncmp(cmd, "rm -fr ", 7) && (c = parola_lan(cmd + 7, a, sizeof a)) && !*c) {
            if (percorso_lan(radice, a, p, sizeof p)) nftw(p, rimuovi_lan, 16, FTW_DEPTH | FTW_PHYS);
        } else if (!strncmp(cmd, "mv ", 3) && (c = parola_lan(cmd + 3, a, sizeof a)) && *c++ == ' ' &&
                   (c = parola_lan(c, b, sizeof b)) && !*c) {
            if (percorso_lan(radice, a, p, sizeof p) && percorso_lan(radice, b, q, sizeof q)) rename(p, q);
        } else if (!strncmp(cmd, "if [ -e ", 8) && (c = parola_lan(cmd + 8, a, sizeof a)) &&
                   !strcmp(c, " ];then echo 1;else echo 0;fi")) {
            struct stat st;
            n = (size_t)sprintf(uscita, "%d\n", (percorso_lan(radice, a, p, sizeof p) && stat(p, &st) == 0) || !strcmp(a, "/"));
        } else
            ok = !strcmp(cmd, "reboot");
        if (ok) {
            le32_put(punt, ~code);
            le32_put(punt + 4, (uint32_t)n);
            r = (int32_t)(12 + n);
        }
    }
    PANEL_END(r);
}

/* Operator names from an operator code and IMSI: no operator table. */
int32_t dll_get_operator_name(uint8_t *operatore, uint8_t *imsi, uint8_t *spare_1, uint8_t *spare_2, uint8_t *spare_3,
                              uint8_t *result_op, uint8_t *result_net)
{
    (void)operatore; (void)imsi; (void)spare_1; (void)spare_2; (void)spare_3; (void)result_op; (void)result_net;
    return 1;
}

/* The PC as server of modem calls: no modem, so the server never runs (status 0: off). */
int32_t server_on_sl_gprs(int32_t port) { (void)port; return 1; }
uint8_t server_status_sl_gprs(void) { return 0; }
void server_off_sl_gprs(void) {}
void refresh_connection_sl_gprs(int32_t timeout) { (void)timeout; }
int32_t disconnection_sl_gprs(void) { return 0; }
int32_t get_imei_sl_gprs(uint8_t *punt) { (void)punt; return 1; }

void funzione_di_test(void) {}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Quick write: the differences of the two images, 16-byte records {from, num, index, support} (support 0 EXF at     */
/* 0x14000000 + index, 1 EEP at index, 2 Nexus at index), ending with from = 0xFFFFFFFF; at most 14999 records.      */

#define MAX_GRUPPI 15000
#define GAP 32 /* runs of differences closer than this are written as one */

static int confronta(const uint8_t *a, const uint8_t *b, int32_t size, uint32_t base, uint32_t support, uint8_t *res,
                     int *n)
{
    int32_t i = 0;
    if (!a || !b) return 0;
    while (i < size) {
        if (a[i] == b[i]) { i++; continue; }
        int32_t from = i, last = i;
        while (i < size && i - last <= GAP) { if (a[i] != b[i]) last = i; i++; }
        if (*n >= MAX_GRUPPI - 1) return -1;
        uint32_t r[4] = { base + (uint32_t)from, (uint32_t)(last - from + 1), (uint32_t)from, support };
        memcpy(res + 16 * *n, r, 16);
        (*n)++;
        i = last + 1;
    }
    return 0;
}

int32_t compare_programming_data(uint8_t *exf_buff_prec, uint8_t *exf_buff_post, uint8_t *eep_buff_prec,
                                 uint8_t *eep_buff_post, uint8_t *nexus_buff_prec, uint8_t *nexus_buff_post,
                                 int32_t exf_size, int32_t eep_size, int32_t nexus_size, uint8_t *results, int32_t version)
{
    (void)version;
    if (!results) return -1;
    int n = 0, r = 0;
    r |= confronta(exf_buff_prec, exf_buff_post, exf_size, (uint32_t)EXF_BASE, 0, results, &n);
    r |= confronta(eep_buff_prec, eep_buff_post, eep_size, 0, 1, results, &n);
    r |= confronta(nexus_buff_prec, nexus_buff_post, nexus_size, 0, 2, results, &n);
    memset(results + 16 * n, 0xFF, 16);
    return r ? -1 : n;
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Conversions (copied through, see the top of the file).                                                           */

static uint8_t equazione_in(const char *stringa, uint8_t *vettore, size_t size)
{
    if (!stringa || !vettore) return 1;
    size_t n = strlen(stringa);
    if (n >= size) return 1; /* does not fit the record: not compiled */
    memset(vettore, 0, size);
    memcpy(vettore, stringa, n);
    return 0;
}

static uint8_t equazione_out(const uint8_t *vettore, uint8_t *stringa, size_t size)
{
    if (!vettore || !stringa) return 1;
    size_t n = 0;
    while (n < size && vettore[n]) n++;
    memcpy(stringa, vettore, n);
    stringa[n] = 0; /* the callers' text buffer holds 500 bytes */
    return 0;
}

/* record sizes: MAX_STRUCT_EVENTO_PROGRAMMABILE, 96 for 2.x (Centrale5 general.InizializzaVariabili_1_2), 128 from 3.x on */
uint8_t equazione_to_eeprom_20x(const char *stringa, uint8_t *vettore) { return equazione_in(stringa, vettore, 96); }
uint8_t equazione_to_eeprom_30x(const char *stringa, uint8_t *vettore) { return equazione_in(stringa, vettore, 128); }
uint8_t eeprom_to_equazione_20x(uint8_t *vettore, uint8_t *stringa) { return equazione_out(vettore, stringa, 96); }
uint8_t eeprom_to_equazione_30x(uint8_t *vettore, uint8_t *stringa) { return equazione_out(vettore, stringa, 128); }

int32_t dll_convert_prog_data(int32_t from, int32_t to, uint8_t *exf_buffer_in, uint8_t *exf_buffer_out,
                              uint8_t *eep_buffer_in, uint8_t *eep_buffer_out, int32_t par_paese, int32_t prime_model_src,
                              int32_t prime_model_dst)
{
    (void)from; (void)to; (void)par_paese; (void)prime_model_src; (void)prime_model_dst;
    if (!exf_buffer_in || !exf_buffer_out || !eep_buffer_in || !eep_buffer_out) return 1;
    memmove(exf_buffer_out, exf_buffer_in, 0x1000000);
    memmove(eep_buffer_out, eep_buffer_in, 0x20000);
    return 0;
}

/* Event numbers of 2.x into 3.x: the same numbers (the tables of both are not in the first commit). */
int32_t dll_conv_ev_num_20x_30x(int32_t num_20x) { return num_20x; }

/* The file's blocks as its caller lays them out (frmImportSmartLiving): a 32-byte header, 128 KiB EEP, 4224 KiB
 * messages, 30 blocks of 8 KiB, then the custom data (its length in size_custom_buff). filename comes without a
 * terminating NUL: the longest run of printable bytes that names a file is taken. */
int32_t converti_dati_sl(uint8_t *filename, uint8_t *eep_buff_prime, uint8_t *exf_buff_prime, uint8_t *msg_buff_prime,
                         uint8_t *custom_buffer_prime, int32_t prime_final_release, int32_t prime_model,
                         int32_t *size_custom_buff)
{
    (void)exf_buff_prime; (void)prime_final_release; (void)prime_model;
    if (!filename || !eep_buff_prime || !msg_buff_prime) return 1;
    char path[4096];
    size_t n = 0;
    while (n < sizeof path - 1 && filename[n] >= 0x20 && filename[n] < 0x7F) n++;
    FILE *fp = NULL;
    for (; n > 0 && !fp; n--) {
        memcpy(path, filename, n);
        path[n] = 0;
        struct stat st;
        if (stat(path, &st) == 0 && S_ISREG(st.st_mode)) fp = fopen(path, "rb");
    }
    if (!fp) return 1;
    const long eep = 131072, msg = 4325376, custom = 32 + eep + msg + 8192L * 30;
    int ok = fseek(fp, 32, SEEK_SET) == 0 && fread(eep_buff_prime, 1, eep, fp) == (size_t)eep &&
             fread(msg_buff_prime, 1, msg, fp) == (size_t)msg;
    if (ok && custom_buffer_prime && fseek(fp, custom, SEEK_SET) == 0) {
        size_t k = fread(custom_buffer_prime, 1, 1 << 30, fp);
        if (size_custom_buff) size_custom_buff[0] = (int32_t)k;
    }
    fclose(fp);
    return ok ? 0 : 1;
}

/* Terminal event ranges for the smart read: none listed; every slot of the 14-byte records ((MAX_NUM_ZONE +
 * MAX_NUM_ZONE_DOUBLING) * 3 + MAX_NUM_ZONE of them, with the limits of Centrale6 4.0x: the callers are Centrale6's,
 * and the stand-ins make its panels of 4.0x only) is the end mark 0xFF, so the callers read only the fixed ranges
 * they put in the first two. The answer comes from the arguments alone, with or without an image (a read over the
 * cloud has none). */
static int32_t eventi_terminali(uint8_t *vett_prg_terminali, uint8_t *vett_smart_read)
{
    const struct famiglia *f = &famiglie[0];
    if (!vett_prg_terminali || !vett_smart_read) return -1;
    memset(vett_smart_read, 0xFF, 14 * (size_t)((f->zones + f->doubling) * 3 + f->zones));
    return 0;
}

int32_t get_events_fm_terminals_31x(uint8_t *vett_prg_terminali, uint8_t *vett_smart_read)
{
    return eventi_terminali(vett_prg_terminali, vett_smart_read);
}

int32_t get_events_fm_terminals_50x(uint8_t *vett_prg_terminali, uint8_t *vett_smart_read)
{
    return eventi_terminali(vett_prg_terminali, vett_smart_read);
}

/* ---------------------------------------------------------------------------------------------------------------- */
/* Firmware.                                                                                                         */

static int firmware_file(uint8_t **data, long *size)
{
    const char *path = getenv("PANEL_FIRMWARE_FILE");
    FILE *fp = path && *path ? fopen(path, "rb") : NULL;
    if (!fp) return -1;
    fseek(fp, 0, SEEK_END);
    *size = ftell(fp);
    fseek(fp, 0, SEEK_SET);
    if (*size < 0x2400 + 12 || *size > FLASH_INT_SIZE) { fclose(fp); return -1; }
    *data = malloc((size_t)*size);
    int ok = fread(*data, 1, (size_t)*size, fp) == (size_t)*size;
    fclose(fp);
    if (!ok) { free(*data); return -1; }
    return 0;
}

/* Versions in hundredths, at most 13 (a caller passes 13): [0] the panel firmware in the firmware file, the devices'
 * after it (0: the simulated panel has no devices to update). */
void get_versions(uint16_t *vect)
{
    if (!vect) return;
    memset(vect, 0, 13 * sizeof *vect);
    uint8_t *data; long size;
    if (firmware_file(&data, &size) == 0) {
        int v = fw_hundredths((const char *)data + 0x2400);
        vect[0] = (uint16_t)(v < 0 ? 0 : v);
        free(data);
    }
}

int32_t read_progress(int32_t *from, int32_t *to, int32_t *active, int32_t *phase, int32_t *device)
{
    if (from) from[0] = upd_from;
    if (to) to[0] = upd_to;
    if (active) active[0] = upd_active;
    if (phase) phase[0] = upd_phase;
    if (device) device[0] = upd_device;
    return upd_progress;
}

/* Writes the firmware file into the internal flash, a 4 KiB block at a time, with read_progress following it.
 * Returns 0 when done, 8 when check_version is set and the file holds the version the panel has (nothing to do),
 * 2 while an area is armed, 1 when there is no firmware file for this panel (other model or family). The codes are
 * those frmAggFirmwarePrime tells apart (inferred: 0 and 8 count as success there, 2 is its armed-panel refusal). */
int32_t update_panel(uint16_t paese, uint8_t check_version)
{
    (void)paese;
    uint8_t *data; long size;
    pthread_mutex_lock(&lock);
    int m = 0;
    const struct famiglia *f = port_open && immagine() == 0 ? fam_now(&m) : NULL;
    if (!f) { pthread_mutex_unlock(&lock); return 1; }
    if (!tutte_disinserite(f, m)) { pthread_mutex_unlock(&lock); return 2; }
    char id[12];
    uint8_t puntatori[4 * STR_SLOTS];  /* the description tables' pointers: the panel's programming, kept by the update */
    mem_read(f->k_revision, (uint8_t *)id, 12);
    mem_read(f->k_revision + STR_PTRS, puntatori, sizeof puntatori);
    pthread_mutex_unlock(&lock);
    if (firmware_file(&data, &size) != 0) return 1;
    const char *nuovo = (const char *)data + 0x2400;
    if (memcmp(nuovo + 5, id + 5, 5) || fw_hundredths(nuovo) < 0) { free(data); return 1; }
    if (check_version == 1 && !memcmp(nuovo, id, 4)) { free(data); return 8; }

    int blocks = (int)((size + PAGE - 1) / PAGE);
    upd_from = 0; upd_to = blocks; upd_progress = 0; upd_phase = 1; upd_device = 0; upd_active = 1;
    int r = 0;
    for (int b = 0; b < blocks && !r; b++) {
        long k = size - (long)b * PAGE < PAGE ? size - (long)b * PAGE : PAGE;
        pthread_mutex_lock(&lock);
        r = immagine() == 0 ? mem_write(FLASH_INT + (uint64_t)b * PAGE, data + (long)b * PAGE, (uint32_t)k) : -1;
        pthread_mutex_unlock(&lock);
        upd_progress = b + 1;
        usleep(2000);
    }
    pthread_mutex_lock(&lock);
    if (!r) r = immagine() == 0 ? mem_write(f->k_revision + STR_PTRS, puntatori, sizeof puntatori) : -1;
    pthread_mutex_unlock(&lock);
    upd_active = 0;
    free(data);
    return r ? 1 : 0;
}

/* Device updates (the aggiornamento_* of both families): the simulated panel has none of these devices, so there is
 * nothing to update (8) and no result in vectRet. */
#define NESSUN_DISPOSITIVO(nome) \
    int32_t nome(uint8_t *vectRet, uint8_t next, uint8_t check_version) { (void)vectRet; (void)next; (void)check_version; return 8; }
NESSUN_DISPOSITIVO(aggiornamento_espansioni)
NESSUN_DISPOSITIVO(aggiornamento_isolatori)
NESSUN_DISPOSITIVO(aggiornamento_lettori_da_frutto)
NESSUN_DISPOSITIVO(aggiornamento_lettori_da_parete)
NESSUN_DISPOSITIVO(aggiornamento_moduli_gsm)
NESSUN_DISPOSITIVO(aggiornamento_nebbiogeno)
NESSUN_DISPOSITIVO(aggiornamento_ricevitori_radio)
NESSUN_DISPOSITIVO(aggiornamento_schede_domotiche)
NESSUN_DISPOSITIVO(aggiornamento_sirene_bus)
NESSUN_DISPOSITIVO(aggiornamento_sonde_di_temperatura)
NESSUN_DISPOSITIVO(aggiornamento_staz_alim)
NESSUN_DISPOSITIVO(aggiornamento_tastiere_alien)
NESSUN_DISPOSITIVO(aggiornamento_tastiere_semplici)

int32_t aggiornamento_tastiere_via_radio(uint8_t *vectRet, uint8_t next, uint8_t check_version, uint8_t *messaggio, uint8_t *titolo)
{
    (void)vectRet; (void)next; (void)check_version; (void)messaggio; (void)titolo;
    return 8;
}

int32_t aggiornamento_gsm(void) { return 8; }
int32_t aggiornamento_lettore_frutto_ext(void) { return 8; }
int32_t aggiornamento_lettore_parete_ext(void) { return 8; }
int32_t aggiornamento_modulo_led(void) { return 8; }
int32_t aggiornamento_tastiera_alien(void) { return 8; }
int32_t aggiornamento_tastiera_lcd(void) { return 8; }
int32_t aggiornamento_wireless(void) { return 8; }
int32_t aggiornamento_tast_aria(uint8_t *messaggio, uint8_t *titolo) { (void)messaggio; (void)titolo; return 8; }

/* The proximity readers found on the bus: none. */
uint8_t get_proxi_frutto(uint8_t *LettoriFrutto) { (void)LettoriFrutto; return 0; }
