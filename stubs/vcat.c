/*
 * vcat.c - stand-in for the EtherCAT master driver (VCAT.dll) AND the device
 * behind it: the network cards and the line of slaves on the wire.
 *
 * Written for this project (CalteRix under Mono on Linux) from the managed
 * callers in src/; it is not the vendor's driver and copies none of its code.
 * It is a plain stand-in, not a simulator of EtherCAT timing: state is kept in
 * memory between calls and every happy path returns 0.
 *
 * Built as libVCAT.so (Mono probes libVCAT.so for DllImport("VCAT.dll")):
 *   gcc -shared -fPIC -O2 -Wall -o libVCAT.so stubs/vcat.c -lpthread
 *
 * What is simulated
 *   - Masters: id 0 is a non-real-time master (MASTER_TYPE_WIN32). After
 *     LoadRtxApp() has been given an existing file, a second master id 1 of
 *     type MASTER_TYPE_RTX appears. Both ids drive the same single master
 *     state, the same cards and the same wire. A MasterId not below the
 *     driver count gives ECERR_MASTER_ID.
 *   - Two network cards, "eth-sim0" and "eth-sim1". All slaves sit on card 0,
 *     card 1 has an empty wire.
 *   - The slaves come from a text file (see "Network file" below).
 *   - Per slave: a 64 KiB ESC register image, an SII (EEPROM) word image, an
 *     object dictionary for SDO access (a download to an existing entry must
 *     have its length, as on a device), a 64-byte slice of the master's input
 *     and output process images (slave i at offset i*64).
 *   - Master state INIT/PREOP/SAFEOP/OP (1..4, as CtrlMasterState and the
 *     app's MasterState enum number them); the AL status register 0x0130 of
 *     the slaves follows it (1, 2, 4, 8; INIT while stopped).
 *   - Frame counters: every SendDatagram counts, and while the master runs
 *     one frame per cycle time (parameter 0) is counted on top.
 *   - vary_life, the licence check, always answers LICENSE_ILLEGAL (-1).
 *
 * Addressing: every per-slave call takes the 0-based bus position of the
 * slave. Only SendDatagram uses station addresses (FPRD/FPWR: Adp = station
 * address; APRD/APWR: Adp = (uint16)(-position); BRD/BWR: every slave).
 * Calls made inside a scan session (GetEcsCount, GetEcsInfo, Get/SetLocalMemory,
 * GetEscEEPROM) address the slaves of the card given to the last ECScanStart;
 * the other per-slave calls address the slaves of the master's card (the card
 * given to the last StartMaster, or the NIC-index parameter at StartNetEx).
 * Both default to card 0.
 *
 * Network file
 *   Path: $VCAT_NETWORK if set and not empty, else "network.txt" in the
 *   directory of libVCAT.so itself. Read once, at the first call that needs
 *   the slaves. A missing file means an empty wire (0 slaves).
 *   Format: one slave per line, in bus order; '#' starts a comment that runs
 *   to the end of the line; blank lines are skipped. Fields are separated by
 *   white space:
 *     VENDOR PRODUCT REVISION SERIAL [modules=ID,ID,...] [od=INDEX:SUB:HEX]...
 *   The four numbers are hex with a 0x prefix or decimal.
 *   modules=  the module idents (hex, 0x optional) of a modular slave; they
 *             are served as object 0xF010 (sub 0 = count, 1..n = idents).
 *   od=       an extra object-dictionary entry: INDEX and SUB in hex, then
 *             the value as hex bytes in little-endian order (1..64 bytes),
 *             e.g. od=2000:01:E8030000 is UDINT 1000 at 0x2000:01.
 *   At most 64 slaves; a malformed line or token is reported on stderr and
 *   skipped.
 *
 * Every exported function takes one mutex around all simulated state, so the
 * DI/DO polling threads and the UI thread may call at the same time.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* ---- return codes (src/Source/VCAT.cs) ---------------------------------- */
#define ECERR_SUCCESS                  0
#define ECERR_WIN32_ERROR             (-1)
#define ECERR_NIC_INDEX               (-2)
#define ECERR_MASTER_ID               (-3)
#define ECERR_DATA_BUFFER_SIZE        (-11)
#define ECERR_DATA_LEN                (-16)
#define ECERR_LOAD_NETWORK_DESC_FILE  (-17)
#define ECERR_PROC_IMG_DATA_SIZE      (-24)
#define ECERR_RT_PARAMETER_UNKNOWN    (-10008)
#define ECERR_RT_MASTER_NOT_INIT      (-10009)
#define ECERR_RT_PARAMETER_VALUE      (-10013)
#define ECERR_RT_SLAVE_INDEX          (-10017)
#define ECERR_RT_UNEXCEPTED           (-10018)
#define ECERR_RT_DIO_RANGE            (-10021)

#define LICENSE_ILLEGAL               (-1)

#define MASTER_TYPE_WIN32  0
#define MASTER_TYPE_RTX    1

/* ---- parameter numbers (NEC_PARA_*) ------------------------------------- */
#define PARA_CYCLETIME_US   0
#define PARA_NIC_INDEX      1
#define PARA_FRAME_TYPE     2
#define PARA_RECV_TIMEOUT   100
#define PARA_LINK_ERR_MODE  101

/* ---- SDO abort codes ---------------------------------------------------- */
#define SDO_ABORT_NO_OBJECT     0x06020000u
#define SDO_ABORT_LEN_MISMATCH  0x06070010u
#define SDO_ABORT_LEN_TOO_HIGH  0x06070012u
#define SDO_ABORT_NO_MEMORY     0x05040005u

/* ---- EtherCAT datagram commands ----------------------------------------- */
#define CMD_NOP   0
#define CMD_APRD  1
#define CMD_APWR  2
#define CMD_FPRD  4
#define CMD_FPWR  5
#define CMD_BRD   7
#define CMD_BWR   8

/* ---- sizes -------------------------------------------------------------- */
#define NIC_COUNT        2
#define WIRE_CARD        0          /* the card the slaves sit on */
#define MAX_SLAVES       64
#define MAX_MODULES      32
#define OD_MAX           128        /* entries per slave */
#define OD_DATA_MAX      64         /* bytes per entry */
#define ESC_SIZE         65536
#define SII_WORDS        1024       /* 2 KiB EEPROM */
#define PI_SIZE          4096       /* master input / output image */
#define PI_SLICE         64         /* per slave, at index * 64 */
#define LOCALMEM_MAX     1700
#define CFG_FILE_MAX     (64L * 1024 * 1024)

