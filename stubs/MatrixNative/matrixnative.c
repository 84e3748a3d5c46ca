/*
 * Stand-in for the native Matrix client library, which is not available here. It implements the
 * entries of 001_Matrix's Module1 that the wrapper's public API reaches for its jobs:
 *  - reference-counted objects (sessions, config readers, blobs);
 *  - a real in-memory blob store: named, typed fields, copy, merge, compare, XML text;
 *  - a session that connects over TCP to a Matrix server (the stand-in is stubs/MatrixServer),
 *    subscribes and publishes, and on its own thread delivers updates, connect, reconnect,
 *    disconnect and error events to the C callbacks of the clients attached to it.
 * Wire frames, both ways: op (1 byte: 'S' subscribe, 'U' unsubscribe, 'P' publish), service id
 * (4), name length (4), payload length (4), then the name and the payload (a serialized blob).
 * The struct layouts shared with the wrapper are declared in C# in Native.cs next to this file.
 * Built by 001_Matrix/Matrix.csproj into libmatrixnative.so.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <netdb.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>

enum { BLOB_OK, BLOB_INVALID_INDEX, BLOB_TYPE_MISMATCH, BLOB_FIELD_NOT_FOUND, BLOB_INVALID_PARAMETER, BLOB_DUPLICATE_FIELD };
enum { T_NONE, T_I16, T_U16, T_I32, T_U32, T_I64, T_U64, T_FLOAT, T_DOUBLE, T_BOOL, T_STRING, T_BLOB };
enum { CS_SUCCESS, CS_NOT_INITIALIZED, CS_INVALID_PARAMETER, CS_NOT_CONNECTED, CS_CONNECT_FAILED, CS_SEND_FAILED };
enum { DISCONNECT_UNKNOWN, DISCONNECT_USER_REQUEST, DISCONNECT_CONNECTION_LOST };

/* ---- reference-counted objects ---- */

typedef struct refobj { int refs; void (*destroy)(void *); } refobj;

int ReferencedObjAddRef(refobj *o) { return o ? __atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST) : 0; }

int ReferencedObjRelease(refobj *o)
{
    if (!o) return 0;
    int n = __atomic_sub_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
    if (n == 0) o->destroy(o);
    return n;
}

/* A config reader holds no settings of its own here; it starts with no reference, the first
   AddRef is its creator's. */
typedef struct config_reader { refobj ref; int kind; } config_reader;

static config_reader *new_config_reader(int kind)
{
    config_reader *r = calloc(1, sizeof *r);
    r->ref.destroy = free;
    r->kind = kind;
    return r;
}
void *CreateIniConfigReader(void) { return new_config_reader(0); }
void *CreateRegistryConfigReader(void) { return new_config_reader(1); }
void *CreateMemoryConfigReader(void) { return new_config_reader(2); }

typedef struct { uint16_t year, month, day, hour, minute, second; uint32_t nanoseconds; } blob_timestamp;

int BlobTimeSetNow(blob_timestamp *t)
{
    struct timespec ts;
    struct tm tm;
    clock_gettime(CLOCK_REALTIME, &ts);
    localtime_r(&ts.tv_sec, &tm);
    *t = (blob_timestamp){ tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, (uint32_t)ts.tv_nsec };
    return BLOB_OK;
}

/* ---- blob store ---- */

struct blob;
typedef struct field {
    char *name;
    int type;
    union { int64_t i; uint64_t u; double d; } v;
    char *s;            /* T_STRING: the text, len bytes plus a NUL */
    size_t len;
    struct blob *b;     /* T_BLOB: the nested blob, owned */
} field;

typedef struct blob {
    refobj ref;
    pthread_mutex_t lock;
    field *f;
    size_t n, cap;
    bool allow_dup;
} blob;

typedef struct { float float_precision; double double_precision; } blob_compare;

static void blob_destroy(void *p);

static blob *blob_new(void)
{
    blob *b = calloc(1, sizeof *b);
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&b->lock, &a);
    b->ref.refs = 1;
    b->ref.destroy = blob_destroy;
    return b;
}

static void field_free(field *f)
{
    free(f->name);
    free(f->s);
    if (f->b) ReferencedObjRelease(&f->b->ref);
}

static void blob_clear(blob *b)
{
    for (size_t i = 0; i < b->n; i++) field_free(&b->f[i]);
    b->n = 0;
}

static void blob_destroy(void *p)
{
    blob *b = p;
    blob_clear(b);
    free(b->f);
    pthread_mutex_destroy(&b->lock);
    free(b);
}

static field *blob_append(blob *b, const char *name, int type)
{
    if (b->n == b->cap) {
        b->cap = b->cap ? b->cap * 2 : 8;
        b->f = realloc(b->f, b->cap * sizeof *b->f);
    }
    field *f = &b->f[b->n++];
    memset(f, 0, sizeof *f);
    f->name = strdup(name);
    f->type = type;
    if (type == T_STRING) f->s = calloc(1, 1);
    if (type == T_BLOB) f->b = blob_new();
    return f;
}

