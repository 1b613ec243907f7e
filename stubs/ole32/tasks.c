/* Stand-in for the Dorlalix P5 platform's native COM server: scheduled tasks, their events and
   event collections, and their daily period. */
#include <math.h>
#include <stdio.h>
#include "com.h"

static const GUID IID_IScheduledTask = KEFORE(0x6A3D);
static const GUID IID_IExecuteSubScheduledTask = KEFORE(0x6AC9);
static const GUID IID_IScheduledTaskEx = KEFORE(0x6A3C);
static const GUID IID_IScheduledInvoke = KEFORE(0x6A4E);
static const GUID IID_IScheduledEvent = KEFORE(0x6A4D);
static const GUID IID_IScheduledEvents = KEFORE(0x6A4C);
static const GUID IID_IScheduledTaskPeriod = KEFORE(0x6AE9);
static const GUID IID_IScheduledTaskPeriodDaily = KEFORE(0x6AEA);
static const GUID IID_IScheduledTaskProperties = KEFORE(0x6B01);
static const GUID IID_IScheduledTaskResults = KEFORE(0x6B02);
static const GUID IID_IScheduledTaskResult = KEFORE(0x6B03);

typedef struct { Obj o; int options; double second, stop, start; int every; } Period;
typedef struct { Obj o; List items; } Results;
typedef struct { Obj o; uint32_t key; int state; Period *period; void *properties; Results *results;
    void *assembly; BSTR sub; } Task;
/* Events and event collections both begin with the Value of IScheduledInvoke. */
typedef struct { Obj o; VARIANT value; } Invoke;
typedef struct { Invoke i; Task *task; double start, second; int options; VBOOL last; } Event;
typedef struct { Invoke i; List items; } Events;

static HRESULT p_get_type(View *me, int *out) { *out = 1; return S_OK; }
static HRESULT p_get_options(View *me, int *out) { SELF(Period); *out = s->options; return S_OK; }
static HRESULT p_put_options(View *me, int v) { SELF(Period); s->options = v; return S_OK; }
static HRESULT p_get_second(View *me, double *out) { SELF(Period); *out = s->second; return S_OK; }
static HRESULT p_put_second(View *me, double v) { SELF(Period); s->second = v; return S_OK; }
static HRESULT p_get_stop(View *me, double *out) { SELF(Period); *out = s->stop; return S_OK; }
static HRESULT p_put_stop(View *me, double v) { SELF(Period); s->stop = v; return S_OK; }
static HRESULT p_get_start(View *me, double *out) { SELF(Period); *out = s->start; return S_OK; }
static HRESULT p_put_start(View *me, double v) { SELF(Period); s->start = v; return S_OK; }
static HRESULT p_get_every(View *me, int *out) { SELF(Period); *out = s->every; return S_OK; }
static HRESULT p_put_every(View *me, int v) { SELF(Period); s->every = v; return S_OK; }

/* The first StartDateTime + k * EveryDays days (k >= 0) later than current. */
static HRESULT p_next(View *me, double current, double *out)
{
    SELF(Period);
    if (s->every < 1)
        return E_INVALIDARG;
    double k = current < s->start ? 0 : floor((current - s->start) / s->every);
    while (s->start + k * s->every <= current)
        k++;
    *out = s->start + k * s->every;
    return S_OK;
}

/* Options, Second and StopDateTime from any period; StartDateTime and EveryDays from a daily one. */
static HRESULT p_assign(View *me, void *from)
{
    SELF(Period);
    void *daily;
    if (!from)
        return E_POINTER;
    TRY(CALL(from, 12, (void *, int *))(from, &s->options));
    TRY(CALL(from, 14, (void *, double *))(from, &s->second));
    TRY(CALL(from, 16, (void *, double *))(from, &s->stop));
    if (CALL(from, 0, (void *, const GUID *, void **))(from, &IID_IScheduledTaskPeriodDaily, &daily) < 0)
        return S_OK;
    HRESULT hr = CALL(daily, 18, (void *, double *))(daily, &s->start);
    if (hr >= 0)
        hr = CALL(daily, 20, (void *, int *))(daily, &s->every);
    unk_release(daily);
    return hr;
}

static void *const VT_PERIOD[] = { DISPATCH, p_get_type, ok, ok, p_assign, p_next, p_get_options,
    p_put_options, p_get_second, p_put_second, p_get_stop, p_put_stop, p_get_start, p_put_start,
    p_get_every, p_put_every };