/* ---- ESC register addresses --------------------------------------------- */
#define REG_STATION_ADDR  0x0010
#define REG_AL_STATUS     0x0130
#define REG_AL_CODE       0x0134

/* ---- marshalled structs (the layouts the managed declarations give) ------ */
#pragma pack(push, 1)
typedef struct { char Name[128]; char Description[128]; uint8_t Mac[6]; } NICI;   /* 262 */
#pragma pack(pop)

typedef struct {                                                                 /* 24 */
    uint32_t vendorId, productCode, revisionNo, serialNo;
    uint8_t  escType, escRevision;
    uint16_t escBuild;
    uint8_t  escFmmuCnt, escSmCnt, escPrecessRamSize, escPortDesc;
} ECSI;

typedef struct {                                                                 /* 1540 */
    uint16_t SlaveCount, Revserved;
    uint8_t  SlaveParent[256];
    uint8_t  SlaveParentPort[256];
    uint32_t SlavePdelay[256];
} NetTopology_T;

typedef struct {                                                                 /* 40 */
    uint16_t autoIncAddr, configAddr;
    uint32_t vendorId, productCode, revisionNo, serialNo;
    uint16_t appType, totalInitCmdCnt;
    uint16_t currState, targetState, subState;
    uint16_t SlaveIndex;                 /* input, set by the caller */
    uint16_t SendByteMasterProcImgOfs, SendByteLen;
    uint16_t RecvByteMasterProcImgOfs, RecvByteLen;
} RT_SLAVE_INFO;

typedef struct { uint16_t totalSlaves, totalInitCmds; } RT_MASTER_INFO;          /* 4 */

typedef struct {                                                                 /* 16 */
    uint32_t FrameSendCount, FrameRecvCount, ErrFrameLostCount, ErrRecvUnknownFrame;
} RT_NET_STATS;

_Static_assert(sizeof(NICI) == 262, "NICI layout");
_Static_assert(sizeof(ECSI) == 24, "ECSI layout");
_Static_assert(sizeof(NetTopology_T) == 1540, "NetTopology_T layout");
_Static_assert(sizeof(RT_SLAVE_INFO) == 40, "RT_SLAVE_INFOMATIONS layout");
_Static_assert(sizeof(RT_MASTER_INFO) == 4, "RT_MASTER_INFOMATIONS layout");
_Static_assert(sizeof(RT_NET_STATS) == 16, "RT_NETWORK_STATISTICS_INFOMATIONS layout");

/* ---- simulated state ---------------------------------------------------- */
typedef struct {
    uint16_t index;
    uint8_t  sub;
    uint8_t  len;
    uint8_t  data[OD_DATA_MAX];
} od_entry;

typedef struct {
    uint32_t vendor, product, revision, serial;
    int      nmod;
    uint32_t modules[MAX_MODULES];
    int      nod;
    od_entry od[OD_MAX];
    uint16_t sii[SII_WORDS];
    uint8_t  esc[ESC_SIZE];
} slave_t;

typedef struct { const char *name, *desc; uint8_t mac[6]; } nic_t;

static const nic_t g_nics[NIC_COUNT] = {
    { "eth-sim0", "VCAT Stand-in Ethernet Adapter 0", { 0x02, 0x56, 0x43, 0x41, 0x54, 0x00 } },
    { "eth-sim1", "VCAT Stand-in Ethernet Adapter 1", { 0x02, 0x56, 0x43, 0x41, 0x54, 0x01 } },
};

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

static int      g_loaded;                 /* network file read */
static int      g_nslaves;                /* slaves on the wire (card 0) */
static slave_t  g_slaves[MAX_SLAVES];

static int      g_rtx_loaded;

static uint16_t g_scan_card;              /* card of the last ECScanStart */
static uint16_t g_master_card;            /* card of the running / last master */
static int      g_state;                  /* 0 stopped, 1 INIT .. 4 OP */

static uint32_t g_para_cycle   = 1000;
static uint32_t g_para_nic     = 0;
static uint32_t g_para_frame   = 1;
static uint32_t g_para_timeout = 25000;
static uint32_t g_para_linkerr = 0;

static uint8_t  g_pi_in[PI_SIZE];
static uint8_t  g_pi_out[PI_SIZE];

static uint64_t g_frames_sent, g_frames_recv, g_frames_lost, g_frames_unknown;
static int      g_clock_running;
static struct timespec g_clock_t0;
static uint64_t g_clock_done;             /* cycle frames already counted */

#define LOCK()   pthread_mutex_lock(&g_lock)
#define UNLOCK() pthread_mutex_unlock(&g_lock)

/* ---- small helpers ------------------------------------------------------ */
static void put_le16(uint8_t *p, uint16_t v) { p[0] = (uint8_t)v; p[1] = (uint8_t)(v >> 8); }
static uint16_t get_le16(const uint8_t *p) { return (uint16_t)(p[0] | (p[1] << 8)); }
static void put_le32(uint8_t *p, uint32_t v)
{
    p[0] = (uint8_t)v; p[1] = (uint8_t)(v >> 8); p[2] = (uint8_t)(v >> 16); p[3] = (uint8_t)(v >> 24);
}

static int slaves_on(uint16_t card) { return card == WIRE_CARD ? g_nslaves : 0; }
static int driver_count(void) { return g_rtx_loaded ? 2 : 1; }
static int master_ok(uint16_t id) { return id < driver_count(); }

/* state 1..4 -> AL status register value */
static uint8_t state_to_al(int s)
{
    switch (s) { case 2: return 2; case 3: return 4; case 4: return 8; default: return 1; }
}

/* AL status register value -> state numbering (1 INIT, 2 PREOP, 3 SAFEOP, 4 OP, 5 BOOT) */
static uint8_t al_to_state(uint8_t al)
{
    switch (al & 0x0F) {
    case 1: return 1; case 2: return 2; case 3: return 5; case 4: return 3; case 8: return 4;
    default: return (uint8_t)(al & 0x0F);
    }
}

static uint16_t station_addr(const slave_t *s) { return get_le16(&s->esc[REG_STATION_ADDR]); }