static long find(blob *b, const char *name, bool ignore_case)
{
    for (size_t i = 0; i < b->n; i++)
        if ((ignore_case ? strcasecmp : strcmp)(b->f[i].name, name) == 0) return (long)i;
    return -1;
}

static void field_copy(field *dst, const field *src);

static void blob_copy_into(blob *dst, blob *src)
{
    blob_clear(dst);
    for (size_t i = 0; i < src->n; i++) field_copy(blob_append(dst, src->f[i].name, T_NONE), &src->f[i]);
}

static void field_copy(field *dst, const field *src)
{
    dst->type = src->type;
    dst->v = src->v;
    dst->len = src->len;
    if (src->s) { dst->s = malloc(src->len + 1); memcpy(dst->s, src->s, src->len + 1); }
    if (src->b) { dst->b = blob_new(); blob_copy_into(dst->b, src->b); }
}

int BlobCreate(blob **out, int option) { if (!out) return BLOB_INVALID_PARAMETER; *out = blob_new(); return BLOB_OK; }
int BlobAddRef(blob *b) { return ReferencedObjAddRef(b ? &b->ref : NULL); }
int BlobRelease(blob *b) { if (!b) return BLOB_INVALID_PARAMETER; ReferencedObjRelease(&b->ref); return BLOB_OK; }
int BlobLock(blob *b) { if (!b) return BLOB_INVALID_PARAMETER; pthread_mutex_lock(&b->lock); return BLOB_OK; }
int BlobUnlock(blob *b) { if (!b) return BLOB_INVALID_PARAMETER; pthread_mutex_unlock(&b->lock); return BLOB_OK; }
uint64_t BlobGetFieldCount(blob *b) { return b ? b->n : 0; }
int BlobGetFieldTypeAt(blob *b, uint64_t i) { return b && i < b->n ? b->f[i].type : T_NONE; }
int BlobHasFieldAt(blob *b, uint64_t i) { return b && i < b->n; }
int BlobHasField(blob *b, const char *name) { return b && name && find(b, name, false) >= 0; }
int BlobAllowDuplicates(blob *b, bool allow) { if (!b) return BLOB_INVALID_PARAMETER; b->allow_dup = allow; return BLOB_OK; }

/* Field access: a null blob or an index past the end fails, then the field type is checked. */
#define AT(b, i) if (!(b)) return BLOB_INVALID_PARAMETER; if ((i) >= (b)->n) return BLOB_INVALID_INDEX; field *f = &(b)->f[i]

int BlobGetFieldName(blob *b, uint64_t i, const char **name) { AT(b, i); *name = f->name; return BLOB_OK; }

int BlobAddField(blob *b, const char *name, int type, uint64_t size, uint64_t *index)
{
    if (!b || !name || type <= T_NONE || type > T_BLOB) return BLOB_INVALID_PARAMETER;
    if (!b->allow_dup && find(b, name, false) >= 0) return BLOB_DUPLICATE_FIELD;
    blob_append(b, name, type);
    if (index) *index = b->n - 1;
    return BLOB_OK;
}

int BlobFindField(blob *b, const char *name, uint64_t *index, bool ignore_case)
{
    if (!b || !name) return BLOB_INVALID_PARAMETER;
    long i = find(b, name, ignore_case);
    if (i < 0) return BLOB_FIELD_NOT_FOUND;
    *index = (uint64_t)i;
    return BLOB_OK;
}

/* A number in flight: signed, unsigned or floating. A numeric setter or getter works on any
   numeric or bool field and converts to or from its type. */
typedef struct { int kind; int64_t i; uint64_t u; double d; } num;
#define SIGNED(x) ((num){ 0, .i = (x) })
#define UNSIGNED(x) ((num){ 1, .u = (x) })
#define FLOATING(x) ((num){ 2, .d = (x) })
static int64_t as_i(num n) { return n.kind == 0 ? n.i : n.kind == 1 ? (int64_t)n.u : (int64_t)n.d; }
static uint64_t as_u(num n) { return n.kind == 0 ? (uint64_t)n.i : n.kind == 1 ? n.u : (uint64_t)n.d; }
static double as_d(num n) { return n.kind == 0 ? (double)n.i : n.kind == 1 ? (double)n.u : n.d; }

