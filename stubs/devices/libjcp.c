/* Stand-in for libjcp.dll, the chip key library (a smart-chip licence key).
 * No chip is attached to this machine: opening a chip always returns the
 * invalid handle 4294967295, an enumeration context can be opened and closed
 * but finds no chip, and every other call fails (returns 0) without writing
 * anything.  There is deliberately no chip, no switch and no file that
 * changes this.  Strings and chars are UTF-16 (the imports are Unicode). */
#include <stdint.h>

#define CHIP_INVALID_HANDLE 0xFFFFFFFFu

static uint32_t next_context = 1;

uint32_t OpensChip(uint16_t uid, uint16_t *keypath)
{ (void)uid; (void)keypath; return CHIP_INVALID_HANDLE; }

void ClosesChip(uint32_t hkey) { (void)hkey; }

int16_t GetsChipSerial(uint32_t hkey, uint16_t *serial, int32_t len)
{ (void)hkey; (void)serial; (void)len; return 0; }

int16_t SetsChipID(uint32_t hkey, uint16_t *readpassword, uint16_t newid)
{ (void)hkey; (void)readpassword; (void)newid; return 0; }

/* ref structure: not filled in. */
int16_t QuerysChip(uint32_t hkey, void *data)
{ (void)hkey; (void)data; return 0; }

int16_t SetsChipPassword(uint32_t hkey, uint16_t *writepassword, uint16_t *newpassword)
{ (void)hkey; (void)writepassword; (void)newpassword; return 0; }

int16_t ReadsChipMem(uint32_t hkey, uint32_t *readpassword, uint32_t index, uint32_t *value)
{ (void)hkey; (void)readpassword; (void)index; (void)value; return 0; }

int16_t WritesChipMem(uint32_t hkey, uint32_t *writepassword, uint32_t index, uint32_t value)
{ (void)hkey; (void)writepassword; (void)index; (void)value; return 0; }

/* Opens an enumeration context: writes a new nonzero context number and
 * returns 1 (success, nonzero like the library's other results). */
uint32_t CrateEnumsChipContext(uint32_t *context, uint16_t uid)
{
    (void)uid;
    if (!context)
        return 0;
    *context = next_context++;
    if (next_context == 0)
        next_context = 1;
    return 1;
}

/* Closes the context; it holds nothing, so there is nothing to release. */
void CloseEnumsChipContext(uint32_t context) { (void)context; }

/* Finds no chip paths. */
void EnumsChipPaths(uint32_t context, uint16_t paths) { (void)context; (void)paths; }

uint32_t OpensChipByPath(uint16_t *path)
{ (void)path; return CHIP_INVALID_HANDLE; }

uint32_t OpenNextsChip(uint32_t context, uint16_t *keypath)
{ (void)context; (void)keypath; return CHIP_INVALID_HANDLE; }

int16_t SetsChipAlgoFactors(uint32_t hkey, uint16_t *writepassword, uint32_t newalgofactor)
{ (void)hkey; (void)writepassword; (void)newalgofactor; return 0; }

int16_t WriteDword(uint32_t hkey, uint16_t *writepassword, uint32_t index, uint32_t value)
{ (void)hkey; (void)writepassword; (void)index; (void)value; return 0; }

int16_t ReadWord(uint32_t hkey, uint16_t *readpassword, uint32_t index, uint32_t *value)
{ (void)hkey; (void)readpassword; (void)index; (void)value; return 0; }

int16_t WriteBuffer(uint32_t hkey, uint16_t *writepassword, uint32_t index, uint16_t *buffer, uint32_t size)
{ (void)hkey; (void)writepassword; (void)index; (void)buffer; (void)size; return 0; }

int16_t ReadBuffer(uint32_t hkey, uint16_t *readpassword, uint32_t index, uint16_t *buffer, uint32_t size)
{ (void)hkey; (void)readpassword; (void)index; (void)buffer; (void)size; return 0; }

int16_t EncryptWriteBuffer(uint32_t hkey, uint16_t *writepassword, uint32_t index, uint16_t *buffer, uint32_t size)
{ (void)hkey; (void)writepassword; (void)index; (void)buffer; (void)size; return 0; }

int16_t DecryptReadBuffer(uint32_t hkey, uint16_t *readpassword, uint32_t index, uint16_t *buffer, uint32_t size)
{ (void)hkey; (void)readpassword; (void)index; (void)buffer; (void)size; return 0; }

/* No chip service to notify from: returns the null notification handle 0. */
uint32_t RegistersChipPnPNotification(uint32_t hrecipient, uint16_t uid, int16_t isservice)
{ (void)hrecipient; (void)uid; (void)isservice; return 0; }

int16_t UnregistersChipPnPNotification(uint32_t hnotify)
{ (void)hnotify; return 0; }

/* The crypto and checksum calls belong to the chip too: they fail. */
int16_t InitCryptContext(uint32_t algo, uint32_t context, uint16_t *key, uint32_t keylen)
{ (void)algo; (void)context; (void)key; (void)keylen; return 0; }

int16_t EncrypDecryp(uint32_t algo, uint32_t *context, uint32_t *input, uint32_t inputlen,
                     uint32_t *output, uint32_t outputlen, uint32_t mode)
{ (void)algo; (void)context; (void)input; (void)inputlen; (void)output; (void)outputlen; (void)mode; return 0; }

int16_t CheckSum(uint32_t crc_algo, uint32_t *input, uint32_t inputlen, uint32_t *output, uint32_t outputlen)
{ (void)crc_algo; (void)input; (void)inputlen; (void)output; (void)outputlen; return 0; }
