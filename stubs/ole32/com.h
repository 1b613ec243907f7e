/* Stand-in for the Dorlalix P5 platform's native COM server: the shared parts (objects with one
   view per interface, reference counts, BSTR and VARIANT copies, a memory IStream). */
#ifndef COM_H
#define COM_H
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR;
typedef WCHAR *BSTR;
typedef int16_t VBOOL;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { uint16_t vt, r1, r2, r3; union { int32_t i4; void *p; void *rec[2]; }; } VARIANT;

#define S_OK 0
#define S_FALSE 1
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_FAIL ((HRESULT)0x80004005)
#define E_UNEXPECTED ((HRESULT)0x8000FFFF)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define VT_BSTR 8
#define VT_DISPATCH 9
#define VT_UNKNOWN 13
#define VB(x) ((x) ? -1 : 0)

/* A KeFore GUID (ACE4xxxx-23ED-4036-9FF0-064D455EFE48) and one of the stand-in interfaces
   (5EED0Axx-0D0E-4000-8000-00000000F0C5) of stubs/Platform. */
#define KEFORE(x) { 0xACE40000u | (x), 0x23ED, 0x4036, { 0x9F, 0xF0, 0x06, 0x4D, 0x45, 0x5E, 0xFE, 0x48 } }
#define PLATFORM(x) { 0x5EED0A00u | (x), 0x0D0E, 0x4000, { 0x80, 0x00, 0x00, 0x00, 0x00, 0x00, 0xF0, 0xC5 } }

typedef struct Obj Obj;
/* An interface pointer: its vtable and the object behind it. */
typedef struct { void *const *vt; Obj *o; } View;
#define VIEWS 3
struct Obj { View v[VIEWS]; const GUID *iid[VIEWS]; int refs; };

/* Calls slot n of a foreign interface pointer p with the argument types in sig. */
#define CALL(p, n, sig) ((HRESULT (*)sig)(*(void *const **)(p))[n])
#define TRY(x) do { HRESULT hr_ = (x); if (hr_ < 0) return hr_; } while (0)
#define SELF(T) T *s = (T *)me->o
/* The object of type T behind interface pointer p, and the first view of object o. */
#define AT(T, p) ((T *)((View *)(p))->o)
#define VIEW0(o) ((void *)&((Obj *)(o))->v[0])

HRESULT qi(View *me, const GUID *iid, void **out);
uint32_t addref(View *me);
uint32_t release(View *me);
HRESULT notimpl(void);
HRESULT ok(void);
#define UNKNOWN (void *)qi, (void *)addref, (void *)release
#define DISPATCH UNKNOWN, (void *)notimpl, (void *)notimpl, (void *)notimpl, (void *)notimpl

/* A new object of size bytes, with n views given as (const GUID *iid, void *const *vtable)
   pairs; the first is also its IUnknown. */
void *obj_new(size_t size, int n, ...);
/* Hands out view i of o, counted. */
HRESULT obj_out(void *o, int i, void **out);
void unk_addref(void *p);
void unk_release(void *p);
/* Keeps p (counted) in *slot, dropping what was there. */
void unk_set(void **slot, void *p);
/* Hands out p (counted, may be null) as it is. */
HRESULT give(void *p, void **out);
/* A growing list of counted interface pointers. */
typedef struct { void **at; int n; } List;
void list_add(List *l, void *p);
void list_del(List *l, int i);
void list_clear(List *l);
/* A vtable with no members of its own, and a new object answering iid (only IUnknown when 0). */
extern void *const VT_PLAIN[];
void *plain_new(const GUID *iid);

BSTR bstr_new(const WCHAR *s, uint32_t n);
uint32_t bstr_len(BSTR b);
BSTR bstr_dup(BSTR b);
void bstr_free(BSTR b);
/* Keeps a copy of b in *slot, dropping what was there. */
void bstr_set(BSTR *slot, BSTR b);
/* Hands out a copy of b. */
HRESULT bstr_out(BSTR b, BSTR *out);
BSTR bstr_utf8(const char *s, size_t n);
char *utf8_of(BSTR b);
void var_copy(VARIANT *dst, const VARIANT *src);
void var_clear(VARIANT *v);

/* Reads a foreign IStream to its end; writes bytes to one; a new memory IStream over a copy. */
HRESULT stream_read_all(void *stm, char **data, size_t *len);
HRESULT stream_write(void *stm, const char *data, size_t len);
HRESULT memstream_new(const char *data, size_t len, void **out);

/* Each job's objects, for CoCreateInstance and the factories. */
void *scripts_new(void);
void *importer_new(void);
void *exporter_new(void);
void *factory_new(int kind);
void *module_new(void);
void *sharedparams_new(void);
void *task_new(void);
void *ui_new(int params);
#endif