static int set_num(blob *b, uint64_t i, num x)
{
    AT(b, i);
    switch (f->type) {
    case T_I16: f->v.i = (int16_t)as_i(x); break;
    case T_U16: f->v.u = (uint16_t)as_u(x); break;
    case T_I32: f->v.i = (int32_t)as_i(x); break;
    case T_U32: f->v.u = (uint32_t)as_u(x); break;
    case T_I64: f->v.i = as_i(x); break;
    case T_U64: f->v.u = as_u(x); break;
    case T_FLOAT: f->v.d = (float)as_d(x); break;
    case T_DOUBLE: f->v.d = as_d(x); break;
    case T_BOOL: f->v.i = as_d(x) != 0; break;
    default: return BLOB_TYPE_MISMATCH;
    }
    return BLOB_OK;
}

static int get_num(blob *b, uint64_t i, num *x)
{
    AT(b, i);
    switch (f->type) {
    case T_I16: case T_I32: case T_I64: case T_BOOL: *x = SIGNED(f->v.i); break;
    case T_U16: case T_U32: case T_U64: *x = UNSIGNED(f->v.u); break;
    case T_FLOAT: case T_DOUBLE: *x = FLOATING(f->v.d); break;
    default: return BLOB_TYPE_MISMATCH;
    }
    return BLOB_OK;
}

int BlobSetDoubleAt(blob *b, uint64_t i, double v) { return set_num(b, i, FLOATING(v)); }
int BlobSetFloatAt(blob *b, uint64_t i, float v) { return set_num(b, i, FLOATING(v)); }
int BlobSetUInt64At(blob *b, uint64_t i, uint64_t v) { return set_num(b, i, UNSIGNED(v)); }
int BlobSetUInt32At(blob *b, uint64_t i, uint32_t v) { return set_num(b, i, UNSIGNED(v)); }
int BlobSetUInt16At(blob *b, uint64_t i, uint16_t v) { return set_num(b, i, UNSIGNED(v)); }
int BlobSetInt64At(blob *b, uint64_t i, int64_t v) { return set_num(b, i, SIGNED(v)); }
int BlobSetInt32At(blob *b, uint64_t i, int32_t v) { return set_num(b, i, SIGNED(v)); }
int BlobSetInt16At(blob *b, uint64_t i, int16_t v) { return set_num(b, i, SIGNED(v)); }
int BlobSetBoolAt(blob *b, uint64_t i, uint8_t v) { return set_num(b, i, SIGNED(v != 0)); }

int BlobGetDoubleAt(blob *b, uint64_t i, double *v)
{
    num x;
    int rc = get_num(b, i, &x);
    if (rc == BLOB_OK) *v = as_d(x);
    return rc;
}

int BlobGetInt32At(blob *b, uint64_t i, int32_t *v)
{
    num x;
    int rc = get_num(b, i, &x);
    if (rc == BLOB_OK) *v = (int32_t)as_i(x);
    return rc;
}

int BlobSetStringAt(blob *b, uint64_t i, const char *s, uint64_t len)
{
    AT(b, i);
    if (f->type != T_STRING) return BLOB_TYPE_MISMATCH;
    char *t = malloc(len + 1);
    if (len) memcpy(t, s, len);
    t[len] = 0;
    free(f->s);
    f->s = t;
    f->len = len;
    return BLOB_OK;
}

/* Copies the text and its NUL; buf must hold the field size plus one. */
int BlobGetStringAt(blob *b, uint64_t i, char *buf, uint64_t size)
{
    AT(b, i);
    if (f->type != T_STRING) return BLOB_TYPE_MISMATCH;
    if (size < f->len + 1) return BLOB_INVALID_PARAMETER;
    memcpy(buf, f->s, f->len + 1);
    return BLOB_OK;
}

/* Byte size of the value: the text length of a string, else the size of its type. */
int BlobGetFieldSize(blob *b, uint64_t i, uint64_t *size)
{
    static const uint8_t sizes[] = { 0, 2, 2, 4, 4, 8, 8, 4, 8, 1, 0, sizeof(void *) };
    AT(b, i);
    *size = f->type == T_STRING ? f->len : sizes[f->type];
    return BLOB_OK;
}

int BlobSetBlobAt(blob *b, uint64_t i, blob *v)
{
    AT(b, i);
    if (f->type != T_BLOB) return BLOB_TYPE_MISMATCH;
    if (!v) return BLOB_INVALID_PARAMETER;
    if (v != f->b) blob_copy_into(f->b, v);
    return BLOB_OK;
}

int BlobClear(blob *b) { if (!b) return BLOB_INVALID_PARAMETER; blob_clear(b); return BLOB_OK; }

int BlobCopy(blob *dst, blob *src)
{
    if (!dst || !src) return BLOB_INVALID_PARAMETER;
    if (dst != src) blob_copy_into(dst, src);
    return BLOB_OK;
}

int BlobRemoveFieldAt(blob *b, uint64_t i)
{
    AT(b, i);
    field_free(f);
    memmove(f, f + 1, (b->n - i - 1) * sizeof *f);
    b->n--;
    return BLOB_OK;
}

