/*
 * ecxp.c - a working replacement for ecxp.dll, the ESI/ENI XML library of CalteRix,
 * written for this project with libxml2.
 *
 * Built as libecxp.so (Mono loads it for DllImport("ecxp.dll")):
 *   gcc -shared -fPIC -O2 -Wall $(pkg-config --cflags libxml-2.0) -o libecxp.so stubs/ecxp.c \
 *       $(pkg-config --libs libxml-2.0)
 *
 * It exports only the functions the program calls or will call (src/Source/ecxpesi.cs and
 * src/Source/ecxp.cs give the managed signatures):
 *
 * ESI (nesi_*): every parsed EtherCATInfo file stays loaded as an xmlDoc. The ESI buffer is the
 *   list of (vendor id, Device node) and (vendor id, Module node) of all parsed files. The devices
 *   buffer is an ordered array filled by nesi_findDeviceAndPutToBuffer (DeviceId = position since
 *   the last nesi_resetDevicesBuffer); a lookup miss appends a placeholder so that later ids stay
 *   aligned with slave positions. The modules buffer works the same way. The getters read the
 *   elements of ETG.2000 (Device/Type, GroupType, Fmmu, Sm, RxPdo, TxPdo, Mailbox/CoE, Profile,
 *   Dc, Eeprom, Slots; Module/Type, RxPdo, TxPdo, Profile). Numbers are HexDecValue ("#x1A00" or
 *   decimal). Return codes: 0, NESI_FILE_NOT_FOUND -1, NESI_DEVICE_NOT_FOUND -2,
 *   NESI_INVALID_DEVICE_ID -3 (id or sub-index out of range), NESI_UNKNOWN_DEVICE -4 (placeholder
 *   or a file that is not ESI).
 *
 * ENI (neni_*): the configuration is one xmlDoc, EtherCATConfig/Config/{Master, Slave*, Cyclic*,
 *   ProcessImage}. The push and set calls append or replace elements, neni_outputEniXmlFile saves
 *   the document (UTF-8, indented), neni_parser replaces it with a file, and the getters walk it.
 *   The "current slave" is the last Slave, frames attach to the last Cyclic, frame commands to its
 *   last Frame, and PDO entries to the PDO with the given running index of the current slave.
 *   Numbers are written in decimal (PDO and PDO entry indexes as #x hex, MAC addresses and
 *   EtherType as hex digits); the reader takes decimal, "#x" and "0x" forms.
 *   Init commands: Transition names IP..SS; Requires 1 <-> "frame", 2 <-> "cycle", other values
 *   as numbers; Addr is written as Adp (high 16 bits) + Ado (low 16 bits) for the auto-increment,
 *   configured-address and broadcast commands and as Addr for the others.
 *   neni_setSlave_ProcessData_sm Type codes: 0 MBoxOut, 1 MBoxIn, 2 Outputs, 3 Inputs
 *   (also 'O' Outputs and 'I' Inputs).
 *
 * Strings returned into a StringBuilder hold at most 63 bytes + NUL; strings in the marshalled
 * structs at most 127 bytes + NUL (cut at a UTF-8 character boundary).
 */

#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <fcntl.h>
#include <unistd.h>
#include <sys/stat.h>
#include <libxml/parser.h>
#include <libxml/tree.h>

#define EXPORT __attribute__((visibility("default")))

/* ---------------------------------------------------------------------------------------------
 * Return codes and marshalled structs
 * ------------------------------------------------------------------------------------------- */

#define NESI_NO_ERROR            0
#define NESI_FILE_NOT_FOUND     -1
#define NESI_DEVICE_NOT_FOUND   -2
#define NESI_INVALID_DEVICE_ID  -3
#define NESI_UNKNOWN_DEVICE     -4

#define EXCP_SUCCESS             0
#define EXCP_XML_PARSE_FAILED   -1
#define EXCP_OPEN_FILE          -2
#define EXCP_ENTRY_NOT_EXIST    -3
#define EXCP_SLAVE_INDEX        -4
#define EXCP_TAG_NAME           -5
#define EXCP_ARRAY_LENGTH       -6
#define EXCP_SLAVE_EMPTY        -7
#define EXCP_SM_INDEX           -8
#define EXCP_FRAME_EMPTY        -9
#define EXCP_INSTANCE_NOT_EXIST -10
#define EXCP_TRANSITION_LEN     -11

#define SB_CAP   64   /* StringBuilder(64): at most 63 bytes + NUL */
#define STR_CAP  128  /* ByValTStr SizeConst = 128 */
#define MAX_TRANS 12

#pragma pack(push, 1)
typedef struct {
    char    Name[STR_CAP];
    uint8_t Destination[6];
    uint8_t Source[6];
    uint8_t EtherType[2];
} InfoDataEx;
#pragma pack(pop)

typedef struct {
    char    Name[STR_CAP];
    int32_t PhysAddr, AutoIncAddr;
    uint8_t Physics[4];
    int32_t VendorId, ProductCode, RevisionNo, SerialNo, Pdelay;
    char    ProductRevision[STR_CAP];
} SlaveInfoDataEx;

typedef struct {
    int32_t isExist;
    char    Data[STR_CAP];
    int32_t isMaskExist;
    char    DataMask[STR_CAP];
    int32_t ValiTimeout;
} ValidateDataEx;

typedef struct {
    int32_t  TransArrLen;
    uint16_t Transition[MAX_TRANS];
    int32_t  BeforeSlave;
    char     Comment[STR_CAP];
    int32_t  Requires;
    uint8_t  Cmd;
    int32_t  Addr;
    int32_t  DataLength;
    char     Data[STR_CAP];
    int32_t  Cnt, Retries;
    ValidateDataEx Validate;
} ECatCmdTypeEx;

_Static_assert(sizeof(InfoDataEx) == 142, "InfoDataEx layout");
_Static_assert(sizeof(SlaveInfoDataEx) == 288, "SlaveInfoDataEx layout");
_Static_assert(sizeof(ValidateDataEx) == 268, "ValidateDataEx layout");
_Static_assert(sizeof(ECatCmdTypeEx) == 580, "ECatCmdTypeEx layout");
_Static_assert(offsetof(ECatCmdTypeEx, Addr) == 168, "ECatCmdTypeEx.Addr");
_Static_assert(offsetof(ECatCmdTypeEx, Validate) == 312, "ECatCmdTypeEx.Validate");
_Static_assert(offsetof(SlaveInfoDataEx, ProductRevision) == 160, "SlaveInfoDataEx.ProductRevision");

/* ---------------------------------------------------------------------------------------------
 * Small helpers: strings, numbers, element navigation
 * ------------------------------------------------------------------------------------------- */

#define SETI(p, v) do { if (p) *(p) = (v); } while (0)

/* Copies src into dst of capacity cap: at most cap-1 bytes + NUL, never splitting a UTF-8
 * character. */
