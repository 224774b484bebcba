/*
 * TD_Native.c - stand-in for the native drawing SDK under TD_Mgd (002_Teigha): its memory,
 * its runtime classes and their class dictionary, and the reference counting of its objects.
 * Built into libTD_Native.so, the library that TD_Mgd's native declarations name.
 *
 * TD_Mgd keeps native addresses in 4-byte slots, so every block this library hands out comes
 * from one arena mapped below 2 GB. Blocks are never reused: a deleted block stays readable, and
 * its header counts how often it was deleted.
 *
 * The Host* functions are what the host application would do: hand in an object of a class.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif

#define ARENA_SIZE ((size_t)64 << 20)
#define ARENA_LOW 0x10000000UL
#define ARENA_LIMIT 0x80000000UL

/* ---- memory ---------------------------------------------------------------------------- */

typedef struct BlockHeader {
    uint32_t size;
    uint32_t deletions;
    uint64_t reserved; /* keeps blocks 16-byte aligned */
} BlockHeader;

static unsigned char *arena;
static size_t arena_used;

static void arena_map(void)
{
    unsigned long hint;
    for (hint = ARENA_LOW; hint + ARENA_SIZE <= ARENA_LIMIT; hint += ARENA_SIZE) {
        void *p = mmap((void *)hint, ARENA_SIZE, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == MAP_FAILED)
            continue;
        if ((unsigned long)p + ARENA_SIZE <= ARENA_LIMIT) {
            arena = p;
            return;
        }
        munmap(p, ARENA_SIZE);
    }
    abort();
}

static void *arena_alloc(size_t size)
{
    size_t total = sizeof(BlockHeader) + ((size + 15) & ~(size_t)15);
    BlockHeader *h;
    if (!arena)
        arena_map();
    if (arena_used + total > ARENA_SIZE)
        abort();
    h = (BlockHeader *)(arena + arena_used);
    arena_used += total;
    h->size = (uint32_t)size;
    return h + 1; /* fresh arena memory is zero */
}

static BlockHeader *header_of(void *p)
{
    return (BlockHeader *)p - 1;
}

void *Allocate(uint32_t size)
{
    return arena_alloc(size);
}

void Delete(void *p)
{
    if (p)
        header_of(p)->deletions++;
}

/* ---- runtime classes and objects ------------------------------------------------------- */

#define NAME_MAX_CHARS 64
#define DICT_MAX_ENTRIES 64

typedef struct RxClass RxClass;

typedef struct RxObject {
    const RxClass *isA;
    int32_t refs;
} RxObject;

struct RxClass {
    RxObject obj;
    uint16_t name[NAME_MAX_CHARS];
};

typedef struct RxDictionaryEntry {
    uint16_t key[NAME_MAX_CHARS];
    RxObject *value;
} RxDictionaryEntry;

typedef struct RxDictionary {
    RxObject obj;
    int32_t count;
    RxDictionaryEntry entries[DICT_MAX_ENTRIES];
} RxDictionary;

/* The classes this SDK registers, by the names its objects report. */
static const char *const class_names[] = {
    "OdRxObject", "OdRxClass", "OdRxDictionary",
    "AcDbMText", "AcDbTableStyle", "AcDbMentalRayRenderSettings", "OdDwfImport", "AcDbDatabase", "OdStreamBuf", "OdDbTable", "AcGiNonEntityTraits", "OdDbGraphNode", "AcLyLayerFilter",
};

static RxDictionary *class_dictionary;

static int u16_equal(const uint16_t *a, const uint16_t *b)
{
    while (*a && *a == *b) {
        a++;
        b++;
    }
    return *a == *b;
}

static void u16_copy(uint16_t *dst, const uint16_t *src)
{
    int i;
    for (i = 0; i < NAME_MAX_CHARS - 1 && src[i]; i++)
        dst[i] = src[i];
    dst[i] = 0;
}

