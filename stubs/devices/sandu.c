/* Stand-in for SANDU.DLL: one attached telephone line box, idle (on hook,
 * not ringing, no caller number).  Calls that act succeed and return 1;
 * queries return the idle state.  Dial_Tel's number is UTF-16; GetNumber_Tel
 * returns a malloc'd 8-bit string, which the caller frees. */
#include <stdint.h>
#include <stdlib.h>

static int32_t dev_mode = 0;

int32_t Begin_Tel(int32_t port, int32_t ap) { (void)port; (void)ap; return 1; }

int32_t End_Tel(int32_t port) { (void)port; return 1; }

int32_t Dial_Tel(int32_t port, const uint16_t *numbers) { (void)port; (void)numbers; return 1; }

/* No caller number: an empty string. */
char *GetNumber_Tel(int32_t port)
{
    char *s = malloc(1);
    (void)port;
    if (s)
        s[0] = '\0';
    return s;
}

void Setup_Tel(int32_t fpost2user, int32_t getall) { (void)fpost2user; (void)getall; }

/* The handset is on hook: 0. */
int16_t LineOffHook_Tel(int32_t port) { (void)port; return 0; }

/* The line is plugged in: 1. */
int16_t Plugin_Tel(int32_t port) { (void)port; return 1; }

/* Not ringing: 0. */
int16_t ISRing_Tel(int32_t port) { (void)port; return 0; }

/* Keeps the mode so that GetDevMode_Tel reports it back (0 at start). */
int16_t ChangeDevMode_Tel(int32_t port, int32_t devmode) { (void)port; dev_mode = devmode; return 1; }

int32_t GetDevMode_Tel(int32_t port) { (void)port; return dev_mode; }

/* One device. */
int32_t DevCount_Tel(void) { return 1; }

/* Line state: 0, idle. */
int32_t Check_State(int32_t port) { (void)port; return 0; }
