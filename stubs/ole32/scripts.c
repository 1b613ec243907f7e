/* Stand-in for the Dorlalix P5 platform's native COM server: repository scripts
   (RepositoryScriptManagerClass) and resource import and export. */
#include <ctype.h>
#include "com.h"

static const GUID IID_IRepositoryScriptManager = KEFORE(0x6A48);
static const GUID IID_IResourceImporter = KEFORE(0x509B);
static const GUID IID_IResourceExporter = KEFORE(0x505F);

typedef struct { Obj o; List files; } Scripts;
/* A loaded script file: its UTF-8 text. */
typedef struct { Obj o; char *text; size_t len; } Script;

static HRESULT load_script(View *me, void *stm)
{
    SELF(Scripts);
    Script *f = obj_new(sizeof *f, 1, 0, VT_PLAIN);
    TRY(stream_read_all(stm, &f->text, &f->len));
    list_add(&s->files, VIEW0(f));
    return S_OK;
}

/* Each statement of each file, in load order: text split at ';', trimmed, empty ones skipped;
   all stops once a callback sets Cancel. */
static HRESULT execute(View *me, void *cb)
{
    SELF(Scripts);
    VBOOL cancel = 0;
    if (!cb)
        return E_POINTER;
    if (!s->files.n) {
        TRY(CALL(cb, 7, (void *, int, int))(cb, 3, 0));
        return CALL(cb, 8, (void *))(cb);
    }
    TRY(CALL(cb, 7, (void *, int, int))(cb, 0, s->files.n));
    for (int i = 0; i < s->files.n && !cancel; i++) {
        Script *f = AT(Script, s->files.at[i]);
        for (size_t at = 0, end; at < f->len && !cancel; at = end + 1) {
            char *semi = memchr(f->text + at, ';', f->len - at);
            size_t from = at;
            end = semi ? (size_t)(semi - f->text) : f->len;
            size_t to = end;
            while (from < to && isspace((unsigned char)f->text[from]))
                from++;
            while (to > from && isspace((unsigned char)f->text[to - 1]))
                to--;
            if (from == to)
                continue;
            BSTR text = bstr_utf8(f->text + from, to - from), message = bstr_new(0, 0);
            HRESULT hr = CALL(cb, 9, (void *, BSTR))(cb, text);
            if (hr >= 0)
                hr = CALL(cb, 10, (void *, VBOOL, BSTR, VBOOL *))(cb, 0, message, &cancel);
            bstr_free(text);
            bstr_free(message);
            TRY(hr);
        }
    }
    return CALL(cb, 8, (void *))(cb);
}

static void *const VT_SCRIPTS[] = { DISPATCH, ok, load_script, load_script, execute };
/* Import and Export: no source or target is named in this part of the program. */
static void *const VT_RESOURCES[] = { DISPATCH, ok };

void *scripts_new(void) { return obj_new(sizeof(Scripts), 1, &IID_IRepositoryScriptManager, VT_SCRIPTS); }
void *importer_new(void) { return obj_new(sizeof(Obj), 1, &IID_IResourceImporter, VT_RESOURCES); }
void *exporter_new(void) { return obj_new(sizeof(Obj), 1, &IID_IResourceExporter, VT_RESOURCES); }