static RxDictionaryEntry *dictionary_find(RxDictionary *dict, const uint16_t *key)
{
    int i;
    for (i = 0; i < dict->count; i++)
        if (u16_equal(dict->entries[i].key, key))
            return &dict->entries[i];
    return NULL;
}

static void dictionary_put(RxDictionary *dict, const uint16_t *key, RxObject *value)
{
    RxDictionaryEntry *e = dictionary_find(dict, key);
    if (!e) {
        if (dict->count == DICT_MAX_ENTRIES)
            abort();
        e = &dict->entries[dict->count++];
        u16_copy(e->key, key);
    }
    e->value = value;
}

static void register_classes(void)
{
    size_t i, k;
    RxClass *classes[sizeof class_names / sizeof class_names[0]];
    class_dictionary = arena_alloc(sizeof(RxDictionary));
    class_dictionary->obj.refs = 1;
    for (i = 0; i < sizeof class_names / sizeof class_names[0]; i++) {
        classes[i] = arena_alloc(sizeof(RxClass));
        classes[i]->obj.refs = 1;
        for (k = 0; class_names[i][k] && k < NAME_MAX_CHARS - 1; k++)
            classes[i]->name[k] = (uint16_t)class_names[i][k];
    }
    /* The classes and the dictionary are runtime objects too: of OdRxClass, of OdRxDictionary. */
    for (i = 0; i < sizeof class_names / sizeof class_names[0]; i++) {
        classes[i]->obj.isA = classes[1];
        dictionary_put(class_dictionary, classes[i]->name, &classes[i]->obj);
    }
    class_dictionary->obj.isA = classes[2];
}

RxDictionary *RxClassDictionary(void)
{
    if (!class_dictionary)
        register_classes();
    return class_dictionary;
}

RxObject *RxDictionaryGetAt(RxDictionary *dict, const uint16_t *key)
{
    RxDictionaryEntry *e = dictionary_find(dict, key);
    return e ? e->value : NULL;
}

const RxClass *RxObjectIsA(RxObject *obj)
{
    return obj->isA;
}

const uint16_t *RxClassName(RxClass *cls)
{
    return cls->name;
}

/* Puts value under key and gives back what stood there before, or NULL. */
RxObject *RxDictionaryPutAt(RxDictionary *dict, const uint16_t *key, RxObject *value)
{
    RxObject *previous = RxDictionaryGetAt(dict, key);
    dictionary_put(dict, key, value);
    return previous;
}

int RxDictionaryHas(RxDictionary *dict, const uint16_t *key)
{
    return dictionary_find(dict, key) != NULL;
}

/* Takes the entry out and gives back its value, or NULL where there was none. */
RxObject *RxDictionaryRemove(RxDictionary *dict, const uint16_t *key)
{
    RxDictionaryEntry *e = dictionary_find(dict, key);
    RxObject *value;
    if (!e)
        return NULL;
    value = e->value;
    memmove(e, e + 1, (size_t)(dict->entries + --dict->count - e) * sizeof *e);
    return value;
}

int32_t RxDictionaryNumEntries(RxDictionary *dict)
{
    return dict->count;
}

const uint16_t *RxDictionaryKeyAt(RxDictionary *dict, int32_t index)
{
    return dict->entries[index].key;
}

RxObject *RxDictionaryValueAt(RxDictionary *dict, int32_t index)
{
    return dict->entries[index].value;
}

/* Drops one reference; the last one deletes the object. */
void RxObjectRelease(RxObject *obj)
{
    if (--obj->refs == 0)
        Delete(obj);
}

/* ---- what the host hands in ------------------------------------------------------------ */