/* the slaves' AL status follows the master's state (only the wire's card has slaves) */
static void apply_al_state(void)
{
    uint8_t al = (g_state > 0 && g_master_card == WIRE_CARD) ? state_to_al(g_state) : 1;
    for (int i = 0; i < g_nslaves; i++) {
        g_slaves[i].esc[REG_AL_STATUS] = al;
        g_slaves[i].esc[REG_AL_STATUS + 1] = 0;
        g_slaves[i].esc[REG_AL_CODE] = 0;
        g_slaves[i].esc[REG_AL_CODE + 1] = 0;
    }
}

/* ---- frame clock: one frame per cycle time while the master runs ------- */
static uint64_t elapsed_us(const struct timespec *t0)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    int64_t us = (int64_t)(now.tv_sec - t0->tv_sec) * 1000000 + (now.tv_nsec - t0->tv_nsec) / 1000;
    return us > 0 ? (uint64_t)us : 0;
}

static void clock_flush(void)
{
    if (!g_clock_running || g_para_cycle == 0)
        return;
    uint64_t total = elapsed_us(&g_clock_t0) / g_para_cycle;
    uint64_t add = total - g_clock_done;
    g_clock_done = total;
    g_frames_sent += add;
    if (slaves_on(g_master_card) > 0)
        g_frames_recv += add;
    else
        g_frames_lost += add;   /* no wire behind that card: frames do not come back */
}

static void clock_start(void)
{
    clock_flush();
    g_clock_running = 1;
    clock_gettime(CLOCK_MONOTONIC, &g_clock_t0);
    g_clock_done = 0;
}

static void clock_stop(void)
{
    clock_flush();
    g_clock_running = 0;
}

/* ---- object dictionary -------------------------------------------------- */
static od_entry *od_find(slave_t *s, uint16_t index, uint8_t sub)
{
    for (int i = 0; i < s->nod; i++)
        if (s->od[i].index == index && s->od[i].sub == sub)
            return &s->od[i];
    return NULL;
}

/* returns 0, or -1 if the table is full / the value too long */
static int od_set(slave_t *s, uint16_t index, uint8_t sub, const uint8_t *data, uint32_t len)
{
    if (len > OD_DATA_MAX)
        return -1;
    od_entry *e = od_find(s, index, sub);
    if (!e) {
        if (s->nod >= OD_MAX)
            return -1;
        e = &s->od[s->nod++];
        e->index = index;
        e->sub = sub;
    }
    e->len = (uint8_t)len;
    memset(e->data, 0, sizeof e->data);
    if (len)
        memcpy(e->data, data, len);
    return 0;
}

static void od_set_u8(slave_t *s, uint16_t index, uint8_t sub, uint8_t v) { od_set(s, index, sub, &v, 1); }
static void od_set_u32(slave_t *s, uint16_t index, uint8_t sub, uint32_t v)
{
    uint8_t b[4];
    put_le32(b, v);
    od_set(s, index, sub, b, 4);
}

/* ---- building a slave from its identity --------------------------------- */
static void slave_init(slave_t *s, int pos)
{
    /* ESC registers 0x0000-0x0007 */
    s->esc[0x0000] = 0x11;   /* type */
    s->esc[0x0001] = 0x00;   /* revision */
    put_le16(&s->esc[0x0002], 2);   /* build */
    s->esc[0x0004] = 8;      /* FMMUs */
    s->esc[0x0005] = 8;      /* sync managers */
    s->esc[0x0006] = 8;      /* process RAM, KiB */
    s->esc[0x0007] = 0x0F;   /* port descriptor */
    put_le16(&s->esc[REG_STATION_ADDR], (uint16_t)pos);
    s->esc[REG_AL_STATUS] = 1;

    /* SII words: 0x08-0x0F identity, 0x3E size, 0x3F version, 0x40 end of categories */
    s->sii[0x08] = (uint16_t)s->vendor;   s->sii[0x09] = (uint16_t)(s->vendor >> 16);
    s->sii[0x0A] = (uint16_t)s->product;  s->sii[0x0B] = (uint16_t)(s->product >> 16);
    s->sii[0x0C] = (uint16_t)s->revision; s->sii[0x0D] = (uint16_t)(s->revision >> 16);
    s->sii[0x0E] = (uint16_t)s->serial;   s->sii[0x0F] = (uint16_t)(s->serial >> 16);
    s->sii[0x3E] = 15;                    /* EEPROM size: (15+1) Kibit = 2 KiB */
    s->sii[0x3F] = 1;
    s->sii[0x40] = 0xFFFF;

    /* built-in objects */
    od_set_u8(s, 0x1018, 0, 4);
    od_set_u32(s, 0x1018, 1, s->vendor);
    od_set_u32(s, 0x1018, 2, s->product);
    od_set_u32(s, 0x1018, 3, s->revision);
    od_set_u32(s, 0x1018, 4, s->serial);
    if (s->nmod > 0) {
        od_set_u8(s, 0xF010, 0, (uint8_t)s->nmod);
        for (int m = 0; m < s->nmod; m++)
            od_set_u32(s, 0xF010, (uint8_t)(m + 1), s->modules[m]);
    }
}

