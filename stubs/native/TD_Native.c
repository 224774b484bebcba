/*
 * TD_Native.c - stand-in for the native drawing SDK under TD_Mgd (Teigha): its memory,
 * its runtime classes and their class dictionary, the reference counting and cloning of its
 * objects, strings and arrays, tables, layer states and database events with their reactors,
 * and the graphics draws (world and viewport draws, their viewports and sub-entity traits).
 * Built into libTD_Native.so, the library that TD_Mgd's native declarations name.
 *
 * TD_Mgd keeps native addresses in 4-byte slots, so every block this library hands out comes
 * from an arena mapped below 2 GB; when a chunk of it is full, the next one is mapped. Blocks are
 * never reused: a deleted block stays readable, and its header counts how often it was deleted.
 *
 * The Host* functions are what the host application would do: hand in an object of a class (a
 * table, an array, a layer state manager, a view and the draws of a regen), change layer states,
 * write blocks, attach and reload external references, and queue what the user does (Cancel, Esc).
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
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
static size_t arena_used, arena_size;
static unsigned long arena_lowest, arena_highest; /* the range of every chunk mapped */

/* Maps a new chunk of at least size bytes below 2 GB; only a full low address space aborts. */
static void arena_map(size_t size)
{
    unsigned long hint;
    size = (size + ARENA_SIZE - 1) & ~(ARENA_SIZE - 1);
    for (hint = ARENA_LOW; hint + size <= ARENA_LIMIT; hint += ARENA_SIZE) {
        void *p = mmap((void *)hint, size, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == MAP_FAILED)
            continue;
        if ((unsigned long)p + size <= ARENA_LIMIT) {
            arena = p;
            arena_used = 0;
            arena_size = size;
            if (!arena_lowest || (unsigned long)p < arena_lowest)
                arena_lowest = (unsigned long)p;
            if ((unsigned long)p + size > arena_highest)
                arena_highest = (unsigned long)p + size;
            return;
        }
        munmap(p, size);
    }
    abort();
}

static void *arena_alloc(size_t size)
{
    size_t total = sizeof(BlockHeader) + ((size + 15) & ~(size_t)15);
    BlockHeader *h;
    if (!arena || arena_used + total > arena_size)
        arena_map(total);
    h = (BlockHeader *)(arena + arena_used);
    arena_used += total;
    h->size = (uint32_t)size;
    return h + 1; /* fresh arena memory is zero */
}

static BlockHeader *header_of(void *p)
{
    return (BlockHeader *)p - 1;
}

/* Whether the size bytes at p lie in the arena's range: what a 4-byte slot read as an address
 * must point at before the library follows it. */
static int arena_holds(const void *p, size_t size)
{
    return (unsigned long)(uintptr_t)p >= arena_lowest && (unsigned long)(uintptr_t)p + size <= arena_highest;
}

/* Whether p lies in the first page, where the fields of a null block would be: the address that
 * TD_Mgd computes for a field of a disposed wrapper's block. Such a slot reads as zero and takes
 * nothing. */
static int null_field(const void *p)
{
    return (uintptr_t)p < 4096;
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
    const uint16_t *key; /* the whole key, copied */
    RxObject *value;
} RxDictionaryEntry;

/* The entries are an array as the ones further down: a 4-byte slot holding the address of the
 * records, which grow as entries are added. */
typedef struct RxDictionary {
    RxObject obj;
    uint32_t entries;
} RxDictionary;

static int32_t od_length(const uint32_t *array);
static void *od_at(const uint32_t *array, int32_t index, size_t recordSize);
static void *od_insert_record(uint32_t *array, int32_t index, size_t recordSize);
static void od_remove_record(uint32_t *array, int32_t index, size_t recordSize);
static void od_copy(uint32_t *array, uint32_t *copy, size_t recordSize);
static uint32_t string_new(const uint16_t *chars);

/* The classes this SDK registers, by the names its objects report. */
static const char *const class_names[] = {
    "OdRxObject", "OdRxClass", "OdRxDictionary",
    "AcDbMText", "AcDbTableStyle", "AcDbMentalRayRenderSettings", "OdDwfImport", "AcDbDatabase", "OdStreamBuf", "OdDbTable", "AcGiNonEntityTraits", "OdDbGraphNode", "AcLyLayerFilter",
    "OdGiContext", "OdGiGeometry", "OdGiWorldGeometry", "OdGiViewportGeometry", "OdGiWorldDraw", "OdGiViewportDraw", "OdGiViewport", "OdGiSubEntityTraits",
};

static RxDictionary *class_dictionary;
static const uint16_t empty_name[1];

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

/* The entry under key, or NULL; a null key, and a null dictionary, have none. */
static RxDictionaryEntry *dictionary_find(RxDictionary *dict, const uint16_t *key)
{
    int32_t i;
    RxDictionaryEntry *e;
    for (i = 0; dict && key && (e = od_at(&dict->entries, i, sizeof *e)); i++)
        if (u16_equal(e->key, key))
            return e;
    return NULL;
}

