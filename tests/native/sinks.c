/* Native event sinks for the tests: COM objects whose first word points at a table of functions,
 * the IUnknown methods first, as the libraries' raw-vtable event calls expect. Each sink counts
 * the calls per event and keeps the last text it was given (a BSTR: UTF-16 with its byte length
 * in the 4 bytes before it). */
#include <stdint.h>
#include <stdlib.h>

typedef struct Sink {
    const void *table;
    volatile int calls[4];
    volatile double number;
    char text[512];
} Sink;

static void keep(Sink *sink, const uint16_t *bstr)
{
    uint32_t length = bstr ? ((const uint32_t *)bstr)[-1] / 2 : 0, i;
    for (i = 0; i < length && i < sizeof sink->text - 1; i++)
        sink->text[i] = bstr[i] < 128 ? (char)bstr[i] : '?';
    sink->text[i] = 0;
}

/* IUnknown: no other interface, and the tests own each sink for the whole run. */
static long query_interface(Sink *sink, const void *iid, void **object) { *object = 0; return 0x80004002L; }
static unsigned long add_ref(Sink *sink) { return 1; }
static unsigned long release(Sink *sink) { return 1; }

/* The 3DML creator's and extractor's sink: OnError, OnFinished, OnProgress, OnWarning. */
static void creator_error(Sink *sink, const uint16_t *text) { keep(sink, text); sink->calls[0]++; }
static void creator_finished(Sink *sink) { sink->calls[1]++; }
static void creator_progress(Sink *sink, double progress) { sink->number = progress; sink->calls[2]++; }
static void creator_warning(Sink *sink, const uint16_t *text) { keep(sink, text); sink->calls[3]++; }
static const void *creator_table[] = { (void *)query_interface, (void *)add_ref, (void *)release,
    (void *)creator_error, (void *)creator_finished, (void *)creator_progress, (void *)creator_warning };

Sink *sink_for_creator(void)
{
    Sink *sink = calloc(1, sizeof *sink);
    sink->table = creator_table;
    return sink;
}

int sink_calls(Sink *sink, int slot) { return sink->calls[slot]; }
double sink_number(Sink *sink) { return sink->number; }
const char *sink_text(Sink *sink) { return sink->text; }

/* The upload manager's sink: OnError(id, text), OnFinished(id, catalog id), OnProgress(id, percent). */
static void upload_error(Sink *sink, int id, const uint16_t *text) { keep(sink, text); sink->calls[0]++; }
static void upload_finished(Sink *sink, int id, const uint16_t *catalogId) { keep(sink, catalogId); sink->calls[1]++; }
static void upload_progress(Sink *sink, int id, double percent) { sink->number = percent; sink->calls[2]++; }
static const void *upload_table[] = { (void *)query_interface, (void *)add_ref, (void *)release,
    (void *)upload_error, (void *)upload_finished, (void *)upload_progress };

Sink *sink_for_upload(void)
{
    Sink *sink = calloc(1, sizeof *sink);
    sink->table = upload_table;
    return sink;
}
