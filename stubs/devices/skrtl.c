/* Stand-in for skrtl.dll, the licence key library (a USB key that holds the
 * product ID and edition).  No key is attached to this machine: SK_Init
 * succeeds, SK_Open finds no key and returns the invalid handle -1, and every
 * call on a handle fails without writing anything.  There is deliberately no
 * key, no switch and no file that changes this. */
#include <stdint.h>

#define SK_INVALID_HANDLE (-1)

/* ref init structure: accepted, nothing is filled in. */
int16_t SK_Init(void *pdata) { (void)pdata; return 1; }

int32_t SK_Open(uint16_t userid, char *keypath)
{ (void)userid; (void)keypath; return SK_INVALID_HANDLE; }

void SK_Close(int32_t hkey) { (void)hkey; }

int16_t SK_Query(int32_t hkey, int32_t size, const char *input, char *output)
{ (void)hkey; (void)size; (void)input; (void)output; return 0; }

int16_t SK_CheckSum(int32_t hkey, const char *buffer, int32_t length, int32_t *checksum32)
{ (void)hkey; (void)buffer; (void)length; (void)checksum32; return 0; }

int16_t SK_GetRandom32(int32_t hkey, int32_t *random)
{ (void)hkey; (void)random; return 0; }

int16_t SK_ChangeLED(int32_t hkey, int32_t state)
{ (void)hkey; (void)state; return 0; }

int16_t SK_ChangeMode(int32_t hkey, int16_t keymode)
{ (void)hkey; (void)keymode; return 0; }

int16_t SK_ChangePassword(int32_t hkey, int32_t password, int32_t npassword, int32_t psdtype)
{ (void)hkey; (void)password; (void)npassword; (void)psdtype; return 0; }

int16_t SK_GetSerial(int32_t hkey, char *buffer, int32_t size)
{ (void)hkey; (void)buffer; (void)size; return 0; }

int16_t SK_GetPublicSize(int32_t hkey, int32_t *size)
{ (void)hkey; (void)size; return 0; }

int16_t SK_GetProtectSize(int32_t hkey, int32_t *size)
{ (void)hkey; (void)size; return 0; }

int16_t SK_GetDriverMemorySize(int32_t hkey, int32_t *size)
{ (void)hkey; (void)size; return 0; }

int16_t SK_ReadPublicMemory(int32_t hkey, int16_t index, char *buffer, int16_t size)
{ (void)hkey; (void)index; (void)buffer; (void)size; return 0; }

int16_t SK_ReadProtectMemory(int32_t hkey, int32_t password, int16_t index, char *buffer, int16_t size)
{ (void)hkey; (void)password; (void)index; (void)buffer; (void)size; return 0; }

int16_t SK_ReadDriverMemory(int32_t hkey, int16_t index, char *buffer, int16_t size)
{ (void)hkey; (void)index; (void)buffer; (void)size; return 0; }

int16_t SK_WritePublicMemory(int32_t hkey, int16_t index, const char *buffer, int16_t size)
{ (void)hkey; (void)index; (void)buffer; (void)size; return 0; }

int16_t SK_WriteProtectMemory(int32_t hkey, int32_t password, int16_t index, const char *buffer, int16_t size)
{ (void)hkey; (void)password; (void)index; (void)buffer; (void)size; return 0; }

int16_t SK_WriteDriverMemory(int32_t hkey, int16_t index, const char *buffer, int16_t size)
{ (void)hkey; (void)index; (void)buffer; (void)size; return 0; }
