/* Stand-in for the Dorlalix P5 platform's native COM server: the metabase object factories and
   the module documents that ModuleFactory makes. */
#include <stdio.h>
#include "com.h"

static const GUID IID_IMetabaseObjectFactory = PLATFORM(0x10);
static const GUID IID_IMetabaseUpdateObjectExParams = PLATFORM(0x08);
static const GUID IID_IDocumentBase = KEFORE(0x6AAD);
static const GUID IID_IResourceObject = KEFORE(0x6B04);

typedef struct { Obj o; int kind; } Factory;
typedef struct { Obj o; char *data; size_t len; } Module;

/* kind: 0 ModuleFactory, 1 ResourceObjectFactory, 2 ScheduledTasksContainerFactory,
   3 SharedParamsFactory, 4 StyleSheetObjectFactory. */
static HRESULT create_instance(View *me, void *outer, void **out)
{
    SELF(Factory);
    if (outer)
        return 0x80040110;
    void *o = s->kind == 0 ? module_new() : s->kind == 1 ? plain_new(&IID_IResourceObject)
        : s->kind == 3 ? sharedparams_new() : plain_new(0);
    return obj_out(o, 0, out);
}

static HRESULT get_option(View *me, int desired, int *out)
{
    *out = desired;
    return S_OK;
}

static HRESULT get_parent_allowed(View *me, int options, void *current, void *parent, VBOOL *out)
{
    *out = VB(parent);
    return S_OK;
}

static HRESULT create_update_ex_params(View *me, void **out)
{
    return obj_out(plain_new(&IID_IMetabaseUpdateObjectExParams), 0, out);
}

static void *const VT_FACTORY[] = { UNKNOWN, create_instance, get_option, get_parent_allowed,
    create_update_ex_params };

void *factory_new(int kind)
{
    Factory *f = obj_new(sizeof *f, 1, &IID_IMetabaseObjectFactory, VT_FACTORY);
    f->kind = kind;
    return f;
}

static HRESULT load_stream(View *me, void *stm)
{
    SELF(Module);
    char *data;
    size_t len;
    TRY(stream_read_all(stm, &data, &len));
    free(s->data);
    s->data = data;
    s->len = len;
    return S_OK;
}

static HRESULT load_stream_c(View *me, void *context, void *stm) { return load_stream(me, stm); }

static HRESULT save_stream(View *me, void *stm)
{
    SELF(Module);
    return stream_write(stm, s->data, s->len);
}

static HRESULT get_stream(View *me, void **out)
{
    SELF(Module);
    return memstream_new(s->data, s->len, out);
}

static FILE *open_file(BSTR name, const char *mode)
{
    char *path = utf8_of(name);
    FILE *f = fopen(path, mode);
    free(path);
    return f;
}

static HRESULT load_file(View *me, BSTR name)
{
    SELF(Module);
    FILE *f = open_file(name, "rb");
    if (!f)
        return 0x80070002;
    fseek(f, 0, SEEK_END);
    s->len = ftell(f);
    s->data = realloc(s->data, s->len + 1);
    rewind(f);
    s->len = fread(s->data, 1, s->len, f);
    fclose(f);
    return S_OK;
}

static HRESULT save_file(View *me, BSTR name)
{
    SELF(Module);
    FILE *f = open_file(name, "wb");
    if (!f)
        return E_FAIL;
    size_t put = fwrite(s->data, 1, s->len, f);
    return fclose(f) || put != s->len ? E_FAIL : S_OK;
}

static void *const VT_MODULE[] = { DISPATCH, get_stream, load_file, save_file, load_stream,
    save_stream, get_stream, save_stream, load_stream, load_stream_c };

void *module_new(void) { return obj_new(sizeof(Module), 1, &IID_IDocumentBase, VT_MODULE); }