int BlobRemoveField(blob *b, const char *name)
{
    if (!b || !name) return BLOB_INVALID_PARAMETER;
    long i = find(b, name, false);
    return i < 0 ? BLOB_FIELD_NOT_FOUND : BlobRemoveFieldAt(b, (uint64_t)i);
}

/* Copies field i of src into dst, replacing a field of the same name. */
int BlobCopyFieldAt(blob *dst, blob *src, uint64_t i)
{
    AT(src, i);
    if (!dst) return BLOB_INVALID_PARAMETER;
    long j = find(dst, f->name, false);
    if (j >= 0) BlobRemoveFieldAt(dst, (uint64_t)j);
    field_copy(blob_append(dst, f->name, T_NONE), f);
    return BLOB_OK;
}

/* Adds the fields of src to dst; a field dst already has is replaced only when overwrite is set. */
int BlobMergeEx(blob *dst, blob *src, bool overwrite)
{
    if (!dst || !src || dst == src) return BLOB_INVALID_PARAMETER;
    for (size_t i = 0; i < src->n; i++)
        if (overwrite || find(dst, src->f[i].name, false) < 0) BlobCopyFieldAt(dst, src, i);
    return BLOB_OK;
}

int BlobCompact(blob *b)
{
    if (!b) return BLOB_INVALID_PARAMETER;
    if (b->n < b->cap) { b->cap = b->n ? b->n : 1; b->f = realloc(b->f, b->cap * sizeof *b->f); }
    return BLOB_OK;
}

uint64_t BlobGetSize(blob *b)
{
    if (!b) return 0;
    uint64_t size = sizeof *b + b->cap * sizeof *b->f;
    for (size_t i = 0; i < b->n; i++)
        size += strlen(b->f[i].name) + 1 + (b->f[i].s ? b->f[i].len + 1 : 0) + (b->f[i].b ? BlobGetSize(b->f[i].b) : 0);
    return size;
}

/* ---- comparison: 0 when equal, else the sign of the first difference ---- */

#define CMP(x, y) (((x) > (y)) - ((x) < (y)))
static int compare_values(blob *a, blob *b, blob_compare *c);

static int compare_field(const field *x, const field *y, blob_compare *c)
{
    if (x->type != y->type) return CMP(x->type, y->type);
    switch (x->type) {
    case T_STRING: {
        int r = memcmp(x->s, y->s, x->len < y->len ? x->len : y->len);
        return r ? CMP(r, 0) : CMP(x->len, y->len);
    }
    case T_BLOB: return compare_values(x->b, y->b, c);
    case T_FLOAT: case T_DOUBLE: {
        double d = x->v.d - y->v.d, eps = x->type == T_FLOAT ? c->float_precision : c->double_precision;
        return d > eps ? 1 : d < -eps ? -1 : 0;
    }
    case T_U16: case T_U32: case T_U64: return CMP(x->v.u, y->v.u);
    default: return CMP(x->v.i, y->v.i);
    }
}

/* Field by field in order: names and values. */
static int compare_values(blob *a, blob *b, blob_compare *c)
{
    for (size_t i = 0; i < a->n && i < b->n; i++) {
        int r = strcmp(a->f[i].name, b->f[i].name);
        if (r || (r = compare_field(&a->f[i], &b->f[i], c))) return CMP(r, 0);
    }
    return CMP(a->n, b->n);
}

/* By field name, in any order; with log set each difference is written to stderr. */
static int compare_by_name(blob *a, blob *b, blob_compare *c, bool log)
{
    int rc = CMP(a->n, b->n);
    if (rc && log) fprintf(stderr, "blob compare: %zu fields against %zu\n", a->n, b->n);
    for (size_t i = 0; i < a->n; i++) {
        long j = find(b, a->f[i].name, false);
        int r = j < 0 ? 1 : compare_field(&a->f[i], &b->f[j], c);
        if (r && log) fprintf(stderr, "blob compare: field '%s' %s\n", a->f[i].name, j < 0 ? "missing" : "differs");
        if (!rc) rc = r;
    }
    return rc;
}

int BlobCompareValues(blob *a, blob *b, blob_compare *c) { return a && b ? compare_values(a, b, c) : CMP(a != NULL, b != NULL); }
int BlobCompareFields(blob *a, blob *b, blob_compare *c) { return a && b ? compare_by_name(a, b, c, false) : CMP(a != NULL, b != NULL); }
int BlobCompareEx(blob *a, blob *b, blob_compare *c, bool log) { return a && b ? compare_by_name(a, b, c, log) : CMP(a != NULL, b != NULL); }

int BlobCompareField(blob *a, blob *b, const char *name, blob_compare *c)
{
    long i = a && name ? find(a, name, false) : -1, j = b && name ? find(b, name, false) : -1;
    if (i < 0 || j < 0) return CMP(i >= 0, j >= 0);
    return compare_field(&a->f[i], &b->f[j], c);
}