/* A new object of the named class with size bytes, holding one reference for the caller. */
static void *object_new(const char *className, size_t size)
{
    uint16_t name[NAME_MAX_CHARS];
    RxObject *obj = arena_alloc(size);
    size_t k;
    for (k = 0; className[k] && k < NAME_MAX_CHARS - 1; k++)
        name[k] = (uint16_t)className[k];
    name[k] = 0;
    obj->isA = (const RxClass *)RxDictionaryGetAt(RxClassDictionary(), name);
    obj->refs = 1;
    return obj;
}

/* A new object of the named class, holding one reference for the caller; NULL for a class the
 * SDK does not know. */
RxObject *HostCreateObject(const uint16_t *className)
{
    RxObject *cls = RxDictionaryGetAt(RxClassDictionary(), className);
    RxObject *obj;
    if (!cls)
        return NULL;
    /* A dictionary carries its entries after the object header. */
    obj = arena_alloc((const RxClass *)cls == class_dictionary->obj.isA ? sizeof(RxDictionary) : sizeof(RxObject));
    obj->isA = (const RxClass *)cls;
    obj->refs = 1;
    return obj;
}

/* How many times the block at p was deleted. */
uint32_t HostDeleteCount(void *p)
{
    return header_of(p)->deletions;
}

/* ---- strings and arrays inside the SDK's parameter blocks ------------------------------ */

/* An OdString is a 4-byte slot holding the address of its UTF-16 characters; a zero slot is the
 * empty string. */
static const uint16_t empty_chars[1];

const uint16_t *GetStringChars(const uint32_t *str)
{
    return *str ? (const uint16_t *)(uintptr_t)*str : empty_chars;
}

static uint32_t string_new(const uint16_t *chars)
{
    size_t n = 0;
    uint16_t *copy;
    while (chars[n])
        n++;
    copy = arena_alloc((n + 1) * sizeof(uint16_t));
    memcpy(copy, chars, n * sizeof(uint16_t));
    return (uint32_t)(uintptr_t)copy;
}

void AssignString(uint32_t *destination, const uint32_t *source)
{
    *destination = string_new(GetStringChars(source));
}

void AssignStreamBuf(uint32_t *destination, void *streamBuf)
{
    *destination = (uint32_t)(uintptr_t)streamBuf;
}

/* An array is a 4-byte slot holding the address of its buffer: a count, then the records. */
typedef struct ArrayBuffer {
    int32_t count;
    int32_t recordSize;
    unsigned char records[];
} ArrayBuffer;

static void *array_begin(const uint32_t *array)
{
    return *array ? ((ArrayBuffer *)(uintptr_t)*array)->records : NULL;
}

static void *array_end(const uint32_t *array)
{
    ArrayBuffer *b = (ArrayBuffer *)(uintptr_t)*array;
    return b ? b->records + (size_t)b->count * (size_t)b->recordSize : NULL;
}

void *StringArrayBegin(const uint32_t *array) { return array_begin(array); }
void *StringArrayEnd(const uint32_t *array) { return array_end(array); }
void *PageParamsBegin(const uint32_t *array) { return array_begin(array); }
void *PageParamsEnd(const uint32_t *array) { return array_end(array); }
void *PageDataBegin(const uint32_t *array) { return array_begin(array); }
void *PageDataEnd(const uint32_t *array) { return array_end(array); }
void *FontsBegin(const uint32_t *array) { return array_begin(array); }
void *FontsEnd(const uint32_t *array) { return array_end(array); }

/* What the host fills in: a string, and a new zeroed record at the end of an array. */
void HostAssignString(uint32_t *str, const uint16_t *chars)
{
    *str = string_new(chars);
}

void *HostArrayAppend(uint32_t *array, int32_t recordSize)
{
    ArrayBuffer *old = (ArrayBuffer *)(uintptr_t)*array;
    int32_t count = old ? old->count : 0;
    ArrayBuffer *b = arena_alloc(sizeof(ArrayBuffer) + (size_t)(count + 1) * (size_t)recordSize);
    if (old)
        memcpy(b->records, old->records, (size_t)count * (size_t)recordSize);
    b->count = count + 1;
    b->recordSize = recordSize;
    *array = (uint32_t)(uintptr_t)b;
    return b->records + (size_t)count * (size_t)recordSize;
}

