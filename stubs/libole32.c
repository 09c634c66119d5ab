/*
 * Stand-in for the COM runtime's object creation (ole32's CoCreateInstance), for the messenger
 * plug-in. It does not run a messenger client: for the messenger object's class id it hands out one
 * process-wide object standing in for the running client, whose local state is kept here and starts
 * online. QueryInterface answers with the object itself for every interface, AddRef and Release
 * count, IMsgrObject's LocalState is read and written, and every other slot answers E_NOTIMPL.
 * Other class ids are not registered.
 */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOTIMPL ((HRESULT) 0x80004001)
#define E_POINTER ((HRESULT) 0x80004003)
#define REGDB_E_CLASSNOTREG ((HRESULT) 0x80040154)
#define MSTATE_ONLINE 2
#define SLOTS 64

/* MsgrObjectClass: F3A614DC-ABE0-11D2-A441-00C04F795683 */
static const GUID CLSID_MsgrObject = { 0xF3A614DC, 0xABE0, 0x11D2, { 0xA4, 0x41, 0x00, 0xC0, 0x4F, 0x79, 0x56, 0x83 } };

typedef struct {
	void **vtable;
	uint32_t refs;
	int32_t localState;
} Messenger;

static void *vtable[SLOTS];
static Messenger messenger = { vtable, 0, MSTATE_ONLINE };

static HRESULT QueryInterface(Messenger *self, const GUID *iid, void **out)
{
	if (!out)
		return E_POINTER;
	__sync_add_and_fetch(&self->refs, 1);
	*out = self;
	return S_OK;
}

static uint32_t AddRef(Messenger *self)
{
	return __sync_add_and_fetch(&self->refs, 1);
}

static uint32_t Release(Messenger *self)
{
	return __sync_sub_and_fetch(&self->refs, 1);
}

static HRESULT get_LocalState(Messenger *self, int32_t *state)
{
	if (!state)
		return E_POINTER;
	*state = self->localState;
	return S_OK;
}

static HRESULT set_LocalState(Messenger *self, int32_t state)
{
	self->localState = state;
	return S_OK;
}

static HRESULT NotImplemented(void)
{
	return E_NOTIMPL;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
	int i;

	if (!out)
		return E_POINTER;
	*out = NULL;
	if (memcmp(clsid, &CLSID_MsgrObject, sizeof(GUID)) != 0)
		return REGDB_E_CLASSNOTREG;
	if (!vtable[0]) {
		for (i = 3; i < SLOTS; i++)
			vtable[i] = (void *) NotImplemented;
		/* IMsgrObject derives from IUnknown: CreateUser, Logon, Logoff, the list indexer,
		 * LocalLogonName and LocalFriendlyName take slots 3 to 8. */
		vtable[9] = (void *) get_LocalState;
		vtable[10] = (void *) set_LocalState;
		vtable[1] = (void *) AddRef;
		vtable[2] = (void *) Release;
		vtable[0] = (void *) QueryInterface;
	}
	return QueryInterface(&messenger, iid, out);
}
