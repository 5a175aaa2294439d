/*
 * Stand-in for Windows' ole32.dll: only the two calls that COM activation of the video editing
 * control needs on Linux. CoRegisterClassObject keeps a class factory for a CLSID, and
 * CoCreateInstance asks the factory registered for a CLSID for a new object.
 * Built by VIDEOEDITLib.Stubs.csproj into libole32.so.
 */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { unsigned char bytes[16]; } GUID;

typedef struct ClassFactory ClassFactory;
struct ClassFactoryVtbl {
    HRESULT (*QueryInterface)(ClassFactory *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(ClassFactory *self);
    uint32_t (*Release)(ClassFactory *self);
    HRESULT (*CreateInstance)(ClassFactory *self, void *outer, const GUID *riid, void **ppv);
    HRESULT (*LockServer)(ClassFactory *self, int lock);
};
struct ClassFactory { const struct ClassFactoryVtbl *vtbl; };

#define MAX_CLASSES 32
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)

static struct { GUID clsid; ClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

static int find(const GUID *clsid)
{
    for (int i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return i;
    return -1;
}

HRESULT CoRegisterClassObject(const GUID *clsid, ClassFactory *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    int i = find(clsid);
    if (i < 0) {
        if (class_count == MAX_CLASSES)
            return E_OUTOFMEMORY;
        i = class_count++;
        classes[i].clsid = *clsid;
    }
    factory->vtbl->AddRef(factory);
    if (classes[i].factory)
        classes[i].factory->vtbl->Release(classes[i].factory);
    classes[i].factory = factory;
    if (cookie)
        *cookie = (uint32_t)i + 1;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    int i = find(clsid);
    if (i < 0) {
        *ppv = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    return classes[i].factory->vtbl->CreateInstance(classes[i].factory, outer, riid, ppv);
}