/* Puts value under key; a null key, or a null dictionary, is refused. */
static void dictionary_put(RxDictionary *dict, const uint16_t *key, RxObject *value)
{
    RxDictionaryEntry *e = dictionary_find(dict, key);
    if (!dict || !key)
        return;
    if (!e) {
        e = od_insert_record(&dict->entries, od_length(&dict->entries), sizeof *e);
        e->key = (const uint16_t *)(uintptr_t)string_new(key);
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
    od_remove_record(&dict->entries, (int32_t)(e - (RxDictionaryEntry *)od_at(&dict->entries, 0, sizeof *e)), sizeof *e);
    return value;
}

int32_t RxDictionaryNumEntries(RxDictionary *dict)
{
    return dict ? od_length(&dict->entries) : 0;
}

/* The key and the value of the entry at index; NULL past the end, and for a null dictionary. */
const uint16_t *RxDictionaryKeyAt(RxDictionary *dict, int32_t index)
{
    RxDictionaryEntry *e = dict ? od_at(&dict->entries, index, sizeof *e) : NULL;
    return e ? e->key : NULL;
}

RxObject *RxDictionaryValueAt(RxDictionary *dict, int32_t index)
{
    RxDictionaryEntry *e = dict ? od_at(&dict->entries, index, sizeof *e) : NULL;
    return e ? e->value : NULL;
}

/* Drops one reference; the last one deletes the object. */
void RxObjectRelease(RxObject *obj)
{
    if (--obj->refs == 0)
        Delete(obj);
}

/* Whether obj is an object of the class named className. */
static int class_is(const RxObject *obj, const char *className)
{
    const uint16_t *name = obj->isA ? obj->isA->name : empty_name;
    size_t k;
    for (k = 0; className[k] && name[k] == (uint16_t)className[k]; k++)
        ;
    return !className[k] && !name[k];
}

static void layer_state_manager_cloned(RxObject *copy);

/* A copy of the object, holding one reference for the caller: the same class and values, its own
 * entries where it has any; a layer state manager's copy has no reactors yet. NULL for NULL. */
RxObject *RxObjectClone(RxObject *obj)
{
    RxObject *copy;
    if (!obj)
        return NULL;
    copy = arena_alloc(header_of(obj)->size);
    memcpy(copy, obj, header_of(obj)->size);
    copy->refs = 1;
    if (class_is(obj, "OdRxDictionary"))
        od_copy(&((RxDictionary *)obj)->entries, &((RxDictionary *)copy)->entries, sizeof(RxDictionaryEntry));
    else if (class_is(obj, "OdDbLayerStateManager"))
        layer_state_manager_cloned(copy);
    return copy;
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
 * empty string, and so is the slot of a null block. */
static const uint16_t empty_chars[1];

const uint16_t *GetStringChars(const uint32_t *str)
{
    return !null_field(str) && *str ? (const uint16_t *)(uintptr_t)*str : empty_chars;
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
    if (!null_field(destination))
        *destination = string_new(GetStringChars(source));
}

void AssignStreamBuf(uint32_t *destination, void *streamBuf)
{
    if (!null_field(destination))
        *destination = (uint32_t)(uintptr_t)streamBuf;
}

/* An array is a 4-byte slot holding the address of its buffer: a count, then the records. The
 * slot of a null block is an empty array. */
typedef struct ArrayBuffer {
    int32_t count;
    int32_t recordSize;
    unsigned char records[];
} ArrayBuffer;

static void *array_begin(const uint32_t *array)
{
    return !null_field(array) && *array ? ((ArrayBuffer *)(uintptr_t)*array)->records : NULL;
}

static void *array_end(const uint32_t *array)
{
    ArrayBuffer *b = null_field(array) ? NULL : (ArrayBuffer *)(uintptr_t)*array;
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

/* A null table (a disposed wrapper's) has no rows or columns. */
int32_t TableNumRows(Table *table) { return table ? table->rows : 0; }
int32_t TableNumColumns(Table *table) { return table ? table->columns : 0; }

/* A table of the given size, as the host's drawing holds it. */
Table *HostCreateTable(int32_t rows, int32_t columns)
{
    Table *table = object_new("OdDbTable", sizeof(Table));
    table->rows = rows;
    table->columns = columns;
    return table;
}

/* ---- arrays: graph nodes, block properties, layer filters, layer ids, points, paths ------ */

/* The array object is a 4-byte slot holding the address of its data; a 16-byte header sits
 * right before the data. The host's empty array points at an empty buffer; a zero slot is read
 * as empty too, and so is a null array (a disposed wrapper's), which takes no records. Arrays
 * that share a buffer (refs above 1) copy it before they change it. */
typedef struct OdArrayHeader {
    int32_t refs;
    int32_t growBy;
    int32_t physicalLength;
    int32_t logicalLength;
} OdArrayHeader;

static OdArrayHeader *od_header(const uint32_t *array)
{
    return array && *array ? (OdArrayHeader *)(uintptr_t)*array - 1 : NULL;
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

/* Makes the array's buffer its own, not shared with another array, with room for extra more
 * records: a full buffer is copied into one twice as large (growBy -100: by 100%). Gives back
 * the records. */
static unsigned char *od_own(uint32_t *array, size_t recordSize, int32_t extra)
{
    OdArrayHeader *h = od_header(array), *grown;
    int32_t n = h ? h->logicalLength : 0, capacity;
    if (h && h->refs <= 1 && n + extra <= h->physicalLength)
        return (unsigned char *)od_data(array);
    capacity = n + extra > 2 * n ? n + extra : 2 * n;
    if (capacity < 4)
        capacity = 4;
    grown = arena_alloc(sizeof(OdArrayHeader) + (size_t)capacity * recordSize);
    if (n)
        memcpy(grown + 1, od_data(array), (size_t)n * recordSize);
    if (h)
        h->refs--;
    grown->refs = 1;
    grown->growBy = -100;
    grown->physicalLength = capacity;
    grown->logicalLength = n;
    *array = (uint32_t)(uintptr_t)(grown + 1);
    return (unsigned char *)(grown + 1);
}

/* The record at index, or NULL past the end. */
static void *od_at(const uint32_t *array, int32_t index, size_t recordSize)
{
    if (index < 0 || index >= od_length(array))
        return NULL;
    return (unsigned char *)od_data(array) + (size_t)index * recordSize;
}

/* A new zeroed record at index (0 to the length), or NULL for another index or a null array. */
static void *od_insert_record(uint32_t *array, int32_t index, size_t recordSize)
{
    int32_t n = od_length(array);
    unsigned char *data;
    if (!array || index < 0 || index > n)
        return NULL;
    data = od_own(array, recordSize, 1);
    memmove(data + (size_t)(index + 1) * recordSize, data + (size_t)index * recordSize, (size_t)(n - index) * recordSize);
    memset(data + (size_t)index * recordSize, 0, recordSize);
    od_header(array)->logicalLength = n + 1;
    return data + (size_t)index * recordSize;
}

static void od_remove_record(uint32_t *array, int32_t index, size_t recordSize)
{
    int32_t n = od_length(array);
    unsigned char *data;
    if (index < 0 || index >= n)
        return;
    data = od_own(array, recordSize, 0);
    memmove(data + (size_t)index * recordSize, data + (size_t)(index + 1) * recordSize, (size_t)(n - index - 1) * recordSize);
    od_header(array)->logicalLength = n - 1;
}

/* Gives copy a buffer of its own holding the records of array. */
static void od_copy(uint32_t *array, uint32_t *copy, size_t recordSize)
{
    *copy = *array;
    if (*copy) {
        od_header(copy)->refs++;
        od_own(copy, recordSize, 0);
    }
}

static void od_insert(uint32_t *array, int32_t index, uint32_t value)
{
    uint32_t *slot = od_insert_record(array, index, sizeof(uint32_t));
    if (slot)
        *slot = value;
}

static void od_remove(uint32_t *array, int32_t index)
{
    od_remove_record(array, index, sizeof(uint32_t));
}

/* The address that the element at index holds, or NULL past the end. */
static void *od_get(const uint32_t *array, int32_t index)
{
    uint32_t *slot = od_at(array, index, sizeof(uint32_t));
    return slot ? (void *)(uintptr_t)*slot : NULL;
}

/* Drops the array's hold on its data buffer, given the address of the buffer's header; an
 * address outside the arena (the header of a zero slot) is no buffer. */
void ReleaseArrayBuffer(int32_t header)
{
    OdArrayHeader *h = (OdArrayHeader *)(uintptr_t)(uint32_t)header;
    if (arena_holds(h, sizeof *h))
        h->refs--;
}

int32_t GraphNodeArrayLength(const uint32_t *array) { return od_length(array); }
void *GraphNodeArrayAt(const uint32_t *array, int32_t index) { return od_get(array, index); }
void GraphNodeArraySetAt(uint32_t *array, int32_t index, void *node) { uint32_t *slot = od_at(array, index, sizeof *slot); if (slot) *slot = (uint32_t)(uintptr_t)node; }
void GraphNodeArrayInsertAt(uint32_t *array, int32_t index, void *node) { od_insert(array, index, (uint32_t)(uintptr_t)node); }
void GraphNodeArrayRemoveAt(uint32_t *array, int32_t index) { od_remove(array, index); }
void GraphNodeArrayClear(uint32_t *array) { if (od_header(array)) od_header(array)->logicalLength = 0; }

int32_t DynBlockReferencePropertyArrayLength(const uint32_t *array) { return od_length(array); }
void *DynBlockReferencePropertyArrayAt(const uint32_t *array, int32_t index) { return od_get(array, index); }
int32_t LayerFilterArrayLength(const uint32_t *array) { return od_length(array); }
void *LayerFilterArrayAt(const uint32_t *array, int32_t index) { return od_get(array, index); }

/* Layer ids are kept by value; At gives the address of one. */
int32_t LayerIdArrayLength(const uint32_t *array) { return od_length(array); }
uint32_t *LayerIdArrayAt(const uint32_t *array, int32_t index) { return od_at(array, index, sizeof(uint32_t)); }

/* Points (x, y, z) are kept by value; a null array is refused. */
void AppendPoint3d(uint32_t *array, double x, double y, double z)
{
    double *point = array ? od_insert_record(array, od_length(array), 3 * sizeof(double)) : NULL;
    if (point) {
        point[0] = x;
        point[1] = y;
        point[2] = z;
    }
}

/* A full subentity path: the array of ids of the objects on the path (4 bytes each), then the
 * subentity's type and index. */
typedef struct FullSubentPath {
    uint32_t ids;
    int32_t type;
    int32_t index;
} FullSubentPath;

/* Copies source into destination, which gives up its own id array; a null one is refused. */
void AssignFullSubentPath(FullSubentPath *destination, const FullSubentPath *source)
{
    if (!destination || !source || destination == source)
        return;
    if (destination->ids)
        ReleaseArrayBuffer((int32_t)(uint32_t)(uintptr_t)od_header(&destination->ids));
    *destination = *source;
    if (destination->ids)
        od_header(&destination->ids)->refs++;
}

/* A new array as the host makes one: its slot points at an empty buffer with its header. */
uint32_t *HostCreateOdArray(void)
{
    uint32_t *array = arena_alloc(sizeof(uint32_t));
    OdArrayHeader *h = arena_alloc(sizeof(OdArrayHeader));
    h->refs = 1;
    h->growBy = -100;
    *array = (uint32_t)(uintptr_t)(h + 1);
    return array;
}

/* What the host fills in: an element at the end of an array. */
void HostOdArrayAppend(uint32_t *array, uint32_t value)
{
    od_insert(array, od_length(array), value);
}

/* How many holds the array's data buffer has left. */
int32_t HostOdArrayRefs(const uint32_t *array)
{
    return *array ? od_header(array)->refs : 0;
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

/* A layer state: its name, and its id, the address of its stub. */
typedef struct LayerState {
    uint32_t name;
    uint32_t id;
} LayerState;

/* The states and the reactors (4-byte addresses) are arrays that grow; current is the id of the
 * state restored last, whose layer settings the drawing holds, or 0. */
typedef struct LayerStateManager {
    RxObject obj;
    uint32_t states;
    uint32_t reactors;
    uint32_t current;
} LayerStateManager;

/* Each reactor added hears the notification, the ones added during it too. */
#define LAYER_STATE_RAISE(manager, notification, ...)                                            \
    do {                                                                                         \
        int32_t i_;                                                                              \
        LayerStateReactor *r_;                                                                   \
        for (i_ = 0; (r_ = od_get(&(manager)->reactors, i_)) != NULL; i_++)                      \
            reactor_vtbl(r_)->notification(r_, __VA_ARGS__);                                     \
    } while (0)

void LayerStateManagerAddReactor(LayerStateManager *manager, LayerStateReactor *reactor)
{
    if (manager && reactor)
        od_insert(&manager->reactors, od_length(&manager->reactors), (uint32_t)(uintptr_t)reactor);
}

/* A clone keeps its own copy of the states and hears nothing until a reactor is added to it. */
static void layer_state_manager_cloned(RxObject *copy)
{
    LayerStateManager *m = (LayerStateManager *)copy;
    od_copy(&m->states, &m->states, sizeof(LayerState));
    m->reactors = 0;
}

static LayerState *layer_state_find(LayerStateManager *manager, const uint16_t *name)
{
    int32_t i;
    LayerState *s;
    for (i = 0; name && (s = od_at(&manager->states, i, sizeof *s)); i++)
        if (u16_equal(GetStringChars(&s->name), name))
            return s;
    return NULL;
}

/* The user's cancels, queued by HostQueueCancel: each ends the next host action that can be
 * cancelled (a layer state deleted, renamed or restored; a wblock; an xref attached or restored). */
static int32_t cancels_queued;

/* The user cancels the next such action, as with the Cancel button or Esc. */
void HostQueueCancel(void)
{
    cancels_queued++;
}

static int cancel_taken(void)
{
    if (!cancels_queued)
        return 0;
    cancels_queued--;
    return 1;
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
    cls->obj.isA = RxDictionaryValueAt(class_dictionary, 0)->isA; /* OdRxClass, as of every class */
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

/* The host saves a new layer state: gives its id, or 0 where the name is taken or null. */
uint32_t HostCreateLayerState(LayerStateManager *manager, const uint16_t *name)
{
    LayerState *s;
    if (!manager || !name || layer_state_find(manager, name))
        return 0;
    s = od_insert_record(&manager->states, od_length(&manager->states), sizeof *s);
    s->name = string_new(name);
    s->id = (uint32_t)(uintptr_t)arena_alloc(sizeof(uint32_t));
    LAYER_STATE_RAISE(manager, layerStateCreated, &s->name, &s->id);
    return s->id;
}

/* The host renames a layer state: to-be-renamed, then renamed, or abort where the user cancels.
 * 1, or 0 where there is no such state, the new name is taken or the user cancelled. */
int32_t HostRenameLayerState(LayerStateManager *manager, const uint16_t *oldName, const uint16_t *newName)
{
    LayerState *s = manager && newName ? layer_state_find(manager, oldName) : NULL;
    uint32_t previous, next;
    if (!s || layer_state_find(manager, newName))
        return 0;
    previous = s->name;
    next = string_new(newName);
    LAYER_STATE_RAISE(manager, layerStateToBeRenamed, &previous, &next);
    if (cancel_taken()) {
        LAYER_STATE_RAISE(manager, abortLayerStateRename, &previous, &next);
        return 0;
    }
    s = layer_state_find(manager, GetStringChars(&previous));
    if (s)
        s->name = next;
    LAYER_STATE_RAISE(manager, layerStateRenamed, &previous, &next);
    return 1;
}

/* The host deletes a layer state: to-be-deleted, then deleted, or abort where the user cancels.
 * 1, or 0 where there is no such state or the user cancelled. */
int32_t HostDeleteLayerState(LayerStateManager *manager, const uint16_t *name)
{
    LayerState *s = manager ? layer_state_find(manager, name) : NULL;
    LayerState deleted;
    if (!s)
        return 0;
    deleted = *s;
    LAYER_STATE_RAISE(manager, layerStateToBeDeleted, &deleted.name, &deleted.id);
    if (cancel_taken()) {
        LAYER_STATE_RAISE(manager, abortLayerStateDelete, &deleted.name, &deleted.id);
        return 0;
    }
    s = layer_state_find(manager, GetStringChars(&deleted.name));
    if (s)
        od_remove_record(&manager->states, (int32_t)(s - (LayerState *)od_at(&manager->states, 0, sizeof *s)), sizeof *s);
    if (manager->current == deleted.id)
        manager->current = 0;
    LAYER_STATE_RAISE(manager, layerStateDeleted, &deleted.name);
    return 1;
}

/* The host restores a layer state, whose settings the drawing's layers then hold:
 * to-be-restored, then restored, or abort where the user cancels. 1, or 0 where there is no such
 * state or the user cancelled. */
int32_t HostRestoreLayerState(LayerStateManager *manager, const uint16_t *name)
{
    LayerState *s = manager ? layer_state_find(manager, name) : NULL;
    LayerState restored;
    if (!s)
        return 0;
    restored = *s;
    LAYER_STATE_RAISE(manager, layerStateToBeRestored, &restored.name, &restored.id);
    if (cancel_taken()) {
        LAYER_STATE_RAISE(manager, abortLayerStateRestore, &restored.name, &restored.id);
        return 0;
    }
    manager->current = restored.id;
    LAYER_STATE_RAISE(manager, layerStateRestored, &restored.name, &restored.id);
    return 1;
}

/* The host compares a layer state with the drawing's layers, as its layer dialogs do: 1 where they
 * hold it (it was restored last), 0 where the compare fails (compare-failed is raised), -1 where
 * there is no such state. */
int32_t HostCompareLayerState(LayerStateManager *manager, const uint16_t *name)
{
    LayerState *s = manager ? layer_state_find(manager, name) : NULL;
    LayerState compared;
    if (!s)
        return -1;
    if (s->id == manager->current)
        return 1;
    compared = *s;
    LAYER_STATE_RAISE(manager, layerStateCompareFailed, &compared.name, &compared.id);
    return 0;
}

/* ---- database events: wblock, deep clone, xref attach and restore, partial open -------- */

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

/* The reactors added, an array of 4-byte addresses that grows. */
static uint32_t db_event_reactors;

/* Every reactor added hears every notification; each picks out its own database. */
#define DB_EVENT_RAISE(notification, ...)                                                        \
    do {                                                                                         \
        int32_t i_;                                                                              \
        DbEventReactor *r_;                                                                      \
        for (i_ = 0; (r_ = od_get(&db_event_reactors, i_)) != NULL; i_++)                        \
            ((const DbEventReactorVtbl *)(uintptr_t)r_->vtbl)->notification(r_, __VA_ARGS__);    \
    } while (0)

void RxEventAddReactor(DbEventReactor *reactor)
{
    if (reactor)
        od_insert(&db_event_reactors, od_length(&db_event_reactors), (uint32_t)(uintptr_t)reactor);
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
 * the selected objects with that base point. Gives back the id mapping of the clone, or NULL
 * where the user cancelled (wblock-aborted follows the begin notifications). */
RxObject *HostWblock(void *toDb, void *fromDb, const double *insertionPoint)
{
    RxObject *idMap = db_event_id_mapping_new();
    if (insertionPoint)
        DB_EVENT_RAISE(beginWblockSelectedObjects, toDb, fromDb, insertionPoint);
    else
        DB_EVENT_RAISE(beginWblockEntireDatabase, toDb, fromDb);
    DB_EVENT_RAISE(beginWblockObjects, fromDb, idMap);
    if (cancel_taken()) {
        DB_EVENT_RAISE(wblockAborted, toDb);
        return NULL;
    }
    DB_EVENT_RAISE(beginDeepClone, toDb, idMap);
    DB_EVENT_RAISE(beginDeepCloneXlation, idMap);
    DB_EVENT_RAISE(wblockMappingAvailable, toDb, idMap, fromDb);
    DB_EVENT_RAISE(wblockEnded, toDb);
    return idMap;
}

/* The host attaches fromDb, read from the file fileName, to toDb as an external reference; where
 * the user cancels, attach-aborted (of fromDb) follows the begin notification. */
void HostXrefAttach(void *toDb, void *fromDb, const uint16_t *fileName)
{
    uint32_t name = string_new(fileName ? fileName : empty_chars);
    DB_EVENT_RAISE(xrefBeginAttached, toDb, &name, fromDb);
    if (cancel_taken())
        DB_EVENT_RAISE(xrefAttachAborted, fromDb);
    else
        DB_EVENT_RAISE(xrefAttachEnded, toDb);
}

/* The host reloads the external reference of toDb from the file fileName, read into fromDb:
 * begin-restore, then restore-ended, or restore-aborted where the user cancels. */
void HostXrefRestore(void *toDb, void *fromDb, const uint16_t *fileName)
{
    uint32_t name = string_new(fileName ? fileName : empty_chars);
    DB_EVENT_RAISE(xrefBeginRestore, toDb, &name, fromDb);
    if (cancel_taken())
        DB_EVENT_RAISE(xrefRestoreAborted, toDb);
    else
        DB_EVENT_RAISE(xrefRestoreEnded, toDb);
}

/* The host opens db partially, loading only some of its objects. */
void HostPartialOpen(void *db)
{
    DB_EVENT_RAISE(partialOpenNotice, db);
}


/* ---- graphics: draws, their viewports and the traits of what they draw ------------------ */

/* The traits that a draw gives to what it draws next. A new one, and one set up for an entity,
 * holds what a new entity holds: colour, line weight and true colour by layer, scale 1. The lights
 * added (their ids) are an array that grows. */
typedef struct GiSubEntityTraits {
    RxObject obj;
    void *entity;
    uint32_t layerFlags;
    int16_t color;
    int32_t drawFlags, fillType, lineWeight, shadowFlags, trueColor, transparency, plotStyleType;
    void *layer, *lineType, *material, *visualStyle, *plotStyleId, *selectionMarker;
    double lineTypeScale, thickness;
    uint8_t sectionable, selectionOnlyGeometry, hasMapper;
    unsigned char mapper[144]; /* a copy of the mapper set, as TD_Mgd's Mapper holds it */
    uint32_t lights;
} GiSubEntityTraits;

#define GI_COLOR_BYLAYER 256
#define GI_LINEWEIGHT_BYLAYER (-1)
#define GI_TRUECOLOR_BYLAYER ((int32_t)0xC0000000) /* method ByLayer in the top byte */

static void traits_reset(GiSubEntityTraits *t, void *entity)
{
    uint32_t lights = t->lights;
    memset((unsigned char *)t + sizeof(RxObject), 0, sizeof *t - sizeof(RxObject));
    t->entity = entity;
    t->color = GI_COLOR_BYLAYER;
    t->lineWeight = GI_LINEWEIGHT_BYLAYER;
    t->trueColor = GI_TRUECOLOR_BYLAYER;
    t->lineTypeScale = 1.0;
    t->lights = lights;
}

/* A null entity or light is refused. */
void OdGiSubEntityTraits_setupForEntity(GiSubEntityTraits *t, void *entity) { if (t && entity) traits_reset(t, entity); }
void OdGiSubEntityTraits_addLight(GiSubEntityTraits *t, void *lightId)
{
    void **slot = t && lightId ? od_insert_record(&t->lights, od_length(&t->lights), sizeof(void *)) : NULL;
    if (slot)
        *slot = lightId;
}
void OdGiSubEntityTraits_setSelectionMarker(GiSubEntityTraits *t, void *marker) { if (t) t->selectionMarker = marker; }
void OdGiSubEntityTraits_setLayerFlags(GiSubEntityTraits *t, uint32_t flags) { if (t) t->layerFlags = flags; }

int16_t OdGiSubEntityTraits_color(GiSubEntityTraits *t) { return t ? t->color : 0; }
void OdGiSubEntityTraits_setColor(GiSubEntityTraits *t, int16_t value) { if (t) t->color = value; }
int32_t OdGiSubEntityTraits_drawFlags(GiSubEntityTraits *t) { return t ? t->drawFlags : 0; }
void OdGiSubEntityTraits_setDrawFlags(GiSubEntityTraits *t, int32_t value) { if (t) t->drawFlags = value; }
int32_t OdGiSubEntityTraits_fillType(GiSubEntityTraits *t) { return t ? t->fillType : 0; }
void OdGiSubEntityTraits_setFillType(GiSubEntityTraits *t, int32_t value) { if (t) t->fillType = value; }
void *OdGiSubEntityTraits_layer(GiSubEntityTraits *t) { return t ? t->layer : NULL; }
void OdGiSubEntityTraits_setLayer(GiSubEntityTraits *t, void *value) { if (t) t->layer = value; }
void *OdGiSubEntityTraits_lineType(GiSubEntityTraits *t) { return t ? t->lineType : NULL; }
void OdGiSubEntityTraits_setLineType(GiSubEntityTraits *t, void *value) { if (t) t->lineType = value; }
double OdGiSubEntityTraits_lineTypeScale(GiSubEntityTraits *t) { return t ? t->lineTypeScale : 0; }
void OdGiSubEntityTraits_setLineTypeScale(GiSubEntityTraits *t, double value) { if (t) t->lineTypeScale = value; }
int32_t OdGiSubEntityTraits_lineWeight(GiSubEntityTraits *t) { return t ? t->lineWeight : 0; }
void OdGiSubEntityTraits_setLineWeight(GiSubEntityTraits *t, int32_t value) { if (t) t->lineWeight = value; }
void *OdGiSubEntityTraits_material(GiSubEntityTraits *t) { return t ? t->material : NULL; }
void OdGiSubEntityTraits_setMaterial(GiSubEntityTraits *t, void *value) { if (t) t->material = value; }
uint8_t OdGiSubEntityTraits_sectionable(GiSubEntityTraits *t) { return t ? t->sectionable : 0; }
void OdGiSubEntityTraits_setSectionable(GiSubEntityTraits *t, uint8_t value) { if (t) t->sectionable = value != 0; }
uint8_t OdGiSubEntityTraits_selectionOnlyGeometry(GiSubEntityTraits *t) { return t ? t->selectionOnlyGeometry : 0; }
void OdGiSubEntityTraits_setSelectionOnlyGeometry(GiSubEntityTraits *t, uint8_t value) { if (t) t->selectionOnlyGeometry = value != 0; }
int32_t OdGiSubEntityTraits_shadowFlags(GiSubEntityTraits *t) { return t ? t->shadowFlags : 0; }
void OdGiSubEntityTraits_setShadowFlags(GiSubEntityTraits *t, int32_t value) { if (t) t->shadowFlags = value; }
double OdGiSubEntityTraits_thickness(GiSubEntityTraits *t) { return t ? t->thickness : 0; }
void OdGiSubEntityTraits_setThickness(GiSubEntityTraits *t, double value) { if (t) t->thickness = value; }
int32_t OdGiSubEntityTraits_trueColor(GiSubEntityTraits *t) { return t ? t->trueColor : 0; }
void OdGiSubEntityTraits_setTrueColor(GiSubEntityTraits *t, int32_t value) { if (t) t->trueColor = value; }
int32_t OdGiSubEntityTraits_transparency(GiSubEntityTraits *t) { return t ? t->transparency : 0; }
void OdGiSubEntityTraits_setTransparency(GiSubEntityTraits *t, int32_t value) { if (t) t->transparency = value; }
void *OdGiSubEntityTraits_visualStyle(GiSubEntityTraits *t) { return t ? t->visualStyle : NULL; }
void OdGiSubEntityTraits_setVisualStyle(GiSubEntityTraits *t, void *value) { if (t) t->visualStyle = value; }

/* The mapper is copied in; a null one clears it, and the getter gives NULL until one is set. */
void *OdGiSubEntityTraits_mapper(GiSubEntityTraits *t) { return t && t->hasMapper ? t->mapper : NULL; }
void OdGiSubEntityTraits_setMapper(GiSubEntityTraits *t, const void *mapper)
{
    if (!t)
        return;
    t->hasMapper = mapper != NULL;
    if (mapper)
        memcpy(t->mapper, mapper, sizeof t->mapper);
}

/* The plot style's type, and its id through plotId. */
int32_t OdGiSubEntityTraits_plotStyleDescriptor(GiSubEntityTraits *t, void **plotId)
{
    if (plotId)
        *plotId = t ? t->plotStyleId : NULL;
    return t ? t->plotStyleType : 0;
}

void OdGiSubEntityTraits_setPlotStyleDescriptor(GiSubEntityTraits *t, int32_t plotStyleType, void *plotId)
{
    if (t) {
        t->plotStyleType = plotStyleType;
        t->plotStyleId = plotId;
    }
}

/* What the host reads back: the id of the light added at index, NULL past the end. */
void *HostSubEntityTraitsLightAt(GiSubEntityTraits *t, int32_t index)
{
    void **slot = t ? od_at(&t->lights, index, sizeof(void *)) : NULL;
    return slot ? *slot : NULL;
}

/* A view of the host: its ids, a parallel view or a perspective one from an eye point, the size of
 * one pixel in drawing units (at the target, or at unit distance from the eye), its clipping and
 * its linetype scale. */
typedef struct GiViewport {
    RxObject obj;
    int32_t viewportId;
    int16_t windowId;
    uint8_t perspective, clipFront, clipBack;
    double eye[3];
    double pixelSize;
    double front, back;
    double linetypeScaleMultiplier;
} GiViewport;

int16_t OdGiViewport_acadWindowId(GiViewport *v) { return v ? v->windowId : 0; }
int32_t OdGiViewport_viewportId(GiViewport *v) { return v ? v->viewportId : 0; }
uint8_t OdGiViewport_isPerspective(GiViewport *v) { return v ? v->perspective : 0; }
double OdGiViewport_linetypeScaleMultiplier(GiViewport *v) { return v ? v->linetypeScaleMultiplier : 0; }

/* Linetypes are generated down to one pixel. */
double OdGiViewport_linetypeGenerationCriteria(GiViewport *v) { return v ? v->pixelSize : 0; }

void OdGiViewport_frontAndBackClipping(GiViewport *v, uint8_t *clipFront, uint8_t *clipBack, double *front, double *back)
{
    if (!v)
        return;
    if (clipFront)
        *clipFront = v->clipFront;
    if (clipBack)
        *clipBack = v->clipBack;
    if (front)
        *front = v->front;
    if (back)
        *back = v->back;
}

/* The host's view: eye NULL for a parallel view; a pixel size of 0 or less is refused (NULL). */
GiViewport *HostCreateViewport(int32_t viewportId, int16_t windowId, const double *eye, double pixelSize)
{
    GiViewport *v;
    if (!(pixelSize > 0))
        return NULL;
    v = object_new("OdGiViewport", sizeof(GiViewport));
    v->viewportId = viewportId;
    v->windowId = windowId;
    v->perspective = eye != NULL;
    if (eye)
        memcpy(v->eye, eye, sizeof v->eye);
    v->pixelSize = pixelSize;
    v->linetypeScaleMultiplier = 1.0;
    return v;
}

void HostSetViewportClipping(GiViewport *v, int32_t clipFront, double front, int32_t clipBack, double back)
{
    if (v) {
        v->clipFront = clipFront != 0;
        v->front = front;
        v->clipBack = clipBack != 0;
        v->back = back;
    }
}

void HostSetViewportLinetypeScale(GiViewport *v, double multiplier)
{
    if (v)
        v->linetypeScaleMultiplier = multiplier;
}

/* A world draw or a viewport draw that the host hands to a drawable during a regen: the host's
 * context, its own traits and geometry, and the view it regenerates (a world draw may have none). */
typedef struct GiDraw {
    RxObject obj;
    RxObject *context;
    GiSubEntityTraits *traits;
    RxObject *geometry;    /* OdGiWorldGeometry or OdGiViewportGeometry */
    RxObject *rawGeometry; /* OdGiGeometry, without the draw's own transforms */
    GiViewport *viewport;
    int32_t regenType;
    uint32_t isolines;
    uint32_t sequenceNumber;
    uint8_t dragging, regenAborted;
} GiDraw;

void *OdGiCommonDraw_context(GiDraw *d) { return d ? d->context : NULL; }
uint8_t OdGiCommonDraw_isDragging(GiDraw *d) { return d ? d->dragging : 0; }
uint32_t OdGiCommonDraw_numberOfIsolines(GiDraw *d) { return d ? d->isolines : 0; }
void *OdGiCommonDraw_rawGeometry(GiDraw *d) { return d ? d->rawGeometry : NULL; }
uint8_t OdGiCommonDraw_regenAbort(GiDraw *d) { return d ? d->regenAborted : 0; }
int32_t OdGiCommonDraw_regenType(GiDraw *d) { return d ? d->regenType : 0; }
GiSubEntityTraits *OdGiCommonDraw_subEntityTraits(GiDraw *d) { return d ? d->traits : NULL; }
void *OdGiWorldDraw_geometry(GiDraw *d) { return d ? d->geometry : NULL; }
void *OdGiViewportDraw_geometry(GiDraw *d) { return d ? d->geometry : NULL; }
uint32_t OdGiViewportDraw_sequenceNumber(GiDraw *d) { return d ? d->sequenceNumber : 0; }
GiViewport *OdGiViewportDraw_viewport(GiDraw *d) { return d ? d->viewport : NULL; }

/* Whether viewportId is the id of the view being drawn. */
uint8_t OdGiViewportDraw_isValidId(GiDraw *d, intptr_t viewportId)
{
    return d && d->viewport && d->viewport->viewportId == viewportId;
}

/* The largest deviation of a circle, curve, boundary, isoline or facet (types 0 to 4) from its
 * true shape at the point (x, y, z): one pixel there, which in perspective grows with the distance
 * from the eye. Without a view, or for another type, 0. */
double OdGiCommonDraw_deviation(GiDraw *d, int32_t type, double x, double y, double z)
{
    GiViewport *v = d ? d->viewport : NULL;
    if (!v || type < 0 || type > 4)
        return 0;
    if (!v->perspective)
        return v->pixelSize;
    return v->pixelSize * sqrt((x - v->eye[0]) * (x - v->eye[0]) + (y - v->eye[1]) * (y - v->eye[1]) + (z - v->eye[2]) * (z - v->eye[2]));
}

static RxObject *host_context;
static uint32_t viewport_draws_made;

static GiDraw *draw_new(const char *className, const char *geometryClass, GiViewport *viewport, int32_t regenType)
{
    GiDraw *d = object_new(className, sizeof(GiDraw));
    if (!host_context)
        host_context = object_new("OdGiContext", sizeof(RxObject));
    d->context = host_context;
    d->traits = object_new("OdGiSubEntityTraits", sizeof(GiSubEntityTraits));
    traits_reset(d->traits, NULL);
    d->geometry = object_new(geometryClass, sizeof(RxObject));
    d->rawGeometry = object_new("OdGiGeometry", sizeof(RxObject));
    d->viewport = viewport;
    d->regenType = regenType;
    return d;
}

/* The world draw that the host hands to a drawable, for a regen of the given type (and view, or
 * NULL). */
GiDraw *HostCreateWorldDraw(GiViewport *viewport, int32_t regenType)
{
    return draw_new("OdGiWorldDraw", "OdGiWorldGeometry", viewport, regenType);
}

/* The viewport draw that the host hands to a drawable for the view; each one the host makes has
 * the next sequence number. A null view is refused (NULL). */
GiDraw *HostCreateViewportDraw(GiViewport *viewport, int32_t regenType)
{
    GiDraw *d;
    if (!viewport)
        return NULL;
    d = draw_new("OdGiViewportDraw", "OdGiViewportGeometry", viewport, regenType);
    d->sequenceNumber = ++viewport_draws_made;
    return d;
}

/* What the host's regen is doing: dragging or not, and the number of isolines (its ISOLINES). */
void HostSetDrawState(GiDraw *d, int32_t dragging, uint32_t isolines)
{
    if (d) {
        d->dragging = dragging != 0;
        d->isolines = isolines;
    }
}

/* The user presses Esc during the regen of the draw. */
void HostAbortRegen(GiDraw *d)
{
    if (d)
        d->regenAborted = 1;
}