/* ---- tables ---------------------------------------------------------------------------- */

typedef struct Table {
    RxObject obj;
    int32_t rows;
    int32_t columns;
} Table;

int32_t TableNumRows(Table *table) { return table->rows; }
int32_t TableNumColumns(Table *table) { return table->columns; }

/* A table of the given size, as the host's drawing holds it. */
Table *HostCreateTable(int32_t rows, int32_t columns)
{
    Table *table = object_new("OdDbTable", sizeof(Table));
    table->rows = rows;
    table->columns = columns;
    return table;
}

/* ---- arrays of 4-byte elements: graph nodes, block properties, layer filters, layer ids ---- */

/* The array object is a 4-byte slot holding the address of its data; a 16-byte header sits
 * right before the data. A zero slot is the empty array. */
typedef struct OdArrayHeader {
    int32_t refs;
    int32_t growBy;
    int32_t physicalLength;
    int32_t logicalLength;
} OdArrayHeader;

static OdArrayHeader *od_header(const uint32_t *array)
{
    return *array ? (OdArrayHeader *)(uintptr_t)*array - 1 : NULL;
}

static int32_t od_length(const uint32_t *array)
{
    OdArrayHeader *h = od_header(array);
    return h ? h->logicalLength : 0;
}

static uint32_t *od_data(const uint32_t *array)
{
    return (uint32_t *)(uintptr_t)*array;
}

static void od_insert(uint32_t *array, int32_t index, uint32_t value)
{
    int32_t n = od_length(array);
    OdArrayHeader *h = arena_alloc(sizeof(OdArrayHeader) + (size_t)(n + 1) * sizeof(uint32_t));
    uint32_t *data = (uint32_t *)(h + 1);
    if (n)
        memcpy(data, od_data(array), (size_t)n * sizeof(uint32_t));
    memmove(data + index + 1, data + index, (size_t)(n - index) * sizeof(uint32_t));
    data[index] = value;
    h->refs = 1;
    h->growBy = 1;
    h->physicalLength = h->logicalLength = n + 1;
    *array = (uint32_t)(uintptr_t)data;
}

static void od_remove(uint32_t *array, int32_t index)
{
    uint32_t *data = od_data(array);
    OdArrayHeader *h = od_header(array);
    memmove(data + index, data + index + 1, (size_t)(h->logicalLength - index - 1) * sizeof(uint32_t));
    h->logicalLength--;
}

/* Drops the array's hold on its data buffer, given the address of the buffer's header. */
void ReleaseArrayBuffer(int32_t header)
{
    ((OdArrayHeader *)(uintptr_t)(uint32_t)header)->refs--;
}

int32_t GraphNodeArrayLength(const uint32_t *array) { return od_length(array); }
void *GraphNodeArrayAt(const uint32_t *array, int32_t index) { return (void *)(uintptr_t)od_data(array)[index]; }
void GraphNodeArraySetAt(uint32_t *array, int32_t index, void *node) { od_data(array)[index] = (uint32_t)(uintptr_t)node; }
void GraphNodeArrayInsertAt(uint32_t *array, int32_t index, void *node) { od_insert(array, index, (uint32_t)(uintptr_t)node); }
void GraphNodeArrayRemoveAt(uint32_t *array, int32_t index) { od_remove(array, index); }
void GraphNodeArrayClear(uint32_t *array) { if (*array) od_header(array)->logicalLength = 0; }

int32_t DynBlockReferencePropertyArrayLength(const uint32_t *array) { return od_length(array); }
void *DynBlockReferencePropertyArrayAt(const uint32_t *array, int32_t index) { return (void *)(uintptr_t)od_data(array)[index]; }
int32_t LayerFilterArrayLength(const uint32_t *array) { return od_length(array); }
void *LayerFilterArrayAt(const uint32_t *array, int32_t index) { return (void *)(uintptr_t)od_data(array)[index]; }

