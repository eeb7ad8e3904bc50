/* Stand-in for lfpos.dll: an attached, idle cash register (ECR) and modem.
 * Every call succeeds and returns 1.  Strings are UTF-16 (Unicode imports). */
#include <stdint.h>

int16_t SetBaud(int16_t nport, int16_t nbaud)
{ (void)nport; (void)nbaud; return 1; }

int16_t EcrComm(int16_t iecrno, const uint16_t *command, const uint16_t *ecrtype, int16_t ilog)
{ (void)iecrno; (void)command; (void)ecrtype; (void)ilog; return 1; }

int16_t Dial(const uint16_t *telno) { (void)telno; return 1; }

int16_t RingOff(void) { return 1; }

int16_t InitModem(const uint16_t *cmd) { (void)cmd; return 1; }