/* ---- network file -------------------------------------------------------- */
static int hexval(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* whole string as hex (optional 0x) -> value; 0 ok, -1 bad */
static int parse_hex(const char *t, size_t n, uint32_t *out)
{
    if (n >= 2 && t[0] == '0' && (t[1] == 'x' || t[1] == 'X')) { t += 2; n -= 2; }
    if (n == 0 || n > 8)
        return -1;
    uint32_t v = 0;
    for (size_t i = 0; i < n; i++) {
        int h = hexval(t[i]);
        if (h < 0)
            return -1;
        v = (v << 4) | (uint32_t)h;
    }
    *out = v;
    return 0;
}

/* "0x..." hex or decimal -> 32-bit value; 0 ok, -1 bad */
static int parse_num(const char *t, uint32_t *out)
{
    size_t n = strlen(t);
    if (n >= 2 && t[0] == '0' && (t[1] == 'x' || t[1] == 'X'))
        return parse_hex(t, n, out);
    if (n == 0 || n > 10)
        return -1;
    uint64_t v = 0;
    for (size_t i = 0; i < n; i++) {
        if (t[i] < '0' || t[i] > '9')
            return -1;
        v = v * 10 + (uint64_t)(t[i] - '0');
    }
    if (v > 0xFFFFFFFFu)
        return -1;
    *out = (uint32_t)v;
    return 0;
}

static int parse_modules(const char *list, slave_t *s)
{
    s->nmod = 0;
    while (*list) {
        const char *comma = strchr(list, ',');
        size_t n = comma ? (size_t)(comma - list) : strlen(list);
        uint32_t v;
        if (s->nmod >= MAX_MODULES || parse_hex(list, n, &v) < 0)
            return -1;
        s->modules[s->nmod++] = v;
        if (!comma)
            break;
        list = comma + 1;
    }
    return s->nmod > 0 ? 0 : -1;
}

/* od=INDEX:SUB:HEXBYTES */
static int parse_od(const char *spec, slave_t *s)
{
    const char *c1 = strchr(spec, ':');
    const char *c2 = c1 ? strchr(c1 + 1, ':') : NULL;
    uint32_t index, sub;
    uint8_t data[OD_DATA_MAX];
    if (!c2 || parse_hex(spec, (size_t)(c1 - spec), &index) < 0 || index > 0xFFFF ||
        parse_hex(c1 + 1, (size_t)(c2 - c1 - 1), &sub) < 0 || sub > 0xFF)
        return -1;
    const char *hex = c2 + 1;
    size_t n = strlen(hex);
    if (n == 0 || (n & 1) || n / 2 > OD_DATA_MAX)
        return -1;
    for (size_t i = 0; i < n / 2; i++) {
        int hi = hexval(hex[2 * i]), lo = hexval(hex[2 * i + 1]);
        if (hi < 0 || lo < 0)
            return -1;
        data[i] = (uint8_t)((hi << 4) | lo);
    }
    return od_set(s, (uint16_t)index, (uint8_t)sub, data, (uint32_t)(n / 2));
}

static void parse_line(char *line, const char *path, int lineno)
{
    char *hash = strchr(line, '#');
    if (hash)
        *hash = '\0';
    char *tok[128];
    int nt = 0;
    char *save = NULL;
    for (char *t = strtok_r(line, " \t\r\n", &save); t && nt < 128; t = strtok_r(NULL, " \t\r\n", &save))
        tok[nt++] = t;
    if (nt == 0)
        return;
    if (g_nslaves >= MAX_SLAVES) {
        fprintf(stderr, "vcat: %s:%d: more than %d slaves, line ignored\n", path, lineno, MAX_SLAVES);
        return;
    }
    slave_t *s = &g_slaves[g_nslaves];
    memset(s, 0, sizeof *s);
    if (nt < 4 || parse_num(tok[0], &s->vendor) < 0 || parse_num(tok[1], &s->product) < 0 ||
        parse_num(tok[2], &s->revision) < 0 || parse_num(tok[3], &s->serial) < 0) {
        fprintf(stderr, "vcat: %s:%d: expected VENDOR PRODUCT REVISION SERIAL, line ignored\n", path, lineno);
        return;
    }
    /* modules first, so that od= entries may override built-in objects */
    for (int i = 4; i < nt; i++) {
        if (strncmp(tok[i], "modules=", 8) == 0 && parse_modules(tok[i] + 8, s) < 0) {
            fprintf(stderr, "vcat: %s:%d: bad token '%s' ignored\n", path, lineno, tok[i]);
            s->nmod = 0;
        }
    }
    slave_init(s, g_nslaves);
    for (int i = 4; i < nt; i++) {
        if (strncmp(tok[i], "modules=", 8) == 0)
            continue;
        if (strncmp(tok[i], "od=", 3) == 0 && parse_od(tok[i] + 3, s) == 0)
            continue;
        fprintf(stderr, "vcat: %s:%d: bad token '%s' ignored\n", path, lineno, tok[i]);
    }
    g_nslaves++;
}

static void network_path(char *buf, size_t size)
{
    const char *env = getenv("VCAT_NETWORK");
    if (env && *env) {
        snprintf(buf, size, "%s", env);
        return;
    }
    Dl_info info;
    if (dladdr((void *)&network_path, &info) && info.dli_fname) {
        const char *slash = strrchr(info.dli_fname, '/');
        if (slash) {
            snprintf(buf, size, "%.*s/network.txt", (int)(slash - info.dli_fname), info.dli_fname);
            return;
        }
    }
    snprintf(buf, size, "network.txt");
}

/* called with the lock held */
static void ensure_loaded(void)
{
    if (g_loaded)
        return;
    g_loaded = 1;
    g_nslaves = 0;
    char path[4096];
    network_path(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (!f)
        return;                  /* no file: empty wire */
    char line[8192];
    int lineno = 0;
    while (fgets(line, sizeof line, f)) {
        lineno++;
        size_t len = strlen(line);
        if (len == sizeof line - 1 && line[len - 1] != '\n') {
            int c;
            while ((c = fgetc(f)) != EOF && c != '\n')
                ;
            fprintf(stderr, "vcat: %s:%d: line too long, ignored\n", path, lineno);
            continue;
        }
        parse_line(line, path, lineno);
    }
    fclose(f);
    apply_al_state();
}

/* ---- configuration file: station addresses from <PhysAddr> -------------- */
static int load_config(const char *file)
{
    if (!file || !*file)
        return ECERR_LOAD_NETWORK_DESC_FILE;
    FILE *f = fopen(file, "rb");
    if (!f)
        return ECERR_LOAD_NETWORK_DESC_FILE;
    size_t cap = 65536, len = 0;
    char *buf = malloc(cap + 1);
    if (!buf) {
        fclose(f);
        return ECERR_LOAD_NETWORK_DESC_FILE;
    }
    for (;;) {
        if (len == cap) {
            if ((long)cap >= CFG_FILE_MAX)
                break;
            char *nb = realloc(buf, cap * 2 + 1);
            if (!nb)
                break;
            buf = nb;
            cap *= 2;
        }
        size_t got = fread(buf + len, 1, cap - len, f);
        if (got == 0)
            break;
        len += got;
    }
    int err = ferror(f);
    fclose(f);
    if (err) {
        free(buf);
        return ECERR_LOAD_NETWORK_DESC_FILE;
    }
    buf[len] = '\0';

    static const char tag[] = "<PhysAddr>";
    const char *p = buf;
    int slave = 0;
    while (slave < g_nslaves && (p = strstr(p, tag)) != NULL) {
        p += sizeof tag - 1;
        while (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n')
            p++;
        char num[16];
        size_t n = 0;
        while (n < sizeof num - 1 && p[n] && p[n] != '<' && p[n] != ' ' && p[n] != '\t' &&
               p[n] != '\r' && p[n] != '\n') {
            num[n] = p[n];
            n++;
        }
        num[n] = '\0';
        uint32_t v;
        if (parse_num(num, &v) == 0 && v <= 0xFFFF)
            put_le16(&g_slaves[slave].esc[REG_STATION_ADDR], (uint16_t)v);
        slave++;
    }
    free(buf);
    return ECERR_SUCCESS;
}

/* ======================================================================== */
/* Exported functions                                                        */
/* ======================================================================== */

/* ---- driver / masters --------------------------------------------------- */
uint16_t GetAvailableDriverCount(void)
{
    LOCK();
    uint16_t n = (uint16_t)driver_count();
    UNLOCK();
    return n;
}

int32_t GetMasterType(uint16_t MasterId, uint16_t *Type)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else if (!Type)
        rc = ECERR_DATA_BUFFER_SIZE;
    else
        *Type = MasterId == 1 ? MASTER_TYPE_RTX : MASTER_TYPE_WIN32;
    UNLOCK();
    return rc;
}

int32_t LoadRtxApp(const char *RtxFileName)
{
    if (!RtxFileName || !*RtxFileName)
        return ECERR_WIN32_ERROR;
    FILE *f = fopen(RtxFileName, "rb");
    if (!f)
        return ECERR_WIN32_ERROR;
    fclose(f);
    LOCK();
    g_rtx_loaded = 1;
    UNLOCK();
    return ECERR_SUCCESS;
}

/* The stand-in keeps its cards and slaves in memory, so the driver has nothing to
 * start or release. */
int32_t StartDriver(void)
{
    return ECERR_SUCCESS;
}

void StopDriver(void)
{
}

/* ---- parameters --------------------------------------------------------- */
int32_t SetParameter(uint16_t MasterId, uint16_t ParaNum, uint32_t ParaData)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else {
        switch (ParaNum) {
        case PARA_CYCLETIME_US:
            if (ParaData < 100 || ParaData > 1000000) {
                rc = ECERR_RT_PARAMETER_VALUE;
            } else {
                clock_flush();                /* frames so far at the old cycle time */
                g_para_cycle = ParaData;
                if (g_clock_running) {
                    clock_gettime(CLOCK_MONOTONIC, &g_clock_t0);
                    g_clock_done = 0;
                }
            }
            break;
        case PARA_NIC_INDEX:     g_para_nic = ParaData; break;
        case PARA_FRAME_TYPE:    g_para_frame = ParaData; break;
        case PARA_RECV_TIMEOUT:  g_para_timeout = ParaData; break;
        case PARA_LINK_ERR_MODE: g_para_linkerr = ParaData; break;
        default:                 rc = ECERR_RT_PARAMETER_UNKNOWN; break;
        }
    }
    UNLOCK();
    return rc;
}

int32_t GetParameter(uint16_t MasterId, uint16_t ParaNum, uint32_t *ParaData)
{
    int32_t rc = ECERR_SUCCESS;
    uint32_t v = 0;
    LOCK();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else {
        switch (ParaNum) {
        case PARA_CYCLETIME_US:  v = g_para_cycle; break;
        case PARA_NIC_INDEX:     v = g_para_nic; break;
        case PARA_FRAME_TYPE:    v = g_para_frame; break;
        case PARA_RECV_TIMEOUT:  v = g_para_timeout; break;
        case PARA_LINK_ERR_MODE: v = g_para_linkerr; break;
        default:                 rc = ECERR_RT_PARAMETER_UNKNOWN; break;
        }
        if (rc == ECERR_SUCCESS) {
            if (ParaData)
                *ParaData = v;
            else
                rc = ECERR_DATA_BUFFER_SIZE;
        }
    }
    UNLOCK();
    return rc;
}

/* ---- network cards ------------------------------------------------------ */
int32_t GetAvailableNicForEcEx(uint16_t MasterId, int32_t *AvailableNicCount)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else if (!AvailableNicCount)
        rc = ECERR_DATA_BUFFER_SIZE;
    else
        *AvailableNicCount = NIC_COUNT;
    UNLOCK();
    return rc;
}