/* Layer ids are kept by value; At gives the address of one. */
int32_t LayerIdArrayLength(const uint32_t *array) { return od_length(array); }
uint32_t *LayerIdArrayAt(const uint32_t *array, int32_t index) { return od_data(array) + index; }

/* What the host fills in: an element at the end of an array. */
void HostOdArrayAppend(uint32_t *array, uint32_t value)
{
    od_insert(array, od_length(array), value);
}

/* How many holds the array's data buffer has left. */
int32_t HostOdArrayRefs(const uint32_t *array)
{
    return od_header(array)->refs;
}

/* ---- layer states and the reactors of their manager ------------------------------------ */

/* The characters of an OdString, as TD_Mgd's callbacks read them. */
const uint16_t *mec(const uint32_t *str)
{
    return GetStringChars(str);
}

/* The SDK's allocator for its runtime objects. */
void *odrxAlloc(uint32_t size)
{
    return arena_alloc(size);
}

/* A reactor added to a layer state manager starts with a 4-byte slot holding the address of its
 * table of notifications, in this order; what follows the slot is the reactor's own. Names are
 * OdStrings, ids OdDbObjectIds. */
typedef struct LayerStateReactor {
    uint32_t vtbl;
} LayerStateReactor;

typedef void (*LayerStateNotify)(LayerStateReactor *r, const uint32_t *name, const uint32_t *id);
typedef void (*LayerStateRenameNotify)(LayerStateReactor *r, const uint32_t *oldName, const uint32_t *newName);
typedef void (*LayerStateDeletedNotify)(LayerStateReactor *r, const uint32_t *name);

typedef struct LayerStateReactorVtbl {
    LayerStateNotify abortLayerStateDelete;
    LayerStateRenameNotify abortLayerStateRename;
    LayerStateNotify abortLayerStateRestore;
    LayerStateNotify layerStateCompareFailed;
    LayerStateNotify layerStateCreated;
    LayerStateDeletedNotify layerStateDeleted;
    LayerStateRenameNotify layerStateRenamed;
    LayerStateNotify layerStateRestored;
    LayerStateNotify layerStateToBeDeleted;
    LayerStateRenameNotify layerStateToBeRenamed;
    LayerStateNotify layerStateToBeRestored;
} LayerStateReactorVtbl;

static const LayerStateReactorVtbl *reactor_vtbl(LayerStateReactor *r)
{
    return (const LayerStateReactorVtbl *)(uintptr_t)r->vtbl;
}

#define LAYER_STATES_MAX 32
#define LAYER_STATE_REACTORS_MAX 16

/* A layer state: its name, and its id, the address of its stub. */
typedef struct LayerState {
    uint32_t name;
    uint32_t id;
} LayerState;

typedef struct LayerStateManager {
    RxObject obj;
    int32_t count;
    LayerState states[LAYER_STATES_MAX];
    int32_t reactorCount;
    LayerStateReactor *reactors[LAYER_STATE_REACTORS_MAX];
} LayerStateManager;

void LayerStateManagerAddReactor(LayerStateManager *manager, LayerStateReactor *reactor)
{
    if (manager->reactorCount == LAYER_STATE_REACTORS_MAX)
        abort();
    manager->reactors[manager->reactorCount++] = reactor;
}

static LayerState *layer_state_find(LayerStateManager *manager, const uint16_t *name)
{
    int32_t i;
    for (i = 0; i < manager->count; i++)
        if (u16_equal(GetStringChars(&manager->states[i].name), name))
            return &manager->states[i];
    return NULL;
}