/* ---- growable byte buffer: XML text and wire frames ---- */

typedef struct { char *p; size_t n, cap; } buf;

static void put(buf *o, const void *p, size_t n)
{
    if (o->n + n + 1 > o->cap) { o->cap = (o->n + n + 1) * 2; o->p = realloc(o->p, o->cap); }
    memcpy(o->p + o->n, p, n);
    o->n += n;
    o->p[o->n] = 0;
}

static void putf(buf *o, const char *fmt, ...) __attribute__((format(printf, 2, 3)));
static void putf(buf *o, const char *fmt, ...)
{
    char t[64];
    va_list a;
    va_start(a, fmt);
    int n = vsnprintf(t, sizeof t, fmt, a);
    va_end(a);
    put(o, t, (size_t)n);
}

static void put_escaped(buf *o, const char *s, size_t n)
{
    for (size_t i = 0; i < n; i++) {
        const char *e = s[i] == '<' ? "&lt;" : s[i] == '>' ? "&gt;" : s[i] == '&' ? "&amp;" : s[i] == '"' ? "&quot;" : NULL;
        if (e) put(o, e, strlen(e)); else put(o, s + i, 1);
    }
}

static void to_xml(buf *o, blob *b)
{
    static const char *names[] = { "none", "int16", "uint16", "int32", "uint32", "int64", "uint64", "float", "double", "bool", "string", "blob" };
    put(o, "<blob>", 6);
    for (size_t i = 0; i < b->n; i++) {
        field *f = &b->f[i];
        put(o, "<field name=\"", 13);
        put_escaped(o, f->name, strlen(f->name));
        putf(o, "\" type=\"%s\">", names[f->type]);
        switch (f->type) {
        case T_STRING: put_escaped(o, f->s, f->len); break;
        case T_BLOB: to_xml(o, f->b); break;
        case T_BOOL: putf(o, "%s", f->v.i ? "true" : "false"); break;
        case T_FLOAT: putf(o, "%.9g", f->v.d); break;
        case T_DOUBLE: putf(o, "%.17g", f->v.d); break;
        case T_U16: case T_U32: case T_U64: putf(o, "%llu", (unsigned long long)f->v.u); break;
        default: putf(o, "%lld", (long long)f->v.i); break;
        }
        put(o, "</field>", 8);
    }
    put(o, "</blob>", 7);
}

/* The text is freed with FreeBlobString. */
int BlobToXml(blob *b, char **xml, uint64_t options)
{
    if (!b || !xml) return BLOB_INVALID_PARAMETER;
    buf o = { 0 };
    to_xml(&o, b);
    *xml = o.p;
    return BLOB_OK;
}

void FreeBlobString(char *s) { free(s); }

/* Wire form of a blob: field count, then per field its type, name and value. */
static void serialize(buf *o, blob *b)
{
    uint32_t n = (uint32_t)b->n;
    put(o, &n, 4);
    for (size_t i = 0; i < b->n; i++) {
        field *f = &b->f[i];
        uint8_t t = (uint8_t)f->type;
        uint32_t len = (uint32_t)strlen(f->name);
        put(o, &t, 1);
        put(o, &len, 4);
        put(o, f->name, len);
        if (f->type == T_BLOB) serialize(o, f->b);
        else if (f->type == T_STRING) { len = (uint32_t)f->len; put(o, &len, 4); put(o, f->s, len); }
        else put(o, &f->v, 8);
    }
}

static bool take(const char **p, const char *end, void *out, size_t n)
{
    if ((size_t)(end - *p) < n) return false;
    memcpy(out, *p, n);
    *p += n;
    return true;
}

static bool deserialize(const char **p, const char *end, blob *b)
{
    uint32_t n, len;
    if (!take(p, end, &n, 4)) return false;
    while (n--) {
        uint8_t t;
        char name[1024];
        if (!take(p, end, &t, 1) || t <= T_NONE || t > T_BLOB || !take(p, end, &len, 4) || len >= sizeof name || !take(p, end, name, len)) return false;
        name[len] = 0;
        field *f = blob_append(b, name, t);
        if (t == T_BLOB) { if (!deserialize(p, end, f->b)) return false; }
        else if (t == T_STRING) {
            if (!take(p, end, &len, 4) || (size_t)(end - *p) < len) return false;
            BlobSetStringAt(b, b->n - 1, *p, len);
            *p += len;
        }
        else if (!take(p, end, &f->v, 8)) return false;
    }
    return true;
}

/* ---- sessions and clients ---- */

typedef struct { unsigned service_id; const char *subscription; blob *blob; } csclient_update;

typedef struct {
    void (*on_update)(csclient_update *);
    void (*on_connect)(void);
    void (*on_reconnect)(void);
    void (*on_disconnect)(int reason);
    void (*on_error)(int status, const char *text);
} callbacks;