int32_t GetNicInfoEx(uint16_t MasterId, uint16_t NicIndex, NICI *PNicInfo)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (NicIndex >= NIC_COUNT) {
        rc = ECERR_NIC_INDEX;
    } else if (!PNicInfo) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else {
        NICI n;
        memset(&n, 0, sizeof n);
        snprintf(n.Name, sizeof n.Name, "%s", g_nics[NicIndex].name);
        snprintf(n.Description, sizeof n.Description, "%s", g_nics[NicIndex].desc);
        memcpy(n.Mac, g_nics[NicIndex].mac, 6);
        memcpy(PNicInfo, &n, sizeof n);
    }
    UNLOCK();
    return rc;
}

/* ---- scan --------------------------------------------------------------- */
int32_t ECScanStart(uint16_t MasterId, uint16_t NicIndex, int32_t Mode, int32_t TimerInterval)
{
    int32_t rc = ECERR_SUCCESS;
    (void)Mode;
    (void)TimerInterval;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (NicIndex >= NIC_COUNT) {
        rc = ECERR_NIC_INDEX;
    } else {
        g_scan_card = NicIndex;
    }
    UNLOCK();
    return rc;
}

int32_t ECScanStop(uint16_t MasterId)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    UNLOCK();
    return rc;
}

int32_t GetEcsCount(uint16_t MasterId, int32_t *SlaveCount)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else if (!SlaveCount)
        rc = ECERR_DATA_BUFFER_SIZE;
    else
        *SlaveCount = slaves_on(g_scan_card);
    UNLOCK();
    return rc;
}