/* The SDK registers the manager's class with the first manager it makes. */
static void register_layer_state_manager_class(void)
{
    static const char className[] = "OdDbLayerStateManager";
    uint16_t name[NAME_MAX_CHARS];
    RxClass *cls;
    size_t k;
    for (k = 0; className[k]; k++)
        name[k] = (uint16_t)className[k];
    name[k] = 0;
    if (RxDictionaryGetAt(RxClassDictionary(), name))
        return;
    cls = arena_alloc(sizeof(RxClass));
    cls->obj.isA = class_dictionary->entries[0].value->isA; /* OdRxClass, as of every class */
    cls->obj.refs = 1;
    u16_copy(cls->name, name);
    dictionary_put(class_dictionary, cls->name, &cls->obj);
}

/* The layer state manager of the host's drawing. */
LayerStateManager *HostCreateLayerStateManager(void)
{
    register_layer_state_manager_class();
    return object_new("OdDbLayerStateManager", sizeof(LayerStateManager));
}

/* The host saves a new layer state: gives its id, or 0 where the name is taken. */
uint32_t HostCreateLayerState(LayerStateManager *manager, const uint16_t *name)
{
    LayerState *s;
    int32_t i;
    if (layer_state_find(manager, name) || manager->count == LAYER_STATES_MAX)
        return 0;
    s = &manager->states[manager->count++];
    s->name = string_new(name);
    s->id = (uint32_t)(uintptr_t)arena_alloc(sizeof(uint32_t));
    for (i = 0; i < manager->reactorCount; i++)
        reactor_vtbl(manager->reactors[i])->layerStateCreated(manager->reactors[i], &s->name, &s->id);
    return s->id;
}

/* The host renames a layer state: 1, or 0 where there is no such state or the new name is taken. */
int32_t HostRenameLayerState(LayerStateManager *manager, const uint16_t *oldName, const uint16_t *newName)
{
    LayerState *s = layer_state_find(manager, oldName);
    uint32_t previous;
    int32_t i;
    if (!s || layer_state_find(manager, newName))
        return 0;
    previous = s->name;
    s->name = string_new(newName);
    for (i = 0; i < manager->reactorCount; i++)
        reactor_vtbl(manager->reactors[i])->layerStateRenamed(manager->reactors[i], &previous, &s->name);
    return 1;
}

/* The host deletes a layer state: 1, or 0 where there is no such state. */
int32_t HostDeleteLayerState(LayerStateManager *manager, const uint16_t *name)
{
    LayerState *s = layer_state_find(manager, name);
    uint32_t deleted;
    int32_t i;
    if (!s)
        return 0;
    deleted = s->name;
    memmove(s, s + 1, (size_t)(manager->states + --manager->count - s) * sizeof *s);
    for (i = 0; i < manager->reactorCount; i++)
        reactor_vtbl(manager->reactors[i])->layerStateDeleted(manager->reactors[i], &deleted);
    return 1;
}

/* ---- database events: wblock, deep clone, xref attach ---------------------------------- */

/* An event reactor that TD_Mgd hands in keeps, in its first 4 bytes, the address of its table of
 * notifications; the SDK calls each with the reactor first. TD_Mgd keeps its own state past
 * that (a handle at 16, a reference counter at 24). */
typedef struct DbEventReactorVtbl {
    void (*beginWblockObjects)(void *reactor, void *fromDb, RxObject *idMap);
    void (*wblockEnded)(void *reactor, void *toDb);
    void (*wblockMappingAvailable)(void *reactor, void *toDb, RxObject *idMap, void *fromDb);
    void (*wblockAborted)(void *reactor, void *toDb);
    void (*beginWblockSelectedObjects)(void *reactor, void *toDb, void *fromDb, const double *insertionPoint);
    void (*beginWblockEntireDatabase)(void *reactor, void *toDb, void *fromDb);
    void (*beginDeepClone)(void *reactor, void *toDb, RxObject *idMap);
    void (*beginDeepCloneXlation)(void *reactor, RxObject *idMap);
    void (*partialOpenNotice)(void *reactor, void *db);
    void (*xrefAttachAborted)(void *reactor, void *fromDb);
    void (*xrefBeginAttached)(void *reactor, void *toDb, const uint32_t *fileName, void *fromDb);
    void (*xrefAttachEnded)(void *reactor, void *toDb);
    void (*xrefBeginRestore)(void *reactor, void *toDb, const uint32_t *fileName, void *fromDb);
    void (*xrefRestoreAborted)(void *reactor, void *toDb);
    void (*xrefRestoreEnded)(void *reactor, void *toDb);
} DbEventReactorVtbl;