struct session;
/* The event-handler client (csclient_eh): the wrapper reserves 128 bytes for it. */
typedef struct client { callbacks cb; struct session *session; struct client *next; } client;
_Static_assert(sizeof(client) <= 128, "csclient_eh is 128 bytes in Native.cs");

typedef struct sub { struct sub *next; client *owner; unsigned service_id; char *name; bool resubscribe; } sub;

typedef struct session {
    refobj ref;
    pthread_mutex_t lock;       /* recursive: callbacks run under it and may call back in */
    int fd;
    bool connected, stop, autoreconnect, joinable;
    pthread_t thread;
    char host[256], port[16];
    client *clients;
    sub *subs;
} session;

typedef struct {
    const unsigned *service_ids;
    const char **subscriptions;
    unsigned count;
    bool subscribe, subscribe_on_reconnect;
    int sub_type;
    unsigned timeout, weight;
    uint64_t user_data;
    void *destination;
} sub_ex_info;

int SessionDisconnect(session *s);

static void session_destroy(void *p)
{
    session *s = p;
    SessionDisconnect(s);
    while (s->subs) { sub *x = s->subs; s->subs = x->next; free(x->name); free(x); }
    pthread_mutex_destroy(&s->lock);
    free(s);
}

session *CreateSession(void)
{
    session *s = calloc(1, sizeof *s);
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&s->lock, &a);
    s->ref.refs = 1;
    s->ref.destroy = session_destroy;
    s->fd = -1;
    return s;
}

int SessionSetAutoReconnect(session *s, bool on) { if (!s) return CS_INVALID_PARAMETER; s->autoreconnect = on; return CS_SUCCESS; }
int SessionIsConnected(session *s) { return s && s->connected; }

static bool write_all(int fd, const void *p, size_t n)
{
    for (const char *c = p; n;) {
        ssize_t k = send(fd, c, n, MSG_NOSIGNAL);
        if (k <= 0) return false;
        c += k;
        n -= (size_t)k;
    }
    return true;
}

static bool read_all(int fd, void *p, size_t n)
{
    for (char *c = p; n;) {
        ssize_t k = recv(fd, c, n, 0);
        if (k <= 0) return false;
        c += k;
        n -= (size_t)k;
    }
    return true;
}

/* Under the session lock. */
static bool send_frame(session *s, char op, unsigned service_id, const char *name, const buf *payload)
{
    uint32_t head[3] = { service_id, (uint32_t)strlen(name), payload ? (uint32_t)payload->n : 0 };
    return s->fd >= 0 && write_all(s->fd, &op, 1) && write_all(s->fd, head, 12) && write_all(s->fd, name, head[1])
        && (!head[2] || write_all(s->fd, payload->p, head[2]));
}

static bool session_has_name(session *s, const char *name)
{
    for (sub *x = s->subs; x; x = x->next)
        if (strcmp(x->name, name) == 0) return true;
    return false;
}

/* The next client is read first, so an event may detach the client it is raised on. */
#define EACH_CLIENT(s, c) for (client *c = (s)->clients, *n_; c && ((n_ = c->next), 1); c = n_)

static void notify_error(session *s, int status, const char *text)
{
    pthread_mutex_lock(&s->lock);
    EACH_CLIENT(s, c) if (c->cb.on_error) c->cb.on_error(status, text);
    pthread_mutex_unlock(&s->lock);
}

static int open_socket(session *s)
{
    struct addrinfo hints = { .ai_family = AF_UNSPEC, .ai_socktype = SOCK_STREAM }, *ai;
    int fd = -1, err = getaddrinfo(s->host, s->port, &hints, &ai);
    if (err) return -1;
    for (struct addrinfo *a = ai; a && fd < 0; a = a->ai_next) {
        fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
        if (fd >= 0 && connect(fd, a->ai_addr, a->ai_addrlen) != 0) { close(fd); fd = -1; }
    }
    freeaddrinfo(ai);
    return fd;
}

/* Under the session lock: the connection is up; the subscriptions are sent again. On a reconnect
   those made without resubscribe-on-reconnect are dropped instead. */
static void session_up(session *s, int fd, bool reconnect)
{
    s->fd = fd;
    s->connected = true;
    for (sub **p = &s->subs; *p;) {
        sub *x = *p;
        if (reconnect && !x->resubscribe) { *p = x->next; free(x->name); free(x); continue; }
        send_frame(s, 'S', x->service_id, x->name, NULL);
        p = &x->next;
    }
}