int32_t GetEcsInfo(uint16_t MasterId, uint16_t SlavePhyAddr, ECSI *PEcSlaveInfo)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (SlavePhyAddr >= slaves_on(g_scan_card)) {
        rc = ECERR_RT_SLAVE_INDEX;
    } else if (!PEcSlaveInfo) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else {
        const slave_t *s = &g_slaves[SlavePhyAddr];
        ECSI e;
        memset(&e, 0, sizeof e);
        e.vendorId = s->vendor;
        e.productCode = s->product;
        e.revisionNo = s->revision;
        e.serialNo = s->serial;
        e.escType = s->esc[0x0000];
        e.escRevision = s->esc[0x0001];
        e.escBuild = get_le16(&s->esc[0x0002]);
        e.escFmmuCnt = s->esc[0x0004];
        e.escSmCnt = s->esc[0x0005];
        e.escPrecessRamSize = s->esc[0x0006];
        e.escPortDesc = s->esc[0x0007];
        memcpy(PEcSlaveInfo, &e, sizeof e);
    }
    UNLOCK();
    return rc;
}

int32_t GetNetworkTopology(uint16_t MasterId, uint16_t AvgTimesOfPdelay, NetTopology_T *pNetTopology)
{
    int32_t rc = ECERR_SUCCESS;
    (void)AvgTimesOfPdelay;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (!pNetTopology) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else {
        NetTopology_T t;
        memset(&t, 0, sizeof t);
        int n = slaves_on(g_master_card);
        t.SlaveCount = (uint16_t)n;
        for (int i = 0; i < n; i++) {               /* a line: each slave hangs on the one before */
            t.SlaveParent[i] = (uint8_t)(i > 0 ? i - 1 : 0);
            t.SlaveParentPort[i] = (uint8_t)(i > 0 ? 1 : 0);
            t.SlavePdelay[i] = (uint32_t)i * 600;
        }
        memcpy(pNetTopology, &t, sizeof t);
    }
    UNLOCK();
    return rc;
}

/* ---- ESC memory and EEPROM (scan session: slaves of the scanned card) --- */
static int32_t local_memory(uint16_t MasterId, uint16_t Slave, uint16_t Offset,
                            uint8_t *Data, uint16_t Size, int write)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else if (Slave >= slaves_on(g_scan_card))
        rc = ECERR_RT_SLAVE_INDEX;
    else if (Size < 1 || Size > LOCALMEM_MAX || (uint32_t)Offset + Size > ESC_SIZE)
        rc = ECERR_DATA_LEN;
    else if (!Data)
        rc = ECERR_DATA_BUFFER_SIZE;
    else if (write)
        memcpy(&g_slaves[Slave].esc[Offset], Data, Size);
    else
        memcpy(Data, &g_slaves[Slave].esc[Offset], Size);
    UNLOCK();
    return rc;
}

int32_t GetLocalMemory(uint16_t MasterId, uint16_t SlavePhyAddr, uint16_t Offset, uint8_t *Data, uint16_t DataSizeOfByte)
{
    return local_memory(MasterId, SlavePhyAddr, Offset, Data, DataSizeOfByte, 0);
}

int32_t SetLocalMemory(uint16_t MasterId, uint16_t SlavePhyAddr, uint16_t Offset, uint8_t *Data, uint16_t DataSizeOfByte)
{
    return local_memory(MasterId, SlavePhyAddr, Offset, Data, DataSizeOfByte, 1);
}

int32_t GetEscEEPROM(uint16_t MasterId, uint16_t SlavePhyAddr, uint16_t Offset_16BIT, int32_t *DataL, int32_t *DataH)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (SlavePhyAddr >= slaves_on(g_scan_card)) {
        rc = ECERR_RT_SLAVE_INDEX;
    } else if ((uint32_t)Offset_16BIT + 4 > SII_WORDS) {
        rc = ECERR_DATA_LEN;
    } else if (!DataL || !DataH) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else {
        const uint16_t *w = &g_slaves[SlavePhyAddr].sii[Offset_16BIT];
        *DataL = (int32_t)((uint32_t)w[0] | ((uint32_t)w[1] << 16));
        *DataH = (int32_t)((uint32_t)w[2] | ((uint32_t)w[3] << 16));
    }
    UNLOCK();
    return rc;
}

/* ---- process image ------------------------------------------------------ */
/* with the lock held: read from the input image or write the output image (looped back) */
static int32_t pi_access(uint32_t base, uint32_t limit, uint16_t RW, uint16_t Offset, uint8_t *Data, uint16_t Size)
{
    if (RW > 1)
        return ECERR_RT_PARAMETER_VALUE;
    if ((uint32_t)Offset + Size > limit)
        return ECERR_PROC_IMG_DATA_SIZE;
    if (Size == 0)
        return ECERR_SUCCESS;
    if (!Data)
        return ECERR_DATA_BUFFER_SIZE;
    uint32_t at = base + Offset;
    if (RW == 0) {
        memcpy(Data, &g_pi_in[at], Size);
    } else {
        memcpy(&g_pi_out[at], Data, Size);
        memcpy(&g_pi_in[at], &g_pi_out[at], Size);   /* outputs show up on inputs */
    }
    return ECERR_SUCCESS;
}

int32_t RWProcessImage(uint16_t MasterId, uint16_t RW, uint16_t Offset, uint8_t *Data, uint16_t Size)
{
    int32_t rc;
    LOCK();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else
        rc = pi_access(0, PI_SIZE, RW, Offset, Data, Size);
    UNLOCK();
    return rc;
}

int32_t RWSlaveProcessImage(uint16_t MasterId, uint16_t SlaveIndex, uint16_t RW, uint16_t Offset, uint8_t *Data, uint16_t Size)
{
    int32_t rc;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else if (SlaveIndex >= slaves_on(g_master_card))
        rc = ECERR_RT_SLAVE_INDEX;
    else
        rc = pi_access((uint32_t)SlaveIndex * PI_SLICE, PI_SLICE, RW, Offset, Data, Size);
    UNLOCK();
    return rc;
}

/* ---- digital I/O on the slave's slices ----------------------------------- */
/* what: 0 SetDo (read caller's bytes, never write them), 1 GetDo, 2 GetDi */
static int32_t dio(uint16_t MasterId, uint16_t SlaveAddr, uint16_t Offset, uint16_t SizeByte, uint8_t *buf, int what)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (SlaveAddr >= slaves_on(g_master_card)) {
        rc = ECERR_RT_SLAVE_INDEX;
    } else if ((uint32_t)Offset + SizeByte > PI_SLICE) {
        rc = ECERR_RT_DIO_RANGE;
    } else if (SizeByte > 0 && !buf) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else if (SizeByte > 0) {
        uint32_t at = (uint32_t)SlaveAddr * PI_SLICE + Offset;
        if (what == 0) {
            memcpy(&g_pi_out[at], buf, SizeByte);
            memcpy(&g_pi_in[at], &g_pi_out[at], SizeByte);
        } else if (what == 1) {
            memcpy(buf, &g_pi_out[at], SizeByte);
        } else {
            memcpy(buf, &g_pi_in[at], SizeByte);
        }
    }
    UNLOCK();
    return rc;
}