static HRESULT event_new(Task *task, double start, int options, double second, void **out);
static Events *events_new(void);

static HRESULT i_get_value(View *me, VARIANT *out) { SELF(Invoke); var_copy(out, &s->value); return S_OK; }
static HRESULT i_put_value(View *me, VARIANT v) { SELF(Invoke); var_clear(&s->value); var_copy(&s->value, &v); return S_OK; }

static void run(Task *t) { t->state = bstr_len(t->sub) ? 3 : 4; }

static HRESULT e_next(View *me, void **out)
{
    SELF(Event);
    double at;
    void *e;
    TRY(p_next(VIEW0(s->task->period), s->start, &at));
    event_new(s->task, at, s->options, s->second, &e);
    Events *n = events_new();
    list_add(&n->items, e);
    unk_release(e);
    return obj_out(n, 0, out);
}

static HRESULT e_invoke(View *me, void *mb) { SELF(Event); run(s->task); return S_OK; }
static HRESULT e_invoke_c(View *me, void *context, void *mb) { return e_invoke(me, mb); }
static HRESULT e_get_start(View *me, double *out) { SELF(Event); *out = s->start; return S_OK; }
static HRESULT e_get_key(View *me, uint32_t *out) { SELF(Event); *out = s->task->key; return S_OK; }
static HRESULT e_get_last(View *me, VBOOL *out) { SELF(Event); *out = s->last; return S_OK; }
static HRESULT e_put_last(View *me, VBOOL v) { SELF(Event); s->last = v; return S_OK; }
static HRESULT e_get_period(View *me, void **out) { SELF(Event); return obj_out(s->task->period, 0, out); }

static HRESULT e_get_id(View *me, BSTR *out)
{
    SELF(Event);
    char id[16];
    *out = bstr_utf8(id, snprintf(id, sizeof id, "TASK%u", s->task->key));
    return S_OK;
}

static HRESULT e_bind(View *me, void *mb, void **out) { SELF(Event); return obj_out(s->task, 0, out); }
static HRESULT e_bind_c(View *me, void *context, void *mb, void **out) { return e_bind(me, mb, out); }
static HRESULT e_get_second(View *me, double *out) { SELF(Event); *out = s->second; return S_OK; }
static HRESULT e_put_second(View *me, double v) { SELF(Event); s->second = v; return S_OK; }
static HRESULT e_get_options(View *me, int *out) { SELF(Event); *out = s->options; return S_OK; }
static HRESULT e_put_options(View *me, int v) { SELF(Event); s->options = v; return S_OK; }

static void *const VT_EVENT[] = { DISPATCH, i_get_value, i_put_value, e_next, e_invoke, e_invoke_c,
    e_get_start, e_get_key, e_get_last, e_put_last, e_get_period, e_get_id, e_bind, e_bind_c,
    e_get_second, e_put_second, e_get_options, e_put_options };

/* Appends each event of a foreign or own IScheduledEvents. */
static HRESULT es_push(View *me, void *from)
{
    SELF(Events);
    int n;
    void *e;
    if (!from)
        return E_POINTER;
    TRY(CALL(from, 12, (void *, int *))(from, &n));
    for (int i = 0; i < n; i++) {
        TRY(CALL(from, 13, (void *, int, void **))(from, i, &e));
        list_add(&s->items, e);
        unk_release(e);
    }
    return S_OK;
}

static HRESULT es_next(View *me, void **out)
{
    SELF(Events);
    Events *n = events_new();
    void *e;
    for (int i = 0; i < s->items.n; i++) {
        TRY(CALL(s->items.at[i], 9, (void *, void **))(s->items.at[i], &e));
        es_push(VIEW0(n), e);
        unk_release(e);
    }
    return obj_out(n, 0, out);
}

static HRESULT es_invoke(View *me, void *mb)
{
    SELF(Events);
    for (int i = 0; i < s->items.n; i++)
        TRY(CALL(s->items.at[i], 10, (void *, void *))(s->items.at[i], mb));
    return S_OK;
}

static HRESULT es_invoke_c(View *me, void *context, void *mb) { return es_invoke(me, mb); }
static HRESULT es_count(View *me, int *out) { SELF(Events); *out = s->items.n; return S_OK; }

