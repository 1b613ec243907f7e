/* Stand-in for the Dorlalix P5 platform's native COM server: shared parameters and their script
   methods. */
#include "com.h"

static const GUID IID_ISharedParams = KEFORE(0x6A41);
static const GUID IID_IForeMethods = KEFORE(0x509E);
static const GUID IID_IForeMethod = KEFORE(0x6AFB);
static const GUID IID_IForeMethodParams = KEFORE(0x6AFA);
static const GUID IID_IMetabaseObjectParams = PLATFORM(0x05);
static const GUID IID_IMetabaseObjectParamValues = PLATFORM(0x06);
static const GUID IID_IEnumVARIANT = { 0x20404, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

typedef struct { Obj o; VBOOL shared; void *resource; BSTR name; void *params, *values, *methods; } SharedParams;
typedef struct { Obj o; List items; uint32_t next_key; } Methods;
/* Assembly, Method, Category, Name, Description are texts 0 to 4. */
typedef struct { Obj o; BSTR text[5]; int result_type, type; uint32_t key; VARIANT tag; void *params; } Method;
typedef struct { Obj o; List items; int at; } Enum;

static HRESULT sp_get_params(View *me, void **out) { SELF(SharedParams); return give(s->params, out); }
static HRESULT sp_get_shared(View *me, VBOOL *out) { SELF(SharedParams); *out = s->shared; return S_OK; }
static HRESULT sp_put_shared(View *me, VBOOL v) { SELF(SharedParams); s->shared = v; return S_OK; }
static HRESULT sp_get_resource(View *me, void **out) { SELF(SharedParams); return give(s->resource, out); }
static HRESULT sp_put_resource(View *me, void *v) { SELF(SharedParams); unk_set(&s->resource, v); return S_OK; }
static HRESULT sp_get_name(View *me, BSTR *out) { SELF(SharedParams); return bstr_out(s->name, out); }
static HRESULT sp_put_name(View *me, BSTR v) { SELF(SharedParams); bstr_set(&s->name, v); return S_OK; }
static HRESULT sp_get_values(View *me, void **out) { SELF(SharedParams); return give(s->values, out); }
static HRESULT sp_get_methods(View *me, void **out) { SELF(SharedParams); return give(s->methods, out); }

static void *const VT_SHAREDPARAMS[] = { DISPATCH, sp_get_params, sp_get_shared, sp_put_shared,
    sp_get_resource, sp_put_resource, sp_get_name, sp_put_name, sp_get_values, ok, sp_get_methods };

static HRESULT enum_next(View *me, uint32_t count, VARIANT *out, uint32_t *fetched)
{
    SELF(Enum);
    uint32_t n = 0;
    for (; n < count && s->at < s->items.n; n++, s->at++) {
        VARIANT v = { .vt = VT_DISPATCH, .p = s->items.at[s->at] };
        var_copy(&out[n], &v);
    }
    for (uint32_t i = n; i < count; i++)
        memset(&out[i], 0, sizeof *out);
    if (fetched)
        *fetched = n;
    return n == count ? S_OK : S_FALSE;
}

static HRESULT enum_skip(View *me, uint32_t count)
{
    SELF(Enum);
    s->at += count;
    if (s->at <= s->items.n)
        return S_OK;
    s->at = s->items.n;
    return S_FALSE;
}

static HRESULT enum_reset(View *me) { SELF(Enum); s->at = 0; return S_OK; }

static void *const VT_ENUM[];

static HRESULT enum_of(List *items, int at, void **out)
{
    Enum *e = obj_new(sizeof *e, 1, &IID_IEnumVARIANT, VT_ENUM);
    for (int i = 0; i < items->n; i++)
        list_add(&e->items, items->at[i]);
    e->at = at;
    return obj_out(e, 0, out);
}

static HRESULT enum_clone(View *me, void **out) { SELF(Enum); return enum_of(&s->items, s->at, out); }

static void *const VT_ENUM[] = { UNKNOWN, enum_next, enum_skip, enum_reset, enum_clone };

static HRESULT ms_enum(View *me, void **out) { SELF(Methods); return enum_of(&s->items, 0, out); }

static HRESULT ms_item(View *me, int i, void **out)
{
    SELF(Methods);
    return i < 0 || i >= s->items.n ? E_INVALIDARG : give(s->items.at[i], out);
}

static HRESULT ms_count(View *me, int *out) { SELF(Methods); *out = s->items.n; return S_OK; }
static void *method_new(uint32_t key);

static HRESULT ms_add(View *me, void **out)
{
    SELF(Methods);
    Obj *m = method_new(++s->next_key);
    list_add(&s->items, VIEW0(m));
    return obj_out(m, 0, out);
}

static HRESULT ms_remove(View *me, int i)
{
    SELF(Methods);
    if (i < 0 || i >= s->items.n)
        return E_INVALIDARG;
    list_del(&s->items, i);
    return S_OK;
}

static HRESULT ms_clear(View *me)
{
    SELF(Methods);
    list_clear(&s->items);
    return S_OK;
}

static int ms_find(Methods *s, uint32_t key)
{
    int i = 0;
    while (i < s->items.n && AT(Method, s->items.at[i])->key != key)
        i++;
    return i < s->items.n ? i : -1;
}

static HRESULT ms_find_by_key(View *me, uint32_t key, void **out)
{
    SELF(Methods);
    int i = ms_find(s, key);
    return give(i < 0 ? 0 : s->items.at[i], out);
}

static HRESULT ms_remove_by_key(View *me, uint32_t key) { SELF(Methods); return ms_remove(me, ms_find(s, key)); }

static void *const VT_METHODS[] = { DISPATCH, ms_enum, ms_item, ms_count, ms_add, ms_remove, ms_clear,
    ms_find_by_key, ms_remove_by_key };

#define TEXT(i, get, put) \
    static HRESULT get(View *me, BSTR *out) { SELF(Method); return bstr_out(s->text[i], out); } \
    static HRESULT put(View *me, BSTR v) { SELF(Method); bstr_set(&s->text[i], v); return S_OK; }
TEXT(0, m_get_assembly, m_put_assembly)
TEXT(1, m_get_method, m_put_method)
TEXT(2, m_get_category, m_put_category)
TEXT(3, m_get_name, m_put_name)
TEXT(4, m_get_description, m_put_description)
static HRESULT m_get_result_type(View *me, int *out) { SELF(Method); *out = s->result_type; return S_OK; }
static HRESULT m_put_result_type(View *me, int v) { SELF(Method); s->result_type = v; return S_OK; }
static HRESULT m_get_params(View *me, void **out) { SELF(Method); return give(s->params, out); }
static HRESULT m_bind(View *me) { SELF(Method); return bstr_len(s->text[0]) && bstr_len(s->text[1]) ? S_OK : E_FAIL; }
static HRESULT m_bind_to_sub(View *me, void *sub) { return sub ? S_OK : E_POINTER; }
static HRESULT m_get_key(View *me, uint32_t *out) { SELF(Method); *out = s->key; return S_OK; }
static HRESULT m_get_tag(View *me, VARIANT *out) { SELF(Method); var_copy(out, &s->tag); return S_OK; }
static HRESULT m_put_tag(View *me, VARIANT v) { SELF(Method); var_clear(&s->tag); var_copy(&s->tag, &v); return S_OK; }
static HRESULT m_get_type(View *me, int *out) { SELF(Method); *out = s->type; return S_OK; }
static HRESULT m_put_type(View *me, int v) { SELF(Method); s->type = v; return S_OK; }

static void *const VT_METHOD[] = { DISPATCH, m_get_assembly, m_put_assembly, m_get_method, m_put_method,
    m_get_category, m_put_category, m_get_name, m_put_name, m_get_description, m_put_description,
    m_get_result_type, m_put_result_type, m_get_params, m_bind, m_bind_to_sub, m_get_key, m_get_tag,
    m_put_tag, m_get_type, m_put_type };

/* No script engine here fills a method's parameters, so the collection stays empty. */
static HRESULT ps_enum(View *me, void **out) { static List none; return enum_of(&none, 0, out); }
static HRESULT ps_item(View *me, int i, void **out) { return E_INVALIDARG; }
static HRESULT ps_count(View *me, int *out) { *out = 0; return S_OK; }
static HRESULT ps_find(View *me, BSTR param, void **out) { return give(0, out); }

static void *const VT_METHODPARAMS[] = { DISPATCH, ps_enum, ps_item, ps_count, ps_find };

static void *method_new(uint32_t key)
{
    Method *m = obj_new(sizeof *m, 1, &IID_IForeMethod, VT_METHOD);
    m->key = key;
    m->params = VIEW0(obj_new(sizeof(Obj), 1, &IID_IForeMethodParams, VT_METHODPARAMS));
    return m;
}

void *sharedparams_new(void)
{
    SharedParams *s = obj_new(sizeof *s, 1, &IID_ISharedParams, VT_SHAREDPARAMS);
    s->params = VIEW0(plain_new(&IID_IMetabaseObjectParams));
    s->values = VIEW0(plain_new(&IID_IMetabaseObjectParamValues));
    s->methods = VIEW0(obj_new(sizeof(Methods), 1, &IID_IForeMethods, VT_METHODS));
    return s;
}