int32_t SetDo(uint16_t MasterId, uint16_t SlaveAddr, uint16_t Offset, uint16_t SizeByte, const uint8_t *DoData)
{
    return dio(MasterId, SlaveAddr, Offset, SizeByte, (uint8_t *)DoData, 0);
}

int32_t GetDo(uint16_t MasterId, uint16_t SlaveAddr, uint16_t Offset, uint16_t SizeByte, uint8_t *DoData)
{
    return dio(MasterId, SlaveAddr, Offset, SizeByte, DoData, 1);
}

int32_t GetDi(uint16_t MasterId, uint16_t SlaveAddr, uint16_t Offset, uint16_t SizeByte, uint8_t *DiData)
{
    return dio(MasterId, SlaveAddr, Offset, SizeByte, DiData, 2);
}

/* ---- SDO ----------------------------------------------------------------- */
int32_t SDOUploadEx(uint16_t MasterId, uint16_t SlaveIndex, uint16_t Index, uint8_t SubIndex,
                    uint8_t CtrlFlag, uint32_t DataLenByte, uint8_t *DataPtr, uint32_t *AbortCode)
{
    int32_t rc = ECERR_SUCCESS;
    (void)CtrlFlag;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (SlaveIndex >= slaves_on(g_master_card)) {
        rc = ECERR_RT_SLAVE_INDEX;
    } else if (DataLenByte > 0 && !DataPtr) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else {
        od_entry *e = od_find(&g_slaves[SlaveIndex], Index, SubIndex);
        if (!e) {
            if (AbortCode)
                *AbortCode = SDO_ABORT_NO_OBJECT;
            rc = ECERR_RT_UNEXCEPTED;
        } else {
            uint32_t n = e->len < DataLenByte ? e->len : DataLenByte;
            if (n)
                memcpy(DataPtr, e->data, n);
            if (DataLenByte > n)
                memset(DataPtr + n, 0, DataLenByte - n);
            if (AbortCode)
                *AbortCode = 0;
        }
    }
    UNLOCK();
    return rc;
}

int32_t SDODownloadEx(uint16_t MasterId, uint16_t SlaveIndex, uint16_t Index, uint8_t SubIndex,
                      uint8_t CtrlFlag, uint32_t DataLenByte, const uint8_t *DataPtr, uint32_t *AbortCode)
{
    int32_t rc = ECERR_SUCCESS;
    od_entry *e;
    (void)CtrlFlag;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (SlaveIndex >= slaves_on(g_master_card)) {
        rc = ECERR_RT_SLAVE_INDEX;
    } else if (DataLenByte > 0 && !DataPtr) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else if (DataLenByte > OD_DATA_MAX) {
        if (AbortCode)
            *AbortCode = SDO_ABORT_LEN_TOO_HIGH;
        rc = ECERR_RT_UNEXCEPTED;
    } else if ((e = od_find(&g_slaves[SlaveIndex], Index, SubIndex)) != NULL && e->len != DataLenByte) {
        if (AbortCode)
            *AbortCode = SDO_ABORT_LEN_MISMATCH;
        rc = ECERR_RT_UNEXCEPTED;
    } else if (od_set(&g_slaves[SlaveIndex], Index, SubIndex, DataPtr, DataLenByte) < 0) {
        if (AbortCode)
            *AbortCode = SDO_ABORT_NO_MEMORY;
        rc = ECERR_RT_UNEXCEPTED;
    } else if (AbortCode) {
        *AbortCode = 0;
    }
    UNLOCK();
    return rc;
}

/* ---- datagrams ------------------------------------------------------------ */
int32_t SendDatagram(uint16_t MasterId, uint8_t Cmd, uint16_t Adp, uint16_t Ado, uint16_t Len,
                     const uint8_t *Data, uint8_t *ReturnDataPtr, uint16_t *ReturnWkc)
{
    int32_t rc = ECERR_SUCCESS;
    uint32_t n = Len;
    int is_read = Cmd == CMD_APRD || Cmd == CMD_FPRD || Cmd == CMD_BRD;
    int is_write = Cmd == CMD_APWR || Cmd == CMD_FPWR || Cmd == CMD_BWR;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (!is_read && !is_write && Cmd != CMD_NOP) {
        rc = ECERR_RT_PARAMETER_VALUE;
    } else if (!ReturnWkc || (n > 0 && (!ReturnDataPtr || (is_write && !Data)))) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else if ((uint32_t)Ado + n > ESC_SIZE) {
        rc = ECERR_DATA_LEN;
    } else {
        int count = slaves_on(g_master_card);
        uint16_t wkc = 0;
        static uint8_t frame[65535];   /* used under the lock only */
        if (is_write && n)
            memcpy(frame, Data, n);          /* the frame carries the written data back */
        else if (n)
            memset(frame, 0, n);
        for (int i = 0; i < count && Cmd != CMD_NOP; i++) {
            slave_t *s = &g_slaves[i];
            int hit;
            if (Cmd == CMD_APRD || Cmd == CMD_APWR)
                hit = (uint16_t)(0u - (uint32_t)Adp) == (uint16_t)i;
            else if (Cmd == CMD_FPRD || Cmd == CMD_FPWR)
                hit = station_addr(s) == Adp;
            else
                hit = 1;
            if (!hit)
                continue;
            wkc++;
            if (is_read) {
                for (uint32_t k = 0; k < n; k++)
                    frame[k] |= s->esc[Ado + k];
            } else if (n) {
                memcpy(&s->esc[Ado], frame, n);
            }
        }
        if (n)
            memcpy(ReturnDataPtr, frame, n);
        *ReturnWkc = wkc;
        g_frames_sent++;
        if (count > 0)
            g_frames_recv++;
        else
            g_frames_lost++;
    }
    UNLOCK();
    return rc;
}