static void deliver(session *s, unsigned service_id, const char *name, const char *payload, size_t n)
{
    blob *b = blob_new();
    const char *p = payload;
    if (deserialize(&p, payload + n, b)) {
        csclient_update u = { service_id, name, b };
        pthread_mutex_lock(&s->lock);
        EACH_CLIENT(s, c) {
            for (sub *x = s->subs; x; x = x->next)
                if (x->owner == c && strcmp(x->name, name) == 0) { if (c->cb.on_update) c->cb.on_update(&u); break; }
        }
        pthread_mutex_unlock(&s->lock);
    }
    ReferencedObjRelease(&b->ref);
}

static void notify(session *s, int event, int reason)
{
    pthread_mutex_lock(&s->lock);
    EACH_CLIENT(s, c) {
        if (event == 0 && c->cb.on_connect) c->cb.on_connect();
        if (event == 1 && c->cb.on_reconnect) c->cb.on_reconnect();
        if (event == 2 && c->cb.on_disconnect) c->cb.on_disconnect(reason);
    }
    pthread_mutex_unlock(&s->lock);
}

/* The session's thread: reads the server's frames and raises the clients' events. */
static void *reader(void *arg)
{
    session *s = arg;
    notify(s, 0, 0);
    for (;;) {
        char op;
        uint32_t head[3];
        if (read_all(s->fd, &op, 1) && read_all(s->fd, head, 12) && head[1] < 1024) {
            char name[1024], *payload = malloc(head[2] + 1);
            bool ok = read_all(s->fd, name, head[1]) && read_all(s->fd, payload, head[2]);
            name[head[1]] = 0;
            if (ok && op == 'P') deliver(s, head[0], name, payload, head[2]);
            free(payload);
            if (ok) continue;
        }
        pthread_mutex_lock(&s->lock);
        bool stop = s->stop;
        close(s->fd);
        s->fd = -1;
        s->connected = false;
        pthread_mutex_unlock(&s->lock);
        notify(s, 2, stop ? DISCONNECT_USER_REQUEST : DISCONNECT_CONNECTION_LOST);
        if (stop || !s->autoreconnect) return NULL;
        int fd = -1;
        while (!__atomic_load_n(&s->stop, __ATOMIC_SEQ_CST) && (fd = open_socket(s)) < 0) usleep(200000);
        if (fd < 0) return NULL;
        pthread_mutex_lock(&s->lock);
        session_up(s, fd, true);
        pthread_mutex_unlock(&s->lock);
        notify(s, 1, 0);
    }
}

/* address is "tcp=host:port" (or "host:port"); user, password and security are not checked by
   the stand-in server. */
int SessionConnect(session *s, const char *address, const char *user, const char *password, int security, unsigned timeout)
{
    if (!s) return CS_INVALID_PARAMETER;
    const char *colon = address ? strrchr(address, ':') : NULL;
    if (!colon) { notify_error(s, CS_INVALID_PARAMETER, "no server address given (tcp=host:port)"); return CS_INVALID_PARAMETER; }
    if (strncmp(address, "tcp=", 4) == 0) address += 4;
    pthread_mutex_lock(&s->lock);
    if (s->connected) { pthread_mutex_unlock(&s->lock); return CS_SUCCESS; }
    bool joinable = s->joinable;
    s->joinable = false;
    pthread_mutex_unlock(&s->lock);
    if (joinable) pthread_join(s->thread, NULL);     /* the thread of a connection that dropped */
    snprintf(s->host, sizeof s->host, "%.*s", (int)(colon - address), address);
    snprintf(s->port, sizeof s->port, "%s", colon + 1);
    int fd = open_socket(s);
    if (fd < 0) {
        char text[512];
        snprintf(text, sizeof text, "connect to %s:%s failed: %s", s->host, s->port, strerror(errno));
        notify_error(s, CS_CONNECT_FAILED, text);
        return CS_CONNECT_FAILED;
    }
    pthread_mutex_lock(&s->lock);
    s->stop = false;
    session_up(s, fd, false);
    s->joinable = pthread_create(&s->thread, NULL, reader, s) == 0;
    pthread_mutex_unlock(&s->lock);
    return CS_SUCCESS;
}

int SessionDisconnect(session *s)
{
    if (!s) return CS_INVALID_PARAMETER;
    pthread_mutex_lock(&s->lock);
    bool was = s->connected, joinable = s->joinable;
    __atomic_store_n(&s->stop, true, __ATOMIC_SEQ_CST);
    if (s->fd >= 0) shutdown(s->fd, SHUT_RDWR);
    s->joinable = false;
    pthread_mutex_unlock(&s->lock);
    if (joinable) {
        if (pthread_equal(pthread_self(), s->thread)) pthread_detach(s->thread);   /* called from an event */
        else pthread_join(s->thread, NULL);
    }
    return was ? CS_SUCCESS : CS_NOT_CONNECTED;
}