static HRESULT es_item(View *me, int i, void **out)
{
    SELF(Events);
    return i < 0 || i >= s->items.n ? E_INVALIDARG : give(s->items.at[i], out);
}

static HRESULT es_pop(View *me, void **out)
{
    SELF(Events);
    if (!s->items.n)
        return give(0, out);
    give(s->items.at[0], out);
    list_del(&s->items, 0);
    return S_OK;
}

static void *const VT_EVENTS[] = { DISPATCH, i_get_value, i_put_value, es_next, es_invoke, es_invoke_c,
    es_count, es_item, es_push, es_pop };

static HRESULT event_new(Task *task, double start, int options, double second, void **out)
{
    Event *e = obj_new(sizeof *e, 2, &IID_IScheduledInvoke, VT_EVENT, &IID_IScheduledEvent, VT_EVENT);
    e->task = task;
    e->start = start;
    e->options = options;
    e->second = second;
    return obj_out(e, 0, out);
}

static Events *events_new(void)
{
    return obj_new(sizeof(Events), 2, &IID_IScheduledInvoke, VT_EVENTS, &IID_IScheduledEvents, VT_EVENTS);
}

static HRESULT t_create_event(View *me, double current, int options, double second, void **out)
{
    SELF(Task);
    return event_new(s, current, options, second, out);
}

static HRESULT t_create_event_c(View *me, void *context, double current, int options, double second, void **out)
{
    return t_create_event(me, current, options, second, out);
}

static HRESULT t_get_results(View *me, void **out) { SELF(Task); return obj_out(s->results, 0, out); }

static HRESULT t_on_execute_c(View *me, void *context, void *result, void *object)
{
    SELF(Task);
    run(s);
    if (result)
        list_add(&s->results->items, result);
    return S_OK;
}

static HRESULT t_reset_results(View *me)
{
    SELF(Task);
    list_clear(&s->results->items);
    return S_OK;
}

static HRESULT t_get_properties(View *me, void **out) { SELF(Task); return give(s->properties, out); }
static HRESULT t_get_state(View *me, int *out) { SELF(Task); *out = s->state; return S_OK; }
static HRESULT t_get_assembly(View *me, void **out) { SELF(Task); return give(s->assembly, out); }
static HRESULT t_put_assembly(View *me, void *v) { SELF(Task); unk_set(&s->assembly, v); return S_OK; }
static HRESULT t_get_sub(View *me, BSTR *out) { SELF(Task); return bstr_out(s->sub, out); }
static HRESULT t_put_sub(View *me, BSTR v) { SELF(Task); bstr_set(&s->sub, v); return S_OK; }
static HRESULT t_new_result(View *me, void **out) { return obj_out(plain_new(&IID_IScheduledTaskResult), 0, out); }

static HRESULT t_put_result(View *me, int options, void *value)
{
    SELF(Task);
    list_add(&s->results->items, value);
    return S_OK;
}

static void *const VT_TASK[] = { DISPATCH, t_create_event, t_create_event_c, t_get_results, t_on_execute_c,
    t_reset_results };
static void *const VT_EXECUTE_SUB_TASK[] = { DISPATCH, t_get_properties, t_create_event, t_create_event_c,
    t_get_results, t_on_execute_c, t_get_state, t_reset_results, t_get_assembly, t_put_assembly, t_get_sub,
    t_put_sub };
/* Load and Save: no serializer is served here. */
static void *const VT_TASK_EX[] = { UNKNOWN, ok, ok, t_new_result, t_put_result };

void *task_new(void)
{
    static uint32_t tasks;
    Task *t = obj_new(sizeof *t, 3, &IID_IScheduledTask, VT_TASK, &IID_IExecuteSubScheduledTask,
        VT_EXECUTE_SUB_TASK, &IID_IScheduledTaskEx, VT_TASK_EX);
    t->key = ++tasks;
    t->state = 1;
    t->period = obj_new(sizeof(Period), 2, &IID_IScheduledTaskPeriod, VT_PERIOD, &IID_IScheduledTaskPeriodDaily,
        VT_PERIOD);
    t->period->every = 1;
    t->properties = VIEW0(plain_new(&IID_IScheduledTaskProperties));
    t->results = obj_new(sizeof(Results), 1, &IID_IScheduledTaskResults, VT_PLAIN);
    return t;
}
