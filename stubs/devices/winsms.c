/* Stand-in for winsms.dll, the SMS gateway client.  Instead of sending, Sendsms
 * appends one line "<number><TAB><text>" (UTF-8, line breaks in the text
 * turned into spaces) to sms_outbox.txt in the current directory, puts the
 * send time into the time buffer and returns a malloc'd UTF-16 status text:
 * "0" when the line was written, "-1" when the outbox could not be written.
 * All strings are UTF-16 (the import is Unicode). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

static size_t u16len(const uint16_t *s)
{
    size_t n = 0;
    while (s && s[n])
        n++;
    return n;
}

/* Writes s to f as UTF-8; a lone surrogate becomes U+FFFD. */
static void put_utf8(FILE *f, const uint16_t *s, int flatten)
{
    size_t i, n = u16len(s);
    for (i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c <= 0xDBFF && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] <= 0xDFFF) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
            i++;
        } else if (c >= 0xD800 && c <= 0xDFFF) {
            c = 0xFFFD;
        }
        if (flatten && (c == '\r' || c == '\n'))
            c = ' ';
        if (c < 0x80) {
            fputc((int)c, f);
        } else if (c < 0x800) {
            fputc(0xC0 | (c >> 6), f);
            fputc(0x80 | (c & 0x3F), f);
        } else if (c < 0x10000) {
            fputc(0xE0 | (c >> 12), f);
            fputc(0x80 | ((c >> 6) & 0x3F), f);
            fputc(0x80 | (c & 0x3F), f);
        } else {
            fputc(0xF0 | (c >> 18), f);
            fputc(0x80 | ((c >> 12) & 0x3F), f);
            fputc(0x80 | ((c >> 6) & 0x3F), f);
            fputc(0x80 | (c & 0x3F), f);
        }
    }
}

static uint16_t *u16dup(const char *s)
{
    size_t i, n = 0;
    uint16_t *r;
    while (s[n])
        n++;
    r = malloc((n + 1) * sizeof(uint16_t));
    if (!r)
        return NULL;
    for (i = 0; i <= n; i++)
        r[i] = (unsigned char)s[i];
    return r;
}

uint16_t *Sendsms(const uint16_t *uid, const uint16_t *pwd, const uint16_t *mobno,
                  const uint16_t *content, const uint16_t *mycode, uint16_t *timebuf)
{
    char stamp[32];
    time_t now = time(NULL);
    struct tm tmv;
    FILE *f;
    int ok;

    (void)uid; (void)pwd; (void)mycode;

    f = fopen("sms_outbox.txt", "a");
    ok = f != NULL;
    if (f) {
        put_utf8(f, mobno, 1);
        fputc('\t', f);
        put_utf8(f, content, 1);
        fputc('\n', f);
        if (fclose(f) != 0)
            ok = 0;
    }

    /* The time buffer is the caller's string, sized by the caller: at most as
     * many characters as it already holds are written (Space(19) or longer
     * gets the whole "YYYY-MM-DD HH:MM:SS"), so the buffer is never overrun. */
    if (timebuf && localtime_r(&now, &tmv)) {
        size_t i, room = u16len(timebuf);
        strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", &tmv);
        for (i = 0; stamp[i] && i < room; i++)
            timebuf[i] = (unsigned char)stamp[i];
        timebuf[i] = 0;
    }

    return u16dup(ok ? "0" : "-1");
}