int SessionSend(session *s, const unsigned *ids, const char **subscriptions, unsigned count, blob *b, int flags, unsigned timeout, void *address)
{
    if (!s || !b || !subscriptions) return CS_INVALID_PARAMETER;
    buf payload = { 0 };
    int rc = CS_SUCCESS;
    pthread_mutex_lock(&s->lock);
    pthread_mutex_lock(&b->lock);
    serialize(&payload, b);
    pthread_mutex_unlock(&b->lock);
    if (!s->connected) rc = CS_NOT_CONNECTED;
    for (unsigned i = 0; i < count && rc == CS_SUCCESS; i++)
        if (!subscriptions[i] || !send_frame(s, 'P', ids ? ids[i] : 0, subscriptions[i], &payload)) rc = subscriptions[i] ? CS_SEND_FAILED : CS_INVALID_PARAMETER;
    pthread_mutex_unlock(&s->lock);
    free(payload.p);
    return rc;
}

client *EventHandlerInit(client *c, const callbacks *cb)
{
    memset(c, 0, sizeof *c);
    c->cb = *cb;
    return c;
}

static void detach(client *c)
{
    session *s = c->session;
    if (!s) return;
    pthread_mutex_lock(&s->lock);
    for (client **p = &s->clients; *p; p = &(*p)->next)
        if (*p == c) { *p = c->next; break; }
    for (sub **p = &s->subs; *p;) {
        sub *x = *p;
        if (x->owner != c) { p = &x->next; continue; }
        *p = x->next;
        if (s->connected && !session_has_name(s, x->name)) send_frame(s, 'U', x->service_id, x->name, NULL);
        free(x->name);
        free(x);
    }
    c->session = NULL;
    pthread_mutex_unlock(&s->lock);
    ReferencedObjRelease(&s->ref);
}

void EventHandlerDestroy(client *c) { if (c) detach(c); }

/* The client holds a reference on its session while attached. */
int ClientAttachSession(client *c, session *s)
{
    if (!c || !s) return CS_INVALID_PARAMETER;
    if (c->session == s) return CS_SUCCESS;
    detach(c);
    ReferencedObjAddRef(&s->ref);
    pthread_mutex_lock(&s->lock);
    c->session = s;
    c->next = s->clients;
    s->clients = c;
    pthread_mutex_unlock(&s->lock);
    return CS_SUCCESS;
}

int ClientGetSession(client *c, session **s)
{
    if (!c || !s) return CS_INVALID_PARAMETER;
    *s = c->session;
    return c->session ? CS_SUCCESS : CS_NOT_INITIALIZED;
}

/* Subscriptions are kept by the session (sent again after a reconnect) and told to the server
   while connected; the server hears of a name once, however many clients take it. */
int ClientSubscribeEx(client *c, const sub_ex_info *info)
{
    if (!c || !info || (info->count && !info->subscriptions)) return CS_INVALID_PARAMETER;
    session *s = c->session;
    if (!s) return CS_NOT_INITIALIZED;
    pthread_mutex_lock(&s->lock);
    for (unsigned i = 0; i < info->count; i++) {
        const char *name = info->subscriptions[i];
        unsigned id = info->service_ids ? info->service_ids[i] : 0;
        if (!name) continue;
        sub **p = &s->subs;
        while (*p && !((*p)->owner == c && (*p)->service_id == id && strcmp((*p)->name, name) == 0)) p = &(*p)->next;
        if (info->subscribe && !*p) {
            sub *x = calloc(1, sizeof *x);
            *x = (sub){ s->subs, c, id, strdup(name), info->subscribe_on_reconnect };
            if (s->connected && !session_has_name(s, name)) send_frame(s, 'S', id, name, NULL);
            s->subs = x;
        } else if (!info->subscribe && *p) {
            sub *x = *p;
            *p = x->next;
            if (s->connected && !session_has_name(s, name)) send_frame(s, 'U', id, name, NULL);
            free(x->name);
            free(x);
        }
    }
    pthread_mutex_unlock(&s->lock);
    return CS_SUCCESS;
}

/* Module1 names this entry ClientUnsubscribe; its shape (service id, subscription, destination,
   answering true or false) is that of Client.IsSubscribePresent: whether the client holds it. */
int ClientUnsubscribe(client *c, unsigned service_id, const char *name, void *destination)
{
    session *s = c ? c->session : NULL;
    bool found = false;
    if (!s || !name) return false;
    pthread_mutex_lock(&s->lock);
    for (sub *x = s->subs; x && !found; x = x->next)
        found = x->owner == c && x->service_id == service_id && strcmp(x->name, name) == 0;
    pthread_mutex_unlock(&s->lock);
    return found;
}

int ClientSend(client *c, const unsigned *ids, const char **subscriptions, unsigned count, blob *b, int flags, unsigned timeout, void *address)
{
    if (!c) return CS_INVALID_PARAMETER;
    if (!c->session) return CS_NOT_INITIALIZED;
    return SessionSend(c->session, ids, subscriptions, count, b, flags, timeout, address);
}