static void put(char *dst, size_t cap, const char *src)
{
    size_t n;
    if (!dst || cap == 0)
        return;
    if (!src)
        src = "";
    n = strlen(src);
    if (n > cap - 1) {
        n = cap - 1;
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(dst, src, n);
    dst[n] = '\0';
}

/* Length of a fixed char[cap] field that may lack its NUL. */
static size_t fixlen(const char *s, size_t cap)
{
    size_t n = 0;
    while (n < cap && s[n])
        n++;
    return n;
}

/* Copies a fixed char[cap] field into a NUL-terminated buffer of STR_CAP + 1 bytes. */
static const char *fixstr(const char *s, size_t cap, char *tmp)
{
    size_t n = fixlen(s, cap);
    memcpy(tmp, s, n);
    tmp[n] = '\0';
    return tmp;
}

static int is_el(xmlNodePtr n, const char *name)
{
    return n && n->type == XML_ELEMENT_NODE && (!name || strcmp((const char *)n->name, name) == 0);
}

/* idx-th element child named name (name NULL: any element). */
static xmlNodePtr kid_n(xmlNodePtr p, const char *name, int idx)
{
    xmlNodePtr c;
    if (!p || idx < 0)
        return NULL;
    for (c = p->children; c; c = c->next)
        if (is_el(c, name) && idx-- == 0)
            return c;
    return NULL;
}

static xmlNodePtr kid(xmlNodePtr p, const char *name)
{
    return kid_n(p, name, 0);
}

static int kids(xmlNodePtr p, const char *name)
{
    xmlNodePtr c;
    int n = 0;
    if (!p)
        return 0;
    for (c = p->children; c; c = c->next)
        if (is_el(c, name))
            n++;
    return n;
}

static xmlNodePtr last_kid(xmlNodePtr p, const char *name)
{
    xmlNodePtr c, r = NULL;
    if (!p)
        return NULL;
    for (c = p->children; c; c = c->next)
        if (is_el(c, name))
            r = c;
    return r;
}

/* Follows a path of child element names separated by '/' (first match at each step). */
static xmlNodePtr path(xmlNodePtr p, const char *pth)
{
    char seg[64];
    while (p && *pth) {
        size_t n = strcspn(pth, "/");
        if (n >= sizeof seg)
            return NULL;
        memcpy(seg, pth, n);
        seg[n] = '\0';
        p = kid(p, seg);
        pth += n;
        if (*pth == '/')
            pth++;
    }
    return p;
}

/* Text content of n, whitespace-trimmed, into dst (capacity cap). Returns 1 if n exists. */
static int text_of(xmlNodePtr n, char *dst, size_t cap)
{
    xmlChar *c;
    char *s, *e;
    put(dst, cap, "");
    if (!n)
        return 0;
    c = xmlNodeGetContent(n);
    if (!c)
        return 1;
    s = (char *)c;
    while (*s && isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = '\0';
    put(dst, cap, s);
    xmlFree(c);
    return 1;
}

/* Attribute value, trimmed, into dst. Returns 1 if present. */
static int attr_of(xmlNodePtr n, const char *name, char *dst, size_t cap)
{
    xmlChar *v;
    char *s, *e;
    put(dst, cap, "");
    if (!n)
        return 0;
    v = xmlGetProp(n, (const xmlChar *)name);
    if (!v)
        return 0;
    s = (char *)v;
    while (*s && isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = '\0';
    put(dst, cap, s);
    xmlFree(v);
    return 1;
}

/* Parses a HexDecValue ("#x1A00", also "0x1A00"), a decimal (optionally negative) or a boolean
 * ("true"/"false"). Returns 1 on success; the value is kept as a 32-bit pattern. */
static int parse_num(const char *s, int32_t *out)
{
    char *end;
    unsigned long long u;
    int neg = 0;
    while (*s && isspace((unsigned char)*s))
        s++;
    if (strcasecmp(s, "true") == 0) { *out = 1; return 1; }
    if (strcasecmp(s, "false") == 0) { *out = 0; return 1; }
    if ((s[0] == '#' && (s[1] == 'x' || s[1] == 'X')) || (s[0] == '0' && (s[1] == 'x' || s[1] == 'X'))) {
        if (!isxdigit((unsigned char)s[2]))
            return 0;
        u = strtoull(s + 2, &end, 16);
    } else {
        if (*s == '-' || *s == '+') {
            neg = (*s == '-');
            s++;
        }
        if (!isdigit((unsigned char)*s))
            return 0;
        u = strtoull(s, &end, 10);
        if (neg)
            u = (unsigned long long)(-(long long)u);
    }
    *out = (int32_t)(uint32_t)u;
    return 1;
}

static int32_t num_or(const char *s, int32_t def)
{
    int32_t v;
    return parse_num(s, &v) ? v : def;
}

/* Number in the text of child element name of p; def when absent or not a number. */
static int32_t kid_num(xmlNodePtr p, const char *name, int32_t def)
{
    char b[64];
    if (!text_of(kid(p, name), b, sizeof b))
        return def;
    return num_or(b, def);
}

static int32_t attr_num(xmlNodePtr n, const char *name, int32_t def)
{
    char b[64];
    if (!attr_of(n, name, b, sizeof b))
        return def;
    return num_or(b, def);
}

/* ESI DefaultData: hex bytes in little-endian order ("92010200" -> 0x00020192), up to 4 bytes;
 * a "#x" value is taken as a number. Absent or empty: 0. */
static int32_t default_data(xmlNodePtr n)
{
    char b[SB_CAP], *s;
    uint32_t v = 0;
    int i = 0;
    if (!text_of(n, b, sizeof b))
        return 0;
    if (b[0] == '#')
        return num_or(b, 0);
    s = b;
    while (i < 4 && isxdigit((unsigned char)s[0]) && isxdigit((unsigned char)s[1])) {
        char h[3] = { s[0], s[1], 0 };
        v |= (uint32_t)strtoul(h, NULL, 16) << (8 * i);
        s += 2;
        i++;
    }
    return (int32_t)v;
}

/* The Name child of an ESI element: the one with LcId 1033 or without LcId, else the first. */
static xmlNodePtr name_kid(xmlNodePtr p)
{
    xmlNodePtr c, first = NULL;
    char lc[16];
    if (!p)
        return NULL;
    for (c = p->children; c; c = c->next) {
        if (!is_el(c, "Name"))
            continue;
        if (!first)
            first = c;
        if (!attr_of(c, "LcId", lc, sizeof lc) || num_or(lc, 0) == 1033)
            return c;
    }
    return first;
}

/* ---------------------------------------------------------------------------------------------
 * ESI part
 * ------------------------------------------------------------------------------------------- */

typedef struct {
    uint32_t   vendor;
    xmlNodePtr node;
} esi_item;

typedef struct {
    esi_item *v;
    int n, cap;
} item_list;

typedef struct {
    xmlNodePtr *v;   /* NULL entries are placeholders for lookups that found nothing */
    int n, cap;
} node_list;

static xmlDocPtr *esi_docs;
static int esi_ndocs, esi_capdocs;
static item_list esi_devices, esi_modules;   /* the ESI buffer */
static node_list buf_devices, buf_modules;   /* the devices and modules buffers */

static int grow(void **v, int *cap, int need, size_t elsize)
{
    void *nv;
    int ncap;
    if (need <= *cap)
        return 1;
    ncap = *cap ? *cap * 2 : 16;
    while (ncap < need)
        ncap *= 2;
    nv = realloc(*v, (size_t)ncap * elsize);
    if (!nv)
        return 0;
    *v = nv;
    *cap = ncap;
    return 1;
}

static int items_add(item_list *l, uint32_t vendor, xmlNodePtr node)
{
    if (!grow((void **)&l->v, &l->cap, l->n + 1, sizeof *l->v))
        return 0;
    l->v[l->n].vendor = vendor;
    l->v[l->n].node = node;
    l->n++;
    return 1;
}

static int nodes_add(node_list *l, xmlNodePtr node)
{
    if (!grow((void **)&l->v, &l->cap, l->n + 1, sizeof *l->v))
        return 0;
    l->v[l->n++] = node;
    return 1;
}

static void init_parser_once(void)
{
    static int done;
    if (!done) {
        xmlInitParser();
        done = 1;
    }
}

/* Reads an XML file. *rc: 0 ok, 1 cannot be opened (or not a regular file), 2 not well-formed. */
static xmlDocPtr read_xml(const char *file, int *rc)
{
    struct stat st;
    int fd;
    xmlDocPtr doc;
    init_parser_once();
    *rc = 1;
    if (!file || !*file)
        return NULL;
    fd = open(file, O_RDONLY);
    if (fd < 0)
        return NULL;
    if (fstat(fd, &st) != 0 || !S_ISREG(st.st_mode)) {
        close(fd);
        return NULL;
    }
    doc = xmlReadFd(fd, file, NULL, XML_PARSE_NONET | XML_PARSE_NOBLANKS | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
    close(fd);
    *rc = doc ? 0 : 2;
    return doc;
}

EXPORT void nesi_resetDevicesBuffer(void)
{
    buf_devices.n = 0;
}

EXPORT void nesi_resetModulesBuffer(void)
{
    buf_modules.n = 0;
}

EXPORT void nesi_resetEsiBuffer(void)
{
    int i;
    /* the devices and modules buffers point into the documents: they go too */
    buf_devices.n = 0;
    buf_modules.n = 0;
    esi_devices.n = 0;
    esi_modules.n = 0;
    for (i = 0; i < esi_ndocs; i++)
        xmlFreeDoc(esi_docs[i]);
    esi_ndocs = 0;
}

EXPORT int nesi_parserToBuffer(const char *FileName)
{
    int rc;
    xmlDocPtr doc = read_xml(FileName, &rc);
    xmlNodePtr root, descr, list, c;
    uint32_t vendor;

    if (rc == 1)
        return NESI_FILE_NOT_FOUND;
    if (!doc)
        return NESI_UNKNOWN_DEVICE;   /* not well-formed: not a supported ESI file */
    root = xmlDocGetRootElement(doc);
    if (!is_el(root, "EtherCATInfo")) {
        xmlFreeDoc(doc);
        return NESI_UNKNOWN_DEVICE;
    }
    if (!grow((void **)&esi_docs, &esi_capdocs, esi_ndocs + 1, sizeof *esi_docs)) {
        xmlFreeDoc(doc);
        return NESI_UNKNOWN_DEVICE;
    }
    esi_docs[esi_ndocs++] = doc;
    vendor = (uint32_t)kid_num(kid(root, "Vendor"), "Id", 0);
    descr = kid(root, "Descriptions");
    list = kid(descr, "Devices");
    for (c = list ? list->children : NULL; c; c = c->next)
        if (is_el(c, "Device"))
            items_add(&esi_devices, vendor, c);
    list = kid(descr, "Modules");
    for (c = list ? list->children : NULL; c; c = c->next)
        if (is_el(c, "Module"))
            items_add(&esi_modules, vendor, c);
    return NESI_NO_ERROR;
}

EXPORT int nesi_findDeviceAndPutToBuffer(int VendorId, int ProductCode, int RevisionNo)
{
    int i;
    for (i = 0; i < esi_devices.n; i++) {
        xmlNodePtr type = kid(esi_devices.v[i].node, "Type");
        if (esi_devices.v[i].vendor == (uint32_t)VendorId &&
            (uint32_t)attr_num(type, "ProductCode", 0) == (uint32_t)ProductCode &&
            (uint32_t)attr_num(type, "RevisionNo", 0) == (uint32_t)RevisionNo) {
            nodes_add(&buf_devices, esi_devices.v[i].node);
            return NESI_NO_ERROR;
        }
    }
    nodes_add(&buf_devices, NULL);
    return NESI_DEVICE_NOT_FOUND;
}

EXPORT int nesi_findModuleAndPutToBuffer(int VendorId, unsigned int ModuleIdent)
{
    int i;
    for (i = 0; i < esi_modules.n; i++) {
        xmlNodePtr type = kid(esi_modules.v[i].node, "Type");
        if (esi_modules.v[i].vendor == (uint32_t)VendorId &&
            (uint32_t)attr_num(type, "ModuleIdent", 0) == (uint32_t)ModuleIdent) {
            nodes_add(&buf_modules, esi_modules.v[i].node);
            return NESI_NO_ERROR;
        }
    }
    nodes_add(&buf_modules, NULL);
    return NESI_DEVICE_NOT_FOUND;
}

/* Device or module node of an id: 0, -3 (no such id) or -4 (placeholder). */
static int get_node(const node_list *l, int id, xmlNodePtr *out)
{
    *out = NULL;
    if (id < 0 || id >= l->n)
        return NESI_INVALID_DEVICE_ID;
    *out = l->v[id];
    return *out ? NESI_NO_ERROR : NESI_UNKNOWN_DEVICE;
}

#define DEV(id, n) xmlNodePtr n; int rc_ = get_node(&buf_devices, (id), &n)
#define MOD(id, n) xmlNodePtr n; int rc_ = get_node(&buf_modules, (id), &n)

/* ---- names and identification ---- */

static int name_get(const node_list *l, int id, char *out)
{
    xmlNodePtr n;
    int rc = get_node(l, id, &n);
    if (rc == NESI_UNKNOWN_DEVICE) {
        put(out, SB_CAP, "Unknown");
        return NESI_DEVICE_NOT_FOUND;
    }
    put(out, SB_CAP, "");
    if (rc)
        return rc;
    text_of(kid(n, "Type"), out, SB_CAP);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDeviceName(int DeviceId, char *ReturnDeviceName)
{
    return name_get(&buf_devices, DeviceId, ReturnDeviceName);
}

EXPORT int nesi_getModuleName(int ModuleId, char *ModuleName)
{
    return name_get(&buf_modules, ModuleId, ModuleName);
}

EXPORT int nesi_getDeviceInfoData(int DeviceId, char *DevicePhysics, char *DeviceType)
{
    DEV(DeviceId, n);
    put(DevicePhysics, SB_CAP, "");
    put(DeviceType, SB_CAP, "");
    if (rc_)
        return rc_;
    attr_of(n, "Physics", DevicePhysics, SB_CAP);
    text_of(kid(n, "GroupType"), DeviceType, SB_CAP);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getModuleInfoData(int ModuleId, int *ModulePdoGroup, char *ModuleClass, char *ModuleType)
{
    MOD(ModuleId, n);
    xmlNodePtr type = kid(n, "Type");
    SETI(ModulePdoGroup, 0);
    put(ModuleClass, SB_CAP, "");
    put(ModuleType, SB_CAP, "");
    if (rc_)
        return rc_;
    SETI(ModulePdoGroup, attr_num(type, "ModulePdoGroup", 0));
    attr_of(type, "ModuleClass", ModuleClass, SB_CAP);
    text_of(type, ModuleType, SB_CAP);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDeviceLogicReadWriteMode(int DeviceId, int *LogicReadWriteMode)
{
    DEV(DeviceId, n);
    SETI(LogicReadWriteMode, 0);
    if (rc_)
        return rc_;
    SETI(LogicReadWriteMode, attr_num(kid(n, "Type"), "UseLrdLwr", 0));
    return NESI_NO_ERROR;
}

/* ---- FMMUs and sync managers ---- */

EXPORT int nesi_getDeviceFmmuCount(int DeviceId, int *FmmuNumber)
{
    DEV(DeviceId, n);
    SETI(FmmuNumber, rc_ ? 0 : kids(n, "Fmmu"));
    return rc_;
}

EXPORT int nesi_getDeviceFmmuInfoData(int DeviceId, int SyncManagerIndex, char *Name, int *OpOnly)
{
    DEV(DeviceId, n);
    xmlNodePtr f = kid_n(n, "Fmmu", SyncManagerIndex);
    put(Name, SB_CAP, "");
    SETI(OpOnly, 0);
    if (rc_)
        return rc_;
    if (!f)
        return NESI_INVALID_DEVICE_ID;
    text_of(f, Name, SB_CAP);
    SETI(OpOnly, attr_num(f, "OpOnly", 0));
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDeviceSyncManagerCount(int DeviceId, int *SyncManagerNumber)
{
    DEV(DeviceId, n);
    SETI(SyncManagerNumber, rc_ ? 0 : kids(n, "Sm"));
    return rc_;
}

EXPORT int nesi_getDeviceSyncManagerInfoData(int DeviceId, int SyncManagerIndex, char *Type, int *Enable,
                                             int *ControlByte, int *StartAddress, int *DefaultSize)
{
    DEV(DeviceId, n);
    xmlNodePtr sm = kid_n(n, "Sm", SyncManagerIndex);
    put(Type, SB_CAP, "");
    SETI(Enable, 0);
    SETI(ControlByte, 0);
    SETI(StartAddress, 0);
    SETI(DefaultSize, 0);
    if (rc_)
        return rc_;
    if (!sm)
        return NESI_INVALID_DEVICE_ID;
    text_of(sm, Type, SB_CAP);
    SETI(Enable, attr_num(sm, "Enable", 0));
    SETI(ControlByte, attr_num(sm, "ControlByte", 0));
    SETI(StartAddress, attr_num(sm, "StartAddress", 0));
    SETI(DefaultSize, attr_num(sm, "DefaultSize", 0));
    return NESI_NO_ERROR;
}

/* ---- PDOs (devices and modules share the code) ---- */

static int pdo_count(xmlNodePtr n, int rc, int *Rx, int *Tx)
{
    SETI(Rx, rc ? 0 : kids(n, "RxPdo"));
    SETI(Tx, rc ? 0 : kids(n, "TxPdo"));
    return rc;
}

static int pdo_info(xmlNodePtr n, int rc, const char *kind, int idx, int *EntryCount, int *Sm,
                    int *Mandatory, int *Fixed, int *Index, char *PdoName)
{
    xmlNodePtr p = kid_n(n, kind, idx);
    SETI(EntryCount, 0);
    SETI(Sm, -1);
    SETI(Mandatory, 0);
    SETI(Fixed, 0);
    SETI(Index, 0);
    put(PdoName, SB_CAP, "");
    if (rc)
        return rc;
    if (!p)
        return NESI_INVALID_DEVICE_ID;
    SETI(EntryCount, kids(p, "Entry"));
    SETI(Sm, attr_num(p, "Sm", -1));
    SETI(Mandatory, attr_num(p, "Mandatory", 0));
    SETI(Fixed, attr_num(p, "Fixed", 0));
    SETI(Index, kid_num(p, "Index", 0));
    text_of(name_kid(p), PdoName, SB_CAP);
    return NESI_NO_ERROR;
}

static int pdo_entry(xmlNodePtr n, int rc, const char *kind, int pdo, int idx, int *BitLen, char *DataType,
                     int *Index, int *SubIndex, char *Name)
{
    xmlNodePtr e = kid_n(kid_n(n, kind, pdo), "Entry", idx);
    SETI(BitLen, 0);
    put(DataType, SB_CAP, "");
    SETI(Index, 0);
    SETI(SubIndex, 0);
    put(Name, SB_CAP, "");
    if (rc)
        return rc;
    if (!e)
        return NESI_INVALID_DEVICE_ID;
    SETI(BitLen, kid_num(e, "BitLen", 0));
    text_of(kid(e, "DataType"), DataType, SB_CAP);
    SETI(Index, kid_num(e, "Index", 0));
    SETI(SubIndex, kid_num(e, "SubIndex", 0));
    text_of(name_kid(e), Name, SB_CAP);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDevicePdoCount(int DeviceId, int *RxPdoCount, int *TxPdoCount)
{
    DEV(DeviceId, n);
    return pdo_count(n, rc_, RxPdoCount, TxPdoCount);
}

EXPORT int nesi_getModulePdoCount(int MoudleId, int *RxPdoCount, int *TxPdoCount)
{
    MOD(MoudleId, n);
    return pdo_count(n, rc_, RxPdoCount, TxPdoCount);
}

EXPORT int nesi_getDeviceRxPdoInfoData(int DeviceId, int RxPdoIndex, int *RxPdoEntryCount, int *Sm, int *Mandatory,
                                       int *Fixed, int *Index, char *PdoName)
{
    DEV(DeviceId, n);
    return pdo_info(n, rc_, "RxPdo", RxPdoIndex, RxPdoEntryCount, Sm, Mandatory, Fixed, Index, PdoName);
}

EXPORT int nesi_getDeviceTxPdoInfoData(int DeviceId, int TxPdoIndex, int *TxPdoEntryCount, int *Sm, int *Mandatory,
                                       int *Fixed, int *Index, char *PdoName)
{
    DEV(DeviceId, n);
    return pdo_info(n, rc_, "TxPdo", TxPdoIndex, TxPdoEntryCount, Sm, Mandatory, Fixed, Index, PdoName);
}

EXPORT int nesi_getModuleRxPdoInfoData(int ModuleId, int RxPdoIndex, int *RxPdoEntryCount, int *Sm, int *Mandatory,
                                       int *Fixed, int *Index, char *PdoName)
{
    MOD(ModuleId, n);
    return pdo_info(n, rc_, "RxPdo", RxPdoIndex, RxPdoEntryCount, Sm, Mandatory, Fixed, Index, PdoName);
}

EXPORT int nesi_getModuleTxPdoInfoData(int ModuleId, int TxPdoIndex, int *TxPdoEntryCount, int *Sm, int *Mandatory,
                                       int *Fixed, int *Index, char *PdoName)
{
    MOD(ModuleId, n);
    return pdo_info(n, rc_, "TxPdo", TxPdoIndex, TxPdoEntryCount, Sm, Mandatory, Fixed, Index, PdoName);
}

EXPORT int nesi_getDeviceRxPdoEntryInfoData(int DeviceId, int RxPdoIndex, int RxPdoEntryIndex, int *EntryBitLen,
                                            char *EntryDataType, int *EntryIndex, int *EntrySubIndex, char *EntryName)
{
    DEV(DeviceId, n);
    return pdo_entry(n, rc_, "RxPdo", RxPdoIndex, RxPdoEntryIndex, EntryBitLen, EntryDataType, EntryIndex,
                     EntrySubIndex, EntryName);
}

EXPORT int nesi_getDeviceTxPdoEntryInfoData(int DeviceId, int TxPdoIndex, int TxPdoEntryIndex, int *EntryBitLen,
                                            char *EntryDataType, int *EntryIndex, int *EntrySubIndex, char *EntryName)
{
    DEV(DeviceId, n);
    return pdo_entry(n, rc_, "TxPdo", TxPdoIndex, TxPdoEntryIndex, EntryBitLen, EntryDataType, EntryIndex,
                     EntrySubIndex, EntryName);
}

EXPORT int nesi_getModuleRxPdoEntryInfoData(int ModuleId, int RxPdoIndex, int RxPdoEntryIndex, int *EntryBitLen,
                                            char *EntryDataType, int *EntryIndex, int *EntrySubIndex, char *EntryName)
{
    MOD(ModuleId, n);
    return pdo_entry(n, rc_, "RxPdo", RxPdoIndex, RxPdoEntryIndex, EntryBitLen, EntryDataType, EntryIndex,
                     EntrySubIndex, EntryName);
}

EXPORT int nesi_getModuleTxPdoEntryInfoData(int ModuleId, int TxPdoIndex, int TxPdoEntryIndex, int *EntryBitLen,
                                            char *EntryDataType, int *EntryIndex, int *EntrySubIndex, char *EntryName)
{
    MOD(ModuleId, n);
    return pdo_entry(n, rc_, "TxPdo", TxPdoIndex, TxPdoEntryIndex, EntryBitLen, EntryDataType, EntryIndex,
                     EntrySubIndex, EntryName);
}

/* ---- mailbox ---- */

EXPORT int nesi_getMailBoxInfo(int DeviceId, int *PdoAssign, int *PdoConfig, int *SdoInfo, int *CompleteAccess,
                               int *SegmentedSdo, int *InitCmdCnt)
{
    DEV(DeviceId, n);
    xmlNodePtr coe = path(n, "Mailbox/CoE");
    SETI(PdoAssign, 0);
    SETI(PdoConfig, 0);
    SETI(SdoInfo, 0);
    SETI(CompleteAccess, 0);
    SETI(SegmentedSdo, 0);
    SETI(InitCmdCnt, 0);
    if (rc_)
        return rc_;
    if (!coe)
        return NESI_NO_ERROR;
    SETI(PdoAssign, attr_num(coe, "PdoAssign", 0));
    SETI(PdoConfig, attr_num(coe, "PdoConfig", 0));
    SETI(SdoInfo, attr_num(coe, "SdoInfo", 0));
    SETI(CompleteAccess, attr_num(coe, "CompleteAccess", 0));
    SETI(SegmentedSdo, attr_num(coe, "SegmentedSdo", 0));
    SETI(InitCmdCnt, kids(coe, "InitCmd"));
    return NESI_NO_ERROR;
}

EXPORT int nesi_getMailBoxInitCmdData(int DeviceId, int InitCmdIndex, char *Transition, char *Comment, char *Data,
                                      int *Index, int *SubIndex)
{
    DEV(DeviceId, n);
    xmlNodePtr ic = kid_n(path(n, "Mailbox/CoE"), "InitCmd", InitCmdIndex), c;
    char all[SB_CAP], one[SB_CAP];
    put(Transition, SB_CAP, "");
    put(Comment, SB_CAP, "");
    put(Data, SB_CAP, "");
    SETI(Index, 0);
    SETI(SubIndex, 0);
    if (rc_)
        return rc_;
    if (!ic)
        return NESI_INVALID_DEVICE_ID;
    /* several Transition elements come back separated by blanks, e.g. "PS" or "IP PS" */
    all[0] = '\0';
    for (c = ic->children; c; c = c->next) {
        if (!is_el(c, "Transition"))
            continue;
        text_of(c, one, sizeof one);
        if (strlen(all) + strlen(one) + 2 > sizeof all)
            break;
        if (all[0])
            strcat(all, " ");
        strcat(all, one);
    }
    put(Transition, SB_CAP, all);
    text_of(kid(ic, "Comment"), Comment, SB_CAP);
    text_of(kid(ic, "Data"), Data, SB_CAP);
    SETI(Index, kid_num(ic, "Index", 0));
    SETI(SubIndex, kid_num(ic, "SubIndex", 0));
    return NESI_NO_ERROR;
}

/* ---- profile and dictionary ---- */

/* Profile/Dictionary of a device: the first Profile that has one. */
static xmlNodePtr dictionary(xmlNodePtr n)
{
    xmlNodePtr c;
    if (!n)
        return NULL;
    for (c = n->children; c; c = c->next)
        if (is_el(c, "Profile") && kid(c, "Dictionary"))
            return kid(c, "Dictionary");
    return NULL;
}

static xmlNodePtr dict_datatype(xmlNodePtr n, int i)
{
    return kid_n(path(dictionary(n), "DataTypes"), "DataType", i);
}

static xmlNodePtr dict_object(xmlNodePtr n, int i)
{
    return kid_n(path(dictionary(n), "Objects"), "Object", i);
}

EXPORT int nesi_getDictionary_DataTypeCount(int DeviceId, int *DataTypeCnt)
{
    DEV(DeviceId, n);
    SETI(DataTypeCnt, rc_ ? 0 : kids(path(dictionary(n), "DataTypes"), "DataType"));
    return rc_;
}

EXPORT int nesi_getDictionaryDataTypeData(int DeviceId, int DataTypeIndex, char *Name, int *BitSize, int *SubItemCnt)
{
    DEV(DeviceId, n);
    xmlNodePtr dt = dict_datatype(n, DataTypeIndex);
    put(Name, SB_CAP, "");
    SETI(BitSize, 0);
    SETI(SubItemCnt, 0);
    if (rc_)
        return rc_;
    if (!dt)
        return NESI_INVALID_DEVICE_ID;
    text_of(kid(dt, "Name"), Name, SB_CAP);
    SETI(BitSize, kid_num(dt, "BitSize", 0));
    SETI(SubItemCnt, kids(dt, "SubItem"));
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDictionaryDataType_SubIteimData(int DeviceId, int DataTypeIndex, int SubIndex, int *SubIdx,
                                                   char *Type, char *Name, int *BitSize, int *BitOffset,
                                                   char *Flag_Access)
{
    DEV(DeviceId, n);
    xmlNodePtr si = kid_n(dict_datatype(n, DataTypeIndex), "SubItem", SubIndex);
    SETI(SubIdx, 0);
    put(Type, SB_CAP, "");
    put(Name, SB_CAP, "");
    SETI(BitSize, 0);
    SETI(BitOffset, 0);
    put(Flag_Access, SB_CAP, "");
    if (rc_)
        return rc_;
    if (!si)
        return NESI_INVALID_DEVICE_ID;
    SETI(SubIdx, kid_num(si, "SubIdx", 0));
    text_of(kid(si, "Type"), Type, SB_CAP);
    text_of(kid(si, "Name"), Name, SB_CAP);
    SETI(BitSize, kid_num(si, "BitSize", 0));
    SETI(BitOffset, kid_num(si, "BitOffs", 0));
    text_of(path(si, "Flags/Access"), Flag_Access, SB_CAP);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDictionary_ObjectCount(int DeviceId, int *ObjCnt)
{
    DEV(DeviceId, n);
    SETI(ObjCnt, rc_ ? 0 : kids(path(dictionary(n), "Objects"), "Object"));
    return rc_;
}

EXPORT int nesi_getDictionaryObjectData(int DeviceId, int ObjectIndex, int *SubItemCnt, int *ObjIndex,
                                        int *ObjDefaultValue, char *Type, char *Name, int *BitSize,
                                        char *Flag_Access)
{
    DEV(DeviceId, n);
    xmlNodePtr o = dict_object(n, ObjectIndex);
    SETI(SubItemCnt, 0);
    SETI(ObjIndex, 0);
    SETI(ObjDefaultValue, 0);
    put(Type, SB_CAP, "");
    put(Name, SB_CAP, "");
    SETI(BitSize, 0);
    put(Flag_Access, SB_CAP, "");
    if (rc_)
        return rc_;
    if (!o)
        return NESI_INVALID_DEVICE_ID;
    SETI(SubItemCnt, kids(kid(o, "Info"), "SubItem"));
    SETI(ObjIndex, kid_num(o, "Index", 0));
    SETI(ObjDefaultValue, default_data(path(o, "Info/DefaultData")));
    text_of(kid(o, "Type"), Type, SB_CAP);
    text_of(name_kid(o), Name, SB_CAP);
    SETI(BitSize, kid_num(o, "BitSize", 0));
    text_of(path(o, "Flags/Access"), Flag_Access, SB_CAP);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDictionaryObjectSubItemData(int DeviceId, int ObjectIndex, int SubIndex, char *Name,
                                               int *DefaultValue)
{
    DEV(DeviceId, n);
    xmlNodePtr si = kid_n(kid(dict_object(n, ObjectIndex), "Info"), "SubItem", SubIndex);
    put(Name, SB_CAP, "");
    SETI(DefaultValue, 0);
    if (rc_)
        return rc_;
    if (!si)
        return NESI_INVALID_DEVICE_ID;
    text_of(name_kid(si), Name, SB_CAP);
    SETI(DefaultValue, default_data(path(si, "Info/DefaultData")));
    return NESI_NO_ERROR;
}

/* ProfileNo: Profile/ProfileNo of the first Profile that has one, else the first
 * Profile/ChannelInfo/ProfileNo, else 0. */
static int32_t profile_no(xmlNodePtr n)
{
    xmlNodePtr c, ci;
    for (c = n ? n->children : NULL; c; c = c->next)
        if (is_el(c, "Profile") && kid(c, "ProfileNo"))
            return kid_num(c, "ProfileNo", 0);
    for (c = n ? n->children : NULL; c; c = c->next)
        if (is_el(c, "Profile") && (ci = kid(c, "ChannelInfo")) != NULL)
            return kid_num(ci, "ProfileNo", 0);
    return 0;
}

EXPORT int nesi_getProfileNo(int DeviceId, int *ProfileNo)
{
    DEV(DeviceId, n);
    SETI(ProfileNo, rc_ ? 0 : profile_no(n));
    return rc_;
}

EXPORT int nesi_getModuleProfileNo(int ModuleId, int *ProfileNo)
{
    MOD(ModuleId, n);
    SETI(ProfileNo, rc_ ? 0 : profile_no(n));
    return rc_;
}

/* i-th Profile/ChannelInfo over all Profile elements of the device. */
static xmlNodePtr channel_info(xmlNodePtr n, int i, int *count)
{
    xmlNodePtr c, ci;
    int k = 0;
    for (c = n ? n->children : NULL; c; c = c->next) {
        if (!is_el(c, "Profile"))
            continue;
        for (ci = c->children; ci; ci = ci->next)
            if (is_el(ci, "ChannelInfo")) {
                if (k == i)
                    return ci;
                k++;
            }
    }
    if (count)
        *count = k;
    return NULL;
}

EXPORT int nesi_getChannelInfoCnt(int DeviceId, int *CH_Cnt)
{
    DEV(DeviceId, n);
    int cnt = 0;
    if (!rc_)
        channel_info(n, -1, &cnt);
    SETI(CH_Cnt, cnt);
    return rc_;
}

EXPORT int nesi_getChannelInfoData(int DeviceId, int CH_Index, int *ProfileNo, int *AddInfo)
{
    DEV(DeviceId, n);
    xmlNodePtr ci = (rc_ || CH_Index < 0) ? NULL : channel_info(n, CH_Index, NULL);
    SETI(ProfileNo, 0);
    SETI(AddInfo, 0);
    if (rc_)
        return rc_;
    if (!ci)
        return NESI_INVALID_DEVICE_ID;
    SETI(ProfileNo, kid_num(ci, "ProfileNo", 0));
    SETI(AddInfo, kid_num(ci, "AddInfo", 0));
    return NESI_NO_ERROR;
}

/* ---- distributed clocks and EEPROM ---- */

EXPORT int nesi_getDC_OpModeCount(int DeviceId, int *OpModeCnt)
{
    DEV(DeviceId, n);
    SETI(OpModeCnt, rc_ ? 0 : kids(kid(n, "Dc"), "OpMode"));
    return rc_;
}

EXPORT int nesi_getDC_OpModeData(int DeviceId, int OpModeIndex, char *Name, char *Desc, int *AssignActivate,
                                 int *CycleTimeSync0, int *ShiftTimeSync0)
{
    DEV(DeviceId, n);
    xmlNodePtr om = kid_n(kid(n, "Dc"), "OpMode", OpModeIndex);
    put(Name, SB_CAP, "");
    put(Desc, SB_CAP, "");
    SETI(AssignActivate, 0);
    SETI(CycleTimeSync0, 0);
    SETI(ShiftTimeSync0, 0);
    if (rc_)
        return rc_;
    if (!om)
        return NESI_INVALID_DEVICE_ID;
    text_of(kid(om, "Name"), Name, SB_CAP);
    text_of(kid(om, "Desc"), Desc, SB_CAP);
    SETI(AssignActivate, kid_num(om, "AssignActivate", 0));
    SETI(CycleTimeSync0, kid_num(om, "CycleTimeSync0", 0));
    SETI(ShiftTimeSync0, kid_num(om, "ShiftTimeSync0", 0));
    return NESI_NO_ERROR;
}

EXPORT int nesi_getEEPROM_Data(int DeviceId, int *ByteSize, char *ConfigData, char *BootStrap)
{
    DEV(DeviceId, n);
    xmlNodePtr e = kid(n, "Eeprom");
    SETI(ByteSize, 0);
    put(ConfigData, SB_CAP, "");
    put(BootStrap, SB_CAP, "");
    if (rc_)
        return rc_;
    SETI(ByteSize, kid_num(e, "ByteSize", 0));
    text_of(kid(e, "ConfigData"), ConfigData, SB_CAP);
    text_of(kid(e, "BootStrap"), BootStrap, SB_CAP);
    return NESI_NO_ERROR;
}

/* ---- slots (modular devices) ---- */

EXPORT int nesi_getDeviceSlots(int DeviceId, char *SlotName, char *IdentifyModuleBy, int *MaxInstances,
                               int *MinInstances, int *SlotPdoInc, int *SlotIdxInc, int *ModuleClassCnt,
                               int *ModulePdoGroupCnt)
{
    DEV(DeviceId, n);
    xmlNodePtr slots = kid(n, "Slots"), slot = kid(slots, "Slot");
    put(SlotName, SB_CAP, "");
    put(IdentifyModuleBy, SB_CAP, "");
    SETI(MaxInstances, 0);
    SETI(MinInstances, 0);
    SETI(SlotPdoInc, 0);
    SETI(SlotIdxInc, 0);
    SETI(ModuleClassCnt, 0);
    SETI(ModulePdoGroupCnt, 0);
    if (rc_ || !slots)
        return rc_;
    text_of(name_kid(slot), SlotName, SB_CAP);
    attr_of(slots, "IdentifyModuleBy", IdentifyModuleBy, SB_CAP);
    SETI(MaxInstances, attr_num(slot, "MaxInstances", 0));
    SETI(MinInstances, attr_num(slot, "MinInstances", 0));
    SETI(SlotPdoInc, attr_num(slots, "SlotPdoIncrement", attr_num(slot, "SlotPdoIncrement", 0)));
    SETI(SlotIdxInc, attr_num(slots, "SlotIndexIncrement", attr_num(slot, "SlotIndexIncrement", 0)));
    SETI(ModuleClassCnt, kids(slot, "ModuleClass"));
    SETI(ModulePdoGroupCnt, kids(slots, "ModulePdoGroup"));
    return NESI_NO_ERROR;
}

/* Slot/ModuleClass[i]: the class is the Class attribute or else the element's text; the name is
 * its Name child, else its Name attribute, else the text (when Class is an attribute), else the
 * class. */
EXPORT int nesi_getDeviceSlotsModuleClass(int DeviceId, int ModuleClassIndex, char *ModuleClassName,
                                          char *ModuleClass)
{
    DEV(DeviceId, n);
    xmlNodePtr mc = kid_n(path(n, "Slots/Slot"), "ModuleClass", ModuleClassIndex);
    char cls[SB_CAP], nm[SB_CAP];
    put(ModuleClassName, SB_CAP, "");
    put(ModuleClass, SB_CAP, "");
    if (rc_)
        return rc_;
    if (!mc)
        return NESI_INVALID_DEVICE_ID;
    if (attr_of(mc, "Class", cls, sizeof cls)) {
        if (!text_of(name_kid(mc), nm, sizeof nm) && !attr_of(mc, "Name", nm, sizeof nm))
            text_of(mc, nm, sizeof nm);
    } else {
        text_of(mc, cls, sizeof cls);
        if (!text_of(name_kid(mc), nm, sizeof nm) && !attr_of(mc, "Name", nm, sizeof nm))
            put(nm, sizeof nm, cls);
    }
    if (!nm[0])
        put(nm, sizeof nm, cls);
    put(ModuleClassName, SB_CAP, nm);
    put(ModuleClass, SB_CAP, cls);
    return NESI_NO_ERROR;
}

EXPORT int nesi_getDeviceSlotsModulePdoGroup(int DeviceId, int ModulePdoGroupIndex, int *Alignment, int *RxPdo,
                                             int *TxPdo)
{
    DEV(DeviceId, n);
    xmlNodePtr g = kid_n(kid(n, "Slots"), "ModulePdoGroup", ModulePdoGroupIndex);
    SETI(Alignment, 0);
    SETI(RxPdo, 0);
    SETI(TxPdo, 0);
    if (rc_)
        return rc_;
    if (!g)
        return NESI_INVALID_DEVICE_ID;
    SETI(Alignment, attr_num(g, "Alignment", 0));
    SETI(RxPdo, attr_num(g, "RxPdo", 0));
    SETI(TxPdo, attr_num(g, "TxPdo", 0));
    return NESI_NO_ERROR;
}

/* ---------------------------------------------------------------------------------------------
 * ENI part
 * ------------------------------------------------------------------------------------------- */

static xmlDocPtr eni;

static const char *const TRANS_NAMES[] = {
    "IP", "PS", "PI", "SP", "SO", "SI", "OS", "OP", "OI", "IB", "BI", "II", "PP", "SS"
};
#define N_TRANS_NAMES ((int)(sizeof TRANS_NAMES / sizeof TRANS_NAMES[0]))

/* Child order of the elements the writer creates (ETG.2100-like). */
static const char *const ORD_CONFIG[] = { "Master", "Slave", "Cyclic", "ProcessImage", NULL };
static const char *const ORD_MASTER[] = { "Info", "MailboxStates", "EoE", "InitCmds", NULL };
static const char *const ORD_SLAVE[] = { "Info", "ProcessData", "Mailbox", "InitCmds", "PreviousPort", "DC", NULL };
static const char *const ORD_PD[] = { "Send", "Recv", "Sm0", "Sm1", "Sm2", "Sm3", "Sm4", "Sm5", "Sm6", "Sm7",
                                      "TxPdo", "RxPdo", NULL };
static const char *const ORD_MBX[] = { "Send", "Recv", "Bootstrap", "Protocol", "CoE", NULL };
static const char *const ORD_PI[] = { "Inputs", "Outputs", NULL };

static int rank(const char *const *order, const xmlChar *name)
{
    int i;
    for (i = 0; order[i]; i++)
        if (strcmp(order[i], (const char *)name) == 0)
            return i;
    return i;
}

/* Adds a new empty element name to parent, after the last child that comes before or with it in
 * order (order NULL: at the end). */
static xmlNodePtr add_el(xmlNodePtr parent, const char *name, const char *const *order)
{
    xmlNodePtr n = xmlNewNode(NULL, (const xmlChar *)name), c, after = NULL, first = NULL;
    int r;
    if (!n)
        return NULL;
    if (!order)
        return xmlAddChild(parent, n);
    r = rank(order, n->name);
    for (c = parent->children; c; c = c->next) {
        if (c->type != XML_ELEMENT_NODE)
            continue;
        if (!first)
            first = c;
        if (rank(order, c->name) <= r)
            after = c;
    }
    if (after)
        return xmlAddNextSibling(after, n);
    if (first)
        return xmlAddPrevSibling(first, n);
    return xmlAddChild(parent, n);
}

static void remove_el(xmlNodePtr parent, const char *name)
{
    xmlNodePtr old;
    while ((old = kid(parent, name)) != NULL) {
        xmlUnlinkNode(old);
        xmlFreeNode(old);
    }
}

/* Replaces (or creates) the element name of parent, keeping the order. */
static xmlNodePtr set_el(xmlNodePtr parent, const char *name, const char *const *order)
{
    remove_el(parent, name);
    return add_el(parent, name, order);
}

static xmlNodePtr get_el(xmlNodePtr parent, const char *name, const char *const *order)
{
    xmlNodePtr n = kid(parent, name);
    return n ? n : add_el(parent, name, order);
}

static xmlNodePtr add_txt(xmlNodePtr parent, const char *name, const char *text)
{
    return xmlNewTextChild(parent, NULL, (const xmlChar *)name, (const xmlChar *)(text ? text : ""));
}

static xmlNodePtr add_int(xmlNodePtr parent, const char *name, long long v)
{
    char b[32];
    snprintf(b, sizeof b, "%lld", v);
    return add_txt(parent, name, b);
}

static xmlNodePtr add_hex(xmlNodePtr parent, const char *name, uint32_t v)
{
    char b[32];
    snprintf(b, sizeof b, "#x%04X", (unsigned)v);
    return add_txt(parent, name, b);
}

static void set_attr_int(xmlNodePtr n, const char *name, long long v)
{
    char b[32];
    snprintf(b, sizeof b, "%lld", v);
    xmlSetProp(n, (const xmlChar *)name, (const xmlChar *)b);
}

static xmlDocPtr new_eni_doc(void)
{
    xmlDocPtr d = xmlNewDoc((const xmlChar *)"1.0");
    xmlNodePtr root = xmlNewNode(NULL, (const xmlChar *)"EtherCATConfig"), cfg;
    xmlSetProp(root, (const xmlChar *)"Version", (const xmlChar *)"1.3");
    xmlDocSetRootElement(d, root);
    cfg = xmlNewChild(root, NULL, (const xmlChar *)"Config", NULL);
    xmlNewChild(cfg, NULL, (const xmlChar *)"Master", NULL);
    return d;
}

/* Config element of the global document, created empty when there is none. */
static xmlNodePtr config(void)
{
    init_parser_once();
    if (!eni)
        eni = new_eni_doc();
    return kid(xmlDocGetRootElement(eni), "Config");
}

static xmlNodePtr master(void)
{
    return get_el(config(), "Master", ORD_CONFIG);
}

static xmlNodePtr current_slave(void)
{
    return last_kid(config(), "Slave");
}

/* Read side: Config of the document or NULL (no document yet: nothing to read). */
static xmlNodePtr config_ro(void)
{
    return eni ? kid(xmlDocGetRootElement(eni), "Config") : NULL;
}

EXPORT void neni_resetEniDataStruct(void)
{
    init_parser_once();
    if (eni)
        xmlFreeDoc(eni);
    eni = new_eni_doc();
}

EXPORT int neni_parser(const char *FileName)
{
    int rc;
    xmlDocPtr doc = read_xml(FileName, &rc);
    xmlNodePtr root;
    if (rc == 1)
        return EXCP_OPEN_FILE;
    if (!doc)
        return EXCP_XML_PARSE_FAILED;
    root = xmlDocGetRootElement(doc);
    if (!is_el(root, "EtherCATConfig") || !kid(root, "Config")) {
        xmlFreeDoc(doc);
        return EXCP_XML_PARSE_FAILED;
    }
    if (eni)
        xmlFreeDoc(eni);
    eni = doc;
    return EXCP_SUCCESS;
}

EXPORT int neni_outputEniXmlFile(const char *FileName)
{
    FILE *f;
    xmlOutputBufferPtr out;
    int n;
    config();
    if (!FileName || !*FileName)
        return EXCP_OPEN_FILE;
    /* the file is opened here so that a bad path is reported by the return code only */
    f = fopen(FileName, "wb");
    if (!f)
        return EXCP_OPEN_FILE;
    out = xmlOutputBufferCreateFile(f, xmlFindCharEncodingHandler("UTF-8"));
    n = out ? xmlSaveFormatFileTo(out, eni, "UTF-8", 1) : -1;   /* closes out, not f */
    if (fclose(f) != 0 || n < 0)
        return EXCP_OPEN_FILE;
    return EXCP_SUCCESS;
}

/* ---- hex byte strings (MAC addresses, EtherType) ---- */

static void bytes_to_hex(const uint8_t *b, int n, char *out)
{
    int i;
    for (i = 0; i < n; i++)
        sprintf(out + 2 * i, "%02x", b[i]);
    out[2 * n] = '\0';
}

/* Reads up to n bytes of hex digits (separators such as ':' or '-' are skipped). */
static void hex_to_bytes(const char *s, uint8_t *b, int n)
{
    int i = 0, hi = -1;
    memset(b, 0, (size_t)n);
    for (; *s && i < n; s++) {
        int v;
        if (!isxdigit((unsigned char)*s))
            continue;
        v = isdigit((unsigned char)*s) ? *s - '0' : (tolower((unsigned char)*s) - 'a' + 10);
        if (hi < 0)
            hi = v;
        else {
            b[i++] = (uint8_t)(hi << 4 | v);
            hi = -1;
        }
    }
}

/* ---- master ---- */

EXPORT int neni_setMasterInfo(const InfoDataEx *PInfo)
{
    xmlNodePtr info;
    char tmp[STR_CAP + 1], hex[16];
    if (!PInfo)
        return EXCP_ENTRY_NOT_EXIST;
    info = set_el(master(), "Info", ORD_MASTER);
    add_txt(info, "Name", fixstr(PInfo->Name, STR_CAP, tmp));
    bytes_to_hex(PInfo->Destination, 6, hex);
    add_txt(info, "Destination", hex);
    bytes_to_hex(PInfo->Source, 6, hex);
    add_txt(info, "Source", hex);
    bytes_to_hex(PInfo->EtherType, 2, hex);
    add_txt(info, "EtherType", hex);
    return EXCP_SUCCESS;
}

EXPORT int neni_getMasterInfo2(InfoDataEx *pInfo)
{
    xmlNodePtr info = path(config_ro(), "Master/Info");
    char b[STR_CAP];
    if (!pInfo)
        return EXCP_ENTRY_NOT_EXIST;
    memset(pInfo, 0, sizeof *pInfo);
    if (!info)
        return EXCP_ENTRY_NOT_EXIST;
    text_of(kid(info, "Name"), pInfo->Name, STR_CAP);
    text_of(kid(info, "Destination"), b, sizeof b);
    hex_to_bytes(b, pInfo->Destination, 6);
    text_of(kid(info, "Source"), b, sizeof b);
    hex_to_bytes(b, pInfo->Source, 6);
    text_of(kid(info, "EtherType"), b, sizeof b);
    hex_to_bytes(b, pInfo->EtherType, 2);
    return EXCP_SUCCESS;
}

EXPORT int neni_setMasterMailboxStates(int StartAddr, int Count)
{
    xmlNodePtr ms = set_el(master(), "MailboxStates", ORD_MASTER);
    add_int(ms, "StartAddr", StartAddr);
    add_int(ms, "Count", Count);
    return EXCP_SUCCESS;
}

EXPORT int neni_getMasterMailboxStates(int *StartAddress, int *Count)
{
    xmlNodePtr ms = path(config_ro(), "Master/MailboxStates");
    SETI(StartAddress, kid_num(ms, "StartAddr", 0));
    SETI(Count, kid_num(ms, "Count", 0));
    return EXCP_SUCCESS;
}

/* ---- init commands (master and slave) ---- */

/* Commands addressed by a slave position/address and a register offset (Adp/Ado); the others
 * (logical and unknown) carry a single Addr. */
static int cmd_uses_adp(int cmd)
{
    return (cmd >= 1 && cmd <= 9) || cmd == 13 || cmd == 14;
}

static void write_cmd_addr(xmlNodePtr ic, int cmd, int32_t addr)
{
    if (cmd_uses_adp(cmd)) {
        add_int(ic, "Adp", ((uint32_t)addr >> 16) & 0xFFFF);
        add_int(ic, "Ado", (uint32_t)addr & 0xFFFF);
    } else
        add_int(ic, "Addr", (uint32_t)addr);
}

static int32_t read_cmd_addr(xmlNodePtr ic)
{
    if (kid(ic, "Addr"))
        return kid_num(ic, "Addr", 0);
    return (int32_t)(((uint32_t)kid_num(ic, "Adp", 0) & 0xFFFF) << 16 | ((uint32_t)kid_num(ic, "Ado", 0) & 0xFFFF));
}

static int write_transitions(xmlNodePtr ic, const uint16_t *t, int n)
{
    int i;
    for (i = 0; i < n; i++) {
        if (t[i] < N_TRANS_NAMES)
            add_txt(ic, "Transition", TRANS_NAMES[t[i]]);
        else
            add_int(ic, "Transition", t[i]);
    }
    return EXCP_SUCCESS;
}

static int append_init_cmd(xmlNodePtr initcmds, const ECatCmdTypeEx *c)
{
    xmlNodePtr ic;
    char tmp[STR_CAP + 1];
    if (!c)
        return EXCP_ENTRY_NOT_EXIST;
    if (c->TransArrLen < 0 || c->TransArrLen > MAX_TRANS)
        return EXCP_TRANSITION_LEN;
    ic = xmlNewChild(initcmds, NULL, (const xmlChar *)"InitCmd", NULL);
    write_transitions(ic, c->Transition, c->TransArrLen);
    if (c->BeforeSlave)
        add_int(ic, "BeforeSlave", c->BeforeSlave);
    if (fixlen(c->Comment, STR_CAP))
        add_txt(ic, "Comment", fixstr(c->Comment, STR_CAP, tmp));
    if (c->Requires == 1)
        add_txt(ic, "Requires", "frame");
    else if (c->Requires == 2)
        add_txt(ic, "Requires", "cycle");
    else if (c->Requires)
        add_int(ic, "Requires", c->Requires);
    add_int(ic, "Cmd", c->Cmd);
    write_cmd_addr(ic, c->Cmd, c->Addr);
    if (fixlen(c->Data, STR_CAP))
        add_txt(ic, "Data", fixstr(c->Data, STR_CAP, tmp));
    if (c->DataLength)
        add_int(ic, "DataLength", c->DataLength);
    add_int(ic, "Cnt", c->Cnt);
    add_int(ic, "Retries", c->Retries);
    if (c->Validate.isExist || c->Validate.isMaskExist || c->Validate.ValiTimeout) {
        xmlNodePtr v = xmlNewChild(ic, NULL, (const xmlChar *)"Validate", NULL);
        if (c->Validate.isExist)
            add_txt(v, "Data", fixstr(c->Validate.Data, STR_CAP, tmp));
        if (c->Validate.isMaskExist)
            add_txt(v, "DataMask", fixstr(c->Validate.DataMask, STR_CAP, tmp));
        add_int(v, "Timeout", c->Validate.ValiTimeout);
    }
    return EXCP_SUCCESS;
}

static int read_init_cmd(xmlNodePtr ic, ECatCmdTypeEx *c)
{
    xmlNodePtr t, v;
    char b[STR_CAP];
    int n = 0, i;
    memset(c, 0, sizeof *c);
    for (t = ic->children; t; t = t->next) {
        if (!is_el(t, "Transition"))
            continue;
        if (n >= MAX_TRANS)
            return EXCP_TRANSITION_LEN;
        text_of(t, b, sizeof b);
        for (i = 0; i < N_TRANS_NAMES && strcasecmp(b, TRANS_NAMES[i]) != 0; i++)
            ;
        c->Transition[n++] = (uint16_t)(i < N_TRANS_NAMES ? i : num_or(b, 0));
    }
    c->TransArrLen = n;
    c->BeforeSlave = kid_num(ic, "BeforeSlave", 0);
    text_of(kid(ic, "Comment"), c->Comment, STR_CAP);
    if (text_of(kid(ic, "Requires"), b, sizeof b))
        c->Requires = strcasecmp(b, "frame") == 0 ? 1 : strcasecmp(b, "cycle") == 0 ? 2 : num_or(b, 0);
    c->Cmd = (uint8_t)kid_num(ic, "Cmd", 0);
    c->Addr = read_cmd_addr(ic);
    text_of(kid(ic, "Data"), c->Data, STR_CAP);
    c->DataLength = kid_num(ic, "DataLength", 0);
    c->Cnt = kid_num(ic, "Cnt", 0);
    c->Retries = kid_num(ic, "Retries", 0);
    if ((v = kid(ic, "Validate")) != NULL) {
        c->Validate.isExist = text_of(kid(v, "Data"), c->Validate.Data, STR_CAP);
        c->Validate.isMaskExist = text_of(kid(v, "DataMask"), c->Validate.DataMask, STR_CAP);
        c->Validate.ValiTimeout = kid_num(v, "Timeout", 0);
    }
    return EXCP_SUCCESS;
}

EXPORT int neni_pushMasterInitCmd(const ECatCmdTypeEx *PCmd)
{
    if (PCmd && (PCmd->TransArrLen < 0 || PCmd->TransArrLen > MAX_TRANS))
        return EXCP_TRANSITION_LEN;
    return append_init_cmd(get_el(master(), "InitCmds", ORD_MASTER), PCmd);
}

EXPORT int neni_getMasterInitCmdCounts(void)
{
    return kids(path(config_ro(), "Master/InitCmds"), "InitCmd");
}

EXPORT int neni_getMasterInitCmdEx(int Index, ECatCmdTypeEx *PECCmd)
{
    xmlNodePtr ic = kid_n(path(config_ro(), "Master/InitCmds"), "InitCmd", Index);
    if (!PECCmd)
        return EXCP_ENTRY_NOT_EXIST;
    if (!ic) {
        memset(PECCmd, 0, sizeof *PECCmd);
        return EXCP_ENTRY_NOT_EXIST;
    }
    return read_init_cmd(ic, PECCmd);
}

/* ---- slaves ---- */

EXPORT int neni_pushSlave(const SlaveInfoDataEx *PInfo)
{
    xmlNodePtr slave, info;
    char tmp[STR_CAP + 1], phys[5];
    size_t n;
    if (!PInfo)
        return EXCP_ENTRY_NOT_EXIST;
    slave = add_el(config(), "Slave", ORD_CONFIG);
    info = xmlNewChild(slave, NULL, (const xmlChar *)"Info", NULL);
    add_txt(info, "Name", fixstr(PInfo->Name, STR_CAP, tmp));
    add_int(info, "PhysAddr", PInfo->PhysAddr);
    add_int(info, "AutoIncAddr", PInfo->AutoIncAddr);
    n = fixlen((const char *)PInfo->Physics, 4);
    memcpy(phys, PInfo->Physics, n);
    phys[n] = '\0';
    add_txt(info, "Physics", phys);
    add_int(info, "VendorId", (uint32_t)PInfo->VendorId);
    add_int(info, "ProductCode", (uint32_t)PInfo->ProductCode);
    add_int(info, "RevisionNo", (uint32_t)PInfo->RevisionNo);
    add_int(info, "SerialNo", (uint32_t)PInfo->SerialNo);
    if (fixlen(PInfo->ProductRevision, STR_CAP))
        add_txt(info, "ProductRevision", fixstr(PInfo->ProductRevision, STR_CAP, tmp));
    return EXCP_SUCCESS;
}

EXPORT int neni_getSlavesCount(void)
{
    return kids(config_ro(), "Slave");
}

EXPORT int neni_getSlaveInfoEx(int Index, SlaveInfoDataEx *PInfo)
{
    xmlNodePtr slave = kid_n(config_ro(), "Slave", Index), info = kid(slave, "Info");
    char b[8];
    if (!PInfo)
        return EXCP_SLAVE_INDEX;
    memset(PInfo, 0, sizeof *PInfo);
    if (!slave)
        return EXCP_SLAVE_INDEX;
    if (!info)
        return EXCP_ENTRY_NOT_EXIST;
    text_of(kid(info, "Name"), PInfo->Name, STR_CAP);
    PInfo->PhysAddr = kid_num(info, "PhysAddr", 0);
    PInfo->AutoIncAddr = kid_num(info, "AutoIncAddr", 0);
    text_of(kid(info, "Physics"), b, sizeof b);
    memcpy(PInfo->Physics, b, strnlen(b, 4));
    PInfo->VendorId = kid_num(info, "VendorId", 0);
    PInfo->ProductCode = kid_num(info, "ProductCode", 0);
    PInfo->RevisionNo = kid_num(info, "RevisionNo", 0);
    PInfo->SerialNo = kid_num(info, "SerialNo", 0);
    PInfo->Pdelay = 0;   /* no ENI element; the program fills it from the topology */
    text_of(kid(info, "ProductRevision"), PInfo->ProductRevision, STR_CAP);
    return EXCP_SUCCESS;
}

EXPORT int neni_pushSlaveInitCmd(const ECatCmdTypeEx *PCmd)
{
    xmlNodePtr s = current_slave();
    if (!s)
        return EXCP_SLAVE_EMPTY;
    if (PCmd && (PCmd->TransArrLen < 0 || PCmd->TransArrLen > MAX_TRANS))
        return EXCP_TRANSITION_LEN;
    return append_init_cmd(get_el(s, "InitCmds", ORD_SLAVE), PCmd);
}

/* ---- slave process data ---- */

EXPORT int neni_setSlave_ProcessData(int SendBitStart, int SendBitLength, int RecvBitStart, int RecvBitLength)
{
    xmlNodePtr s = current_slave(), pd, e;
    if (!s)
        return EXCP_SLAVE_EMPTY;
    /* Send (outputs) and Recv (inputs) are written only when they have a length */
    pd = get_el(s, "ProcessData", ORD_SLAVE);
    set_el(pd, "Send", ORD_PD);
    set_el(pd, "Recv", ORD_PD);
    if (SendBitLength > 0) {
        e = kid(pd, "Send");
        add_int(e, "BitStart", SendBitStart);
        add_int(e, "BitLength", SendBitLength);
    } else
        remove_el(pd, "Send");
    if (RecvBitLength > 0) {
        e = kid(pd, "Recv");
        add_int(e, "BitStart", RecvBitStart);
        add_int(e, "BitLength", RecvBitLength);
    } else
        remove_el(pd, "Recv");
    return EXCP_SUCCESS;
}

EXPORT int neni_setSlave_ProcessData_sm(int SmIndex, uint8_t Type, int MinSize, int MaxSize, int DefaultSize,
                                        int StartAddress, int ControlByte, int Enable, int Virtual,
                                        const int32_t *PdoArr, int PdoArrLen)
{
    static const char *const types[] = { "MBoxOut", "MBoxIn", "Outputs", "Inputs" };
    xmlNodePtr s = current_slave(), sm;
    char name[8];
    int i;
    if (!s)
        return EXCP_SLAVE_EMPTY;
    if (SmIndex < 0 || SmIndex > 7)
        return EXCP_SM_INDEX;
    if (PdoArrLen < 0 || (PdoArrLen > 0 && !PdoArr))
        return EXCP_ARRAY_LENGTH;
    snprintf(name, sizeof name, "Sm%d", SmIndex);
    sm = set_el(get_el(s, "ProcessData", ORD_SLAVE), name, ORD_PD);
    if (Type < 4)
        add_txt(sm, "Type", types[Type]);
    else if (Type == 'O' || Type == 'o')
        add_txt(sm, "Type", "Outputs");
    else if (Type == 'I' || Type == 'i')
        add_txt(sm, "Type", "Inputs");
    else
        add_int(sm, "Type", Type);
    add_int(sm, "MinSize", MinSize);
    add_int(sm, "MaxSize", MaxSize);
    add_int(sm, "DefaultSize", DefaultSize);
    add_int(sm, "StartAddress", StartAddress);
    add_int(sm, "ControlByte", ControlByte);
    add_int(sm, "Enable", Enable);
    if (Virtual)
        add_int(sm, "Virtual", Virtual);
    for (i = 0; i < PdoArrLen; i++)
        add_int(sm, "Pdo", PdoArr[i]);
    return EXCP_SUCCESS;
}

static int push_pdo(const char *kind, int Sm, int Mandatory, int Fixed, int Index, const char *PdoName, int LcId)
{
    xmlNodePtr s = current_slave(), p, nm;
    if (!s)
        return EXCP_SLAVE_EMPTY;
    p = add_el(get_el(s, "ProcessData", ORD_SLAVE), kind, ORD_PD);
    if (Sm >= 0)
        set_attr_int(p, "Sm", Sm);
    if (Fixed)
        set_attr_int(p, "Fixed", Fixed);
    if (Mandatory)
        set_attr_int(p, "Mandatory", Mandatory);
    add_hex(p, "Index", (uint32_t)Index);
    nm = add_txt(p, "Name", PdoName);
    if (LcId)
        set_attr_int(nm, "LcId", LcId);
    return EXCP_SUCCESS;
}

static int push_pdo_entry(const char *kind, int PdoIndex, int Index, int SubIndex, int BitLen, const char *Name,
                          int LcId, const char *DataType)
{
    xmlNodePtr s = current_slave(), p, e, nm;
    if (!s)
        return EXCP_SLAVE_EMPTY;
    p = kid_n(kid(s, "ProcessData"), kind, PdoIndex);
    if (!p)
        return EXCP_INSTANCE_NOT_EXIST;
    e = xmlNewChild(p, NULL, (const xmlChar *)"Entry", NULL);
    add_hex(e, "Index", (uint32_t)Index);
    add_int(e, "SubIndex", SubIndex);
    add_int(e, "BitLen", BitLen);
    if (Name && *Name) {
        nm = add_txt(e, "Name", Name);
        if (LcId)
            set_attr_int(nm, "LcId", LcId);
    }
    if (DataType && *DataType)
        add_txt(e, "DataType", DataType);
    return EXCP_SUCCESS;
}

EXPORT int neni_PushSlave_ProcessData_RxPdo(int Sm, int Mandatory, int Fixed, int Index, const char *PdoName, int LcId)
{
    return push_pdo("RxPdo", Sm, Mandatory, Fixed, Index, PdoName, LcId);
}

EXPORT int neni_PushSlave_ProcessData_TxPdo(int Sm, int Mandatory, int Fixed, int Index, const char *PdoName, int LcId)
{
    return push_pdo("TxPdo", Sm, Mandatory, Fixed, Index, PdoName, LcId);
}

EXPORT int neni_PushSlave_ProcessData_RxPdoEntry(int RxPdoIndex, int Index, int SubIndex, int BitLen,
                                                 const char *Name, int LcId, const char *DataType)
{
    return push_pdo_entry("RxPdo", RxPdoIndex, Index, SubIndex, BitLen, Name, LcId, DataType);
}

EXPORT int neni_PushSlave_ProcessData_TxPdoEntry(int TxPdoIndex, int Index, int SubIndex, int BitLen,
                                                 const char *Name, int LcId, const char *DataType)
{
    return push_pdo_entry("TxPdo", TxPdoIndex, Index, SubIndex, BitLen, Name, LcId, DataType);
}

/* ---- slave mailbox ---- */

EXPORT int neni_setSlave_Mailbox(int SendStart, int SendLength, int RecvStart, int RecvLength, int RecvPollTime,
                                 int RecvStatusBitAddr)
{
    xmlNodePtr s = current_slave(), mb, e;
    if (!s)
        return EXCP_SLAVE_EMPTY;
    mb = get_el(s, "Mailbox", ORD_SLAVE);
    e = set_el(mb, "Send", ORD_MBX);
    add_int(e, "Start", SendStart);
    add_int(e, "Length", SendLength);
    e = set_el(mb, "Recv", ORD_MBX);
    add_int(e, "Start", RecvStart);
    add_int(e, "Length", RecvLength);
    add_int(e, "PollTime", RecvPollTime);
    add_int(e, "StatusBitAddr", RecvStatusBitAddr);
    return EXCP_SUCCESS;
}

EXPORT int neni_pushSlave_MailboxProtocol(const char *Protocol)
{
    xmlNodePtr s = current_slave();
    if (!s)
        return EXCP_SLAVE_EMPTY;
    xmlNodeAddContent(add_el(get_el(s, "Mailbox", ORD_SLAVE), "Protocol", ORD_MBX),
                      (const xmlChar *)(Protocol ? Protocol : ""));
    return EXCP_SUCCESS;
}

EXPORT int neni_pushSlave_MailboxCoEInitCmd(int att_Fixed, int att_CompleteAccess, const uint16_t *TransitionArr,
                                            int TransitionLen, const char *Comment, int Timeout, int Ccs, int Index,
                                            int SubIndex, const char *Data, int Disabled)
{
    xmlNodePtr s = current_slave(), coe, ic;
    if (!s)
        return EXCP_SLAVE_EMPTY;
    if (TransitionLen < 0 || TransitionLen > MAX_TRANS || (TransitionLen > 0 && !TransitionArr))
        return EXCP_TRANSITION_LEN;
    coe = get_el(get_el(s, "Mailbox", ORD_SLAVE), "CoE", ORD_MBX);
    ic = xmlNewChild(get_el(coe, "InitCmds", NULL), NULL, (const xmlChar *)"InitCmd", NULL);
    if (att_Fixed)
        set_attr_int(ic, "Fixed", att_Fixed);
    if (att_CompleteAccess)
        set_attr_int(ic, "CompleteAccess", att_CompleteAccess);
    write_transitions(ic, TransitionArr, TransitionLen);
    if (Comment && *Comment)
        add_txt(ic, "Comment", Comment);
    add_int(ic, "Timeout", Timeout);
    add_int(ic, "Ccs", Ccs);
    add_int(ic, "Index", Index);
    add_int(ic, "SubIndex", SubIndex);
    add_txt(ic, "Data", Data);
    if (Disabled)
        add_int(ic, "Disabled", Disabled);
    return EXCP_SUCCESS;
}

/* ---- cyclic frames ---- */

EXPORT int neni_pushCyclic(const char *Comment, int CycleTime, int Priority, const char *TaskId)
{
    xmlNodePtr c = add_el(config(), "Cyclic", ORD_CONFIG);
    if (Comment && *Comment)
        add_txt(c, "Comment", Comment);
    add_int(c, "CycleTime", CycleTime);
    add_int(c, "Priority", Priority);
    if (TaskId && *TaskId)
        add_txt(c, "TaskId", TaskId);
    return EXCP_SUCCESS;
}

EXPORT int neni_pushCyclic_Frame(const char *Comment)
{
    xmlNodePtr c = last_kid(config(), "Cyclic"), f;
    if (!c)
        return EXCP_ENTRY_NOT_EXIST;
    f = xmlNewChild(c, NULL, (const xmlChar *)"Frame", NULL);
    if (Comment && *Comment)
        add_txt(f, "Comment", Comment);
    return EXCP_SUCCESS;
}

EXPORT int neni_pushCyclic_FrameCmd(uint8_t StateInBits, const char *Comment, int Cmd, int Addr, int DataLength,
                                    const char *Data, int Cnt, int InputOffs, int OutputOffs)
{
    static const char *const states[] = { "INIT", "PREOP", "SAFEOP", "OP" };
    xmlNodePtr f = last_kid(last_kid(config(), "Cyclic"), "Frame"), c;
    int i;
    if (!f)
        return EXCP_FRAME_EMPTY;
    c = xmlNewChild(f, NULL, (const xmlChar *)"Cmd", NULL);
    for (i = 0; i < 4; i++)
        if (StateInBits & (1u << i))
            add_txt(c, "State", states[i]);
    if (Comment && *Comment)
        add_txt(c, "Comment", Comment);
    add_int(c, "Cmd", Cmd);
    write_cmd_addr(c, Cmd, Addr);
    if (Data && *Data)
        add_txt(c, "Data", Data);
    else
        add_int(c, "DataLength", DataLength);
    add_int(c, "Cnt", Cnt);
    add_int(c, "InputOffs", InputOffs);
    add_int(c, "OutputOffs", OutputOffs);
    return EXCP_SUCCESS;
}

/* ---- process image ---- */

static xmlNodePtr pi_part(int io)
{
    return get_el(get_el(config(), "ProcessImage", ORD_CONFIG), io ? "Outputs" : "Inputs", ORD_PI);
}

EXPORT int neni_setProcessImage_io(int Input_0__output_1, int ByteSize)
{
    static const char *const ord[] = { "ByteSize", "Variable", NULL };
    char b[32];
    if (Input_0__output_1 != 0 && Input_0__output_1 != 1)
        return EXCP_ENTRY_NOT_EXIST;
    snprintf(b, sizeof b, "%d", ByteSize);
    xmlNodeAddContent(set_el(pi_part(Input_0__output_1), "ByteSize", ord), (const xmlChar *)b);
    return EXCP_SUCCESS;
}

EXPORT int neni_pushProcessImage_io_variable(int Input_0__output_1, const char *Name, const char *Comment,
                                             const char *DataType, int BitSize, int BitOffs)
{
    xmlNodePtr v;
    if (Input_0__output_1 != 0 && Input_0__output_1 != 1)
        return EXCP_ENTRY_NOT_EXIST;
    v = xmlNewChild(pi_part(Input_0__output_1), NULL, (const xmlChar *)"Variable", NULL);
    add_txt(v, "Name", Name);
    if (Comment && *Comment)
        add_txt(v, "Comment", Comment);
    if (DataType && *DataType)
        add_txt(v, "DataType", DataType);
    add_int(v, "BitSize", BitSize);
    add_int(v, "BitOffs", BitOffs);
    return EXCP_SUCCESS;
}