typedef struct DbEventReactor {
    uint32_t vtbl;
} DbEventReactor;

#define DB_EVENT_MAX_REACTORS 64

static DbEventReactor *db_event_reactors[DB_EVENT_MAX_REACTORS];
static int db_event_reactor_count;

/* Every reactor added hears every notification; each picks out its own database. */
#define DB_EVENT_RAISE(notification, ...)                                                        \
    do {                                                                                         \
        int i_;                                                                                  \
        for (i_ = 0; i_ < db_event_reactor_count; i_++)                                          \
            ((const DbEventReactorVtbl *)(uintptr_t)db_event_reactors[i_]->vtbl)                 \
                ->notification(db_event_reactors[i_], __VA_ARGS__);                              \
    } while (0)

void RxEventAddReactor(DbEventReactor *reactor)
{
    if (db_event_reactor_count == DB_EVENT_MAX_REACTORS)
        abort();
    db_event_reactors[db_event_reactor_count++] = reactor;
}

/* A new id mapping, of the class AcDbIdMapping, registered with the first one. */
static RxObject *db_event_id_mapping_new(void)
{
    static const char className[] = "AcDbIdMapping";
    uint16_t name[NAME_MAX_CHARS];
    RxDictionary *dict = RxClassDictionary();
    size_t k;
    for (k = 0; className[k]; k++)
        name[k] = (uint16_t)className[k];
    name[k] = 0;
    if (!RxDictionaryHas(dict, name)) {
        RxClass *cls = arena_alloc(sizeof(RxClass));
        /* A class is an object of OdRxClass, as the first class registered is. */
        cls->obj.isA = RxObjectIsA(RxDictionaryValueAt(dict, 0));
        cls->obj.refs = 1;
        u16_copy(cls->name, name);
        dictionary_put(dict, name, &cls->obj);
    }
    return object_new(className, sizeof(RxObject));
}

/* The host writes fromDb out to toDb: the whole database, or, given an insertion point (x, y, z),
 * the selected objects with that base point. Gives back the id mapping of the clone. */
RxObject *HostWblock(void *toDb, void *fromDb, const double *insertionPoint)
{
    RxObject *idMap = db_event_id_mapping_new();
    if (insertionPoint)
        DB_EVENT_RAISE(beginWblockSelectedObjects, toDb, fromDb, insertionPoint);
    else
        DB_EVENT_RAISE(beginWblockEntireDatabase, toDb, fromDb);
    DB_EVENT_RAISE(beginWblockObjects, fromDb, idMap);
    DB_EVENT_RAISE(beginDeepClone, toDb, idMap);
    DB_EVENT_RAISE(beginDeepCloneXlation, idMap);
    DB_EVENT_RAISE(wblockMappingAvailable, toDb, idMap, fromDb);
    DB_EVENT_RAISE(wblockEnded, toDb);
    return idMap;
}

/* The host attaches fromDb, read from the file fileName, to toDb as an external reference. */
void HostXrefAttach(void *toDb, void *fromDb, const uint16_t *fileName)
{
    uint32_t name = string_new(fileName);
    DB_EVENT_RAISE(xrefBeginAttached, toDb, &name, fromDb);
    DB_EVENT_RAISE(xrefAttachEnded, toDb);
}
