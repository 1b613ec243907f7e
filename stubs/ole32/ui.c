/* Stand-in for the Dorlalix P5 platform's native COM server: the UI metabase object components
   (UiMetabaseObjectClass, UiMetabaseObjectParamsClass) and the host protocol that a form calls
   on them. */
#include "com.h"

static const GUID IID_IUiMetabaseObject = KEFORE(0x5021);
static const GUID IID_IUiMetabaseObjectParams = KEFORE(0x5023);
static const GUID IID_IComponent = PLATFORM(0x11);

typedef struct { int id; BSTR name, value; } Handler;
typedef struct { BSTR id; void *control; } Binding;
typedef struct { Obj o; Handler *events; int nevents; List children; void *parent; int cleared, locks;
    Binding *bindings; int nbindings; } Ui;

static Handler *find_event(Ui *s, int id)
{
    for (int i = 0; i < s->nevents; i++)
        if (s->events[i].id == id)
            return &s->events[i];
    return 0;
}

static HRESULT add_child(View *me, void *child) { SELF(Ui); list_add(&s->children, child); return S_OK; }

static HRESULT remove_child(View *me, void *child)
{
    SELF(Ui);
    for (int i = 0; i < s->children.n; i++)
        if (s->children.at[i] == child)
            list_del(&s->children, i--);
    return S_OK;
}

static HRESULT get_event(View *me, int id, BSTR *out)
{
    SELF(Ui);
    Handler *h = find_event(s, id);
    *out = h ? bstr_dup(h->value) : bstr_new(0, 0);
    return S_OK;
}

static HRESULT set_event(View *me, int id, BSTR name, BSTR value)
{
    SELF(Ui);
    Handler *h = find_event(s, id);
    if (!h) {
        s->events = realloc(s->events, ++s->nevents * sizeof *s->events);
        h = memset(&s->events[s->nevents - 1], 0, sizeof *h);
        h->id = id;
    }
    bstr_set(&h->name, name);
    bstr_set(&h->value, value);
    return S_OK;
}

static HRESULT resolve_name(View *me, BSTR name, void **out) { return give(0, out); }
static HRESULT set_parent(View *me, void *parent) { SELF(Ui); unk_set(&s->parent, parent); return S_OK; }
static HRESULT check_event(View *me, int id, VBOOL *out) { SELF(Ui); *out = VB(find_event(s, id)); return S_OK; }
static HRESULT test_default(View *me, VBOOL *is_default, VBOOL *cancel) { SELF(Ui); *is_default = VB(!s->cleared); return S_OK; }
static HRESULT lock(View *me) { SELF(Ui); s->locks++; return S_OK; }

static HRESULT unlock(View *me)
{
    SELF(Ui);
    if (!s->locks)
        return E_UNEXPECTED;
    s->locks--;
    return S_OK;
}

static HRESULT clear_default(View *me) { SELF(Ui); s->cleared = 1; return S_OK; }

static Binding *find_binding(Ui *s, BSTR id)
{
    for (int i = 0; i < s->nbindings; i++)
        if (bstr_len(s->bindings[i].id) == bstr_len(id) && !memcmp(s->bindings[i].id, id, 2 * bstr_len(id)))
            return &s->bindings[i];
    return 0;
}

static HRESULT get_param_control(View *me, BSTR id, void **out)
{
    SELF(Ui);
    Binding *b = find_binding(s, id);
    return give(b ? b->control : 0, out);
}

static HRESULT set_param_control(View *me, BSTR id, void *control)
{
    SELF(Ui);
    Binding *b = find_binding(s, id);
    if (!b) {
        s->bindings = realloc(s->bindings, ++s->nbindings * sizeof *s->bindings);
        b = &s->bindings[s->nbindings - 1];
        b->id = bstr_dup(id);
        b->control = 0;
    }
    unk_set(&b->control, control);
    return S_OK;
}

static HRESULT collect_values(View *me, VBOOL set, void *values, VBOOL *out)
{
    SELF(Ui);
    int bound = 0;
    for (int i = 0; i < s->nbindings; i++)
        bound |= s->bindings[i].control != 0;
    *out = VB(bound);
    return S_OK;
}

/* Drops every ParamId bound to control, or every one when all is set. */
static HRESULT unbind(Ui *s, void *control, int all)
{
    for (int i = 0; i < s->nbindings; i++)
        if (all || s->bindings[i].control == control) {
            bstr_free(s->bindings[i].id);
            unk_release(s->bindings[i].control);
            s->bindings[i--] = s->bindings[--s->nbindings];
        }
    return S_OK;
}

static HRESULT reset_param_controls(View *me) { SELF(Ui); return unbind(s, 0, 1); }
static HRESULT remove_param_control(View *me, void *control) { SELF(Ui); return unbind(s, control, 0); }

/* Save, Load, BindComponents, ResolveNames, AfterLoad, FreeConnectionPoint, BeforeLoad,
   SaveChildList, AfterCreateForm and OnBeforeFree succeed. */
#define HOST DISPATCH, ok, ok, add_child, remove_child, ok, get_event, set_event, ok, resolve_name, ok, ok, \
    ok, set_parent, ok, ok, check_event, test_default, lock, unlock, ok
static void *const VT_UI[] = { HOST, clear_default };
static void *const VT_UI_PARAMS[] = { HOST, get_param_control, set_param_control, collect_values,
    reset_param_controls, remove_param_control };

void *ui_new(int params)
{
    return params ? obj_new(sizeof(Ui), 2, &IID_IUiMetabaseObjectParams, VT_UI_PARAMS, &IID_IComponent, VT_PLAIN)
        : obj_new(sizeof(Ui), 2, &IID_IUiMetabaseObject, VT_UI, &IID_IComponent, VT_PLAIN);
}
