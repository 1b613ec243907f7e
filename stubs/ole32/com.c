/* Stand-in for the Dorlalix P5 platform's native COM server: object activation and the shared
   parts that every job's objects use. */
#include <iconv.h>
#include <stdarg.h>
#include "com.h"

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IStream = { 0xC, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

HRESULT qi(View *me, const GUID *iid, void **out)
{
    Obj *o = me->o;
    int i = 0;
    if (memcmp(iid, &IID_IUnknown, sizeof *iid))
        for (; i < VIEWS && !(o->iid[i] && !memcmp(iid, o->iid[i], sizeof *iid)); i++)
            ;
    if (i == VIEWS) {
        *out = 0;
        return E_NOINTERFACE;
    }
    return obj_out(o, i, out);
}

uint32_t addref(View *me) { return ++me->o->refs; }
/* Objects are kept until the process ends. */
uint32_t release(View *me) { return --me->o->refs; }
HRESULT notimpl(void) { return E_NOTIMPL; }
HRESULT ok(void) { return S_OK; }

void *obj_new(size_t size, int n, ...)
{
    Obj *o = calloc(1, size);
    va_list a;
    va_start(a, n);
    for (int i = 0; i < n; i++) {
        o->iid[i] = va_arg(a, const GUID *);
        o->v[i].vt = va_arg(a, void *const *);
        o->v[i].o = o;
    }
    va_end(a);
    return o;
}

HRESULT obj_out(void *o, int i, void **out)
{
    if (!out)
        return E_POINTER;
    ((Obj *)o)->refs++;
    *out = &((Obj *)o)->v[i];
    return S_OK;
}

void unk_addref(void *p) { if (p) CALL(p, 1, (void *))(p); }
void unk_release(void *p) { if (p) CALL(p, 2, (void *))(p); }

void unk_set(void **slot, void *p)
{
    unk_addref(p);
    unk_release(*slot);
    *slot = p;
}

HRESULT give(void *p, void **out)
{
    unk_addref(p);
    *out = p;
    return S_OK;
}

void list_add(List *l, void *p)
{
    l->at = realloc(l->at, (l->n + 1) * sizeof *l->at);
    unk_addref(p);
    l->at[l->n++] = p;
}

void list_del(List *l, int i)
{
    unk_release(l->at[i]);
    memmove(l->at + i, l->at + i + 1, (--l->n - i) * sizeof *l->at);
}

void list_clear(List *l)
{
    while (l->n)
        list_del(l, 0);
}

void *const VT_PLAIN[] = { DISPATCH };
void *plain_new(const GUID *iid) { return obj_new(sizeof(Obj), 1, iid, VT_PLAIN); }

BSTR bstr_new(const WCHAR *s, uint32_t n)
{
    uint32_t *p = malloc(4 + 2 * n + 2);
    BSTR b = (BSTR)(p + 1);
    p[0] = 2 * n;
    if (s)
        memcpy(b, s, 2 * n);
    b[n] = 0;
    return b;
}

uint32_t bstr_len(BSTR b) { return b ? ((uint32_t *)b)[-1] / 2 : 0; }
BSTR bstr_dup(BSTR b) { return b ? bstr_new(b, bstr_len(b)) : 0; }
void bstr_free(BSTR b) { if (b) free((uint32_t *)b - 1); }

void bstr_set(BSTR *slot, BSTR b)
{
    bstr_free(*slot);
    *slot = bstr_dup(b);
}

HRESULT bstr_out(BSTR b, BSTR *out)
{
    *out = bstr_dup(b);
    return S_OK;
}

static char *convert(const char *to, const char *from, const char *in, size_t n, size_t *outn)
{
    size_t room = 2 * n + 2;
    char *out = malloc(room), *p = out;
    iconv_t cd = iconv_open(to, from);
    iconv(cd, (char **)&in, &n, &p, &room);
    iconv_close(cd);
    *outn = p - out;
    p[0] = p[1] = 0;
    return out;
}

BSTR bstr_utf8(const char *s, size_t n)
{
    size_t m;
    char *w = convert("UTF-16LE", "UTF-8", s, n, &m);
    BSTR b = bstr_new((WCHAR *)w, m / 2);
    free(w);
    return b;
}

char *utf8_of(BSTR b)
{
    size_t m;
    return convert("UTF-8", "UTF-16LE", (const char *)b, 2 * bstr_len(b), &m);
}

void var_copy(VARIANT *dst, const VARIANT *src)
{
    *dst = *src;
    if (dst->vt == VT_BSTR)
        dst->p = bstr_dup(src->p);
    else if (dst->vt == VT_DISPATCH || dst->vt == VT_UNKNOWN)
        unk_addref(dst->p);
}

void var_clear(VARIANT *v)
{
    if (v->vt == VT_BSTR)
        bstr_free(v->p);
    else if (v->vt == VT_DISPATCH || v->vt == VT_UNKNOWN)
        unk_release(v->p);
    memset(v, 0, sizeof *v);
}

HRESULT stream_read_all(void *stm, char **data, size_t *len)
{
    char *d = 0;
    size_t n = 0;
    uint32_t got;
    if (!stm)
        return E_POINTER;
    do {
        got = 0;
        d = realloc(d, n + 4096);
        TRY(CALL(stm, 3, (void *, void *, uint32_t, uint32_t *))(stm, d + n, 4096, &got));
        n += got;
    } while (got);
    *data = d;
    *len = n;
    return S_OK;
}

HRESULT stream_write(void *stm, const char *data, size_t len)
{
    uint32_t put;
    if (!stm)
        return E_POINTER;
    return len ? CALL(stm, 4, (void *, const void *, uint32_t, uint32_t *))(stm, data, len, &put) : S_OK;
}

typedef struct { Obj o; char *data; size_t len, pos; } MemStream;

static HRESULT ms_read(View *me, void *pv, uint32_t cb, uint32_t *got)
{
    SELF(MemStream);
    size_t n = s->pos < s->len ? s->len - s->pos : 0;
    if (n > cb)
        n = cb;
    memcpy(pv, s->data + s->pos, n);
    s->pos += n;
    if (got)
        *got = n;
    return n < cb ? S_FALSE : S_OK;
}

static HRESULT ms_write(View *me, const void *pv, uint32_t cb, uint32_t *put)
{
    SELF(MemStream);
    if (s->pos + cb > s->len) {
        s->data = realloc(s->data, s->pos + cb);
        if (s->pos > s->len)
            memset(s->data + s->len, 0, s->pos - s->len);
        s->len = s->pos + cb;
    }
    memcpy(s->data + s->pos, pv, cb);
    s->pos += cb;
    if (put)
        *put = cb;
    return S_OK;
}

static HRESULT ms_seek(View *me, int64_t move, uint32_t origin, uint64_t *pos)
{
    SELF(MemStream);
    int64_t to = move + (origin == 0 ? 0 : origin == 1 ? (int64_t)s->pos : (int64_t)s->len);
    if (to < 0)
        return E_INVALIDARG;
    s->pos = to;
    if (pos)
        *pos = to;
    return S_OK;
}

static void *const VT_MEMSTREAM[] = { UNKNOWN, ms_read, ms_write, ms_seek, notimpl, notimpl, ok,
    notimpl, notimpl, notimpl, notimpl, notimpl };

HRESULT memstream_new(const char *data, size_t len, void **out)
{
    MemStream *m = obj_new(sizeof *m, 1, &IID_IStream, VT_MEMSTREAM);
    m->data = malloc(len + 1);
    memcpy(m->data, data, len);
    m->len = len;
    return obj_out(m, 0, out);
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t ctx, const GUID *iid, void **out)
{
    static const GUID kefore = KEFORE(0);
    void *o = 0;
    *out = 0;
    if (!memcmp(&clsid->b, &kefore.b, 12))
        switch (clsid->a) {
        case 0xACE46A4A: o = scripts_new(); break;
        case 0xACE46AF7: o = importer_new(); break;
        case 0xACE46AF5: o = exporter_new(); break;
        case 0xACE46A03: o = factory_new(0); break;
        case 0xACE46AF6: o = factory_new(1); break;
        case 0xACE46AF1: o = factory_new(2); break;
        case 0xACE46A42: o = factory_new(3); break;
        case 0xACE46AF0: o = factory_new(4); break;
        case 0xACE46AF3: o = task_new(); break;
        case 0xACE450B2: o = ui_new(0); break;
        case 0xACE450B3: o = ui_new(1); break;
        }
    return o ? qi(VIEW0(o), iid, out) : (HRESULT)0x80040154;
}