/* ---- RT info: write only the struct that Type selects --------------------- */
int32_t GetRtInfo(uint16_t MasterId, int32_t Type, void *Info)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (Type < 0 || Type > 2) {
        rc = ECERR_RT_PARAMETER_UNKNOWN;
    } else if (!Info) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else if (Type == 0) {
        RT_SLAVE_INFO r;
        memcpy(&r, Info, sizeof r);                 /* SlaveIndex is an input */
        uint16_t i = r.SlaveIndex;
        if (i >= slaves_on(g_master_card)) {
            rc = ECERR_RT_SLAVE_INDEX;
        } else {
            const slave_t *s = &g_slaves[i];
            uint16_t st = al_to_state(s->esc[REG_AL_STATUS]);
            memset(&r, 0, sizeof r);
            r.autoIncAddr = (uint16_t)(0u - (uint32_t)i);
            r.configAddr = station_addr(s);
            r.vendorId = s->vendor;
            r.productCode = s->product;
            r.revisionNo = s->revision;
            r.serialNo = s->serial;
            r.appType = 0;
            r.totalInitCmdCnt = 0;
            r.currState = st;
            r.targetState = st;
            r.subState = 0;
            r.SlaveIndex = i;
            r.SendByteMasterProcImgOfs = (uint16_t)(i * PI_SLICE);
            r.SendByteLen = PI_SLICE;
            r.RecvByteMasterProcImgOfs = (uint16_t)(i * PI_SLICE);
            r.RecvByteLen = PI_SLICE;
            memcpy(Info, &r, sizeof r);
        }
    } else if (Type == 1) {
        RT_MASTER_INFO m;
        m.totalSlaves = (uint16_t)slaves_on(g_master_card);
        m.totalInitCmds = 0;
        memcpy(Info, &m, sizeof m);
    } else {
        RT_NET_STATS st;
        clock_flush();
        st.FrameSendCount = (uint32_t)g_frames_sent;
        st.FrameRecvCount = (uint32_t)g_frames_recv;
        st.ErrFrameLostCount = (uint32_t)g_frames_lost;
        st.ErrRecvUnknownFrame = (uint32_t)g_frames_unknown;
        memcpy(Info, &st, sizeof st);
    }
    UNLOCK();
    return rc;
}

/* ---- master state --------------------------------------------------------- */
int32_t LoadNetConfig(uint16_t MasterId, const char *ConfigurationFile, uint32_t Option)
{
    int32_t rc;
    (void)Option;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else
        rc = load_config(ConfigurationFile);
    UNLOCK();
    return rc;
}

int32_t StartMaster(uint16_t MasterId, uint16_t NicIndex, int32_t Mode, int32_t CycleTime)
{
    int32_t rc = ECERR_SUCCESS;
    (void)Mode;
    (void)CycleTime;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (NicIndex >= NIC_COUNT) {
        rc = ECERR_NIC_INDEX;
    } else {
        clock_stop();
        g_master_card = NicIndex;
        g_state = 1;
        apply_al_state();
        clock_start();
    }
    UNLOCK();
    return rc;
}

int32_t CtrlMasterState(uint16_t MasterId, int16_t TargetState, int16_t *CurrentState)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (!CurrentState) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else if (TargetState < 0) {
        *CurrentState = (int16_t)g_state;           /* just report (0 = stopped) */
    } else if (g_state == 0) {
        rc = ECERR_RT_MASTER_NOT_INIT;
    } else if (TargetState < 1 || TargetState > 4) {
        rc = ECERR_RT_PARAMETER_VALUE;
    } else {
        g_state = TargetState;
        apply_al_state();
        *CurrentState = TargetState;
    }
    UNLOCK();
    return rc;
}

int32_t StopMaster(uint16_t MasterId)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else {
        clock_stop();
        g_state = 0;
        apply_al_state();
    }
    UNLOCK();
    return rc;
}

int32_t StartNetEx(uint16_t MasterId, const char *ConfigurationFile, int32_t Option, int32_t TimeoutMs)
{
    int32_t rc;
    (void)Option;
    (void)TimeoutMs;
    LOCK();
    ensure_loaded();
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (g_para_nic >= NIC_COUNT) {
        rc = ECERR_NIC_INDEX;
    } else if ((rc = load_config(ConfigurationFile)) == ECERR_SUCCESS) {
        clock_stop();
        g_master_card = (uint16_t)g_para_nic;
        g_state = 4;
        apply_al_state();
        clock_start();
    }
    UNLOCK();
    return rc;
}

int32_t StopNet(uint16_t MasterId, int32_t TimeoutMs)
{
    (void)TimeoutMs;
    return StopMaster(MasterId);
}

int32_t GetNetState(uint16_t MasterId, uint16_t *State)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    if (!master_ok(MasterId))
        rc = ECERR_MASTER_ID;
    else if (!State)
        rc = ECERR_DATA_BUFFER_SIZE;
    else
        *State = (uint16_t)(1u << g_state);   /* 1 NONE, 2 INIT, 4 PRE_OP, 8 SAFE_OP, 16 OP */
    UNLOCK();
    return rc;
}

int32_t GetSlaveState(uint16_t MasterId, uint16_t SlaveIndex, uint8_t *StateArr, uint16_t *ArrLen)
{
    int32_t rc = ECERR_SUCCESS;
    LOCK();
    ensure_loaded();
    int count = slaves_on(g_master_card);
    if (!master_ok(MasterId)) {
        rc = ECERR_MASTER_ID;
    } else if (!ArrLen) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else if (SlaveIndex >= count) {
        rc = ECERR_RT_SLAVE_INDEX;
    } else if (*ArrLen > 0 && !StateArr) {
        rc = ECERR_DATA_BUFFER_SIZE;
    } else {
        uint16_t cap = *ArrLen, k = 0;
        for (int i = SlaveIndex; i < count && k < cap; i++, k++)
            StateArr[k] = al_to_state(g_slaves[i].esc[REG_AL_STATUS]);
        *ArrLen = k;
    }
    UNLOCK();
    return rc;
}

/* ---- licence check: nothing passes it ------------------------------------- */
int32_t vary_life(uint16_t MasterId, int32_t SoftwareProductCode)
{
    (void)MasterId;
    (void)SoftwareProductCode;
    return LICENSE_ILLEGAL;
}
