/* Stand-in for the three Windows system calls the program uses from
 * kernel32.dll / KERNEL32.DLL:
 *  - CreateMutexA / GetLastError: a named mutex shared by all processes on this
 *    machine, kept as an exclusive flock on the file
 *    $TMPDIR/mutex-<name>.lock (TMPDIR defaults to /tmp).  The lock is held
 *    while the process lives, so a crash releases it.  If another holder has
 *    it, the last error becomes 183 (ERROR_ALREADY_EXISTS) and a handle is
 *    still returned; otherwise the last error is 0.
 *  - WideCharToMultiByte: UTF-16 to code page 936 (GBK) or 65001 (UTF-8)
 *    through iconv.  Code pages 0 (CP_ACP) and 3 (CP_THREAD_ACP) are taken as
 *    936, the ANSI code page the program was written for. */
#include <errno.h>
#include <fcntl.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <unistd.h>

#define ERROR_SUCCESS               0
#define ERROR_ACCESS_DENIED         5
#define ERROR_INVALID_PARAMETER     87
#define ERROR_INSUFFICIENT_BUFFER   122
#define ERROR_ALREADY_EXISTS        183

static __thread uint32_t last_error;

uint32_t GetLastError(void) { return last_error; }

/* Handles are the descriptors of the lock files (never 0); an unnamed mutex
 * is private to the process and gets a plain counter above the fd range. */
uint32_t CreateMutexA(int32_t attributes, uint32_t initial_owner, const char *name)
{
    static uint32_t unnamed = 0x10000;
    const char *dir = getenv("TMPDIR");
    char path[4096];
    size_t n, i;
    int fd;

    (void)attributes; (void)initial_owner;
    if (!name || !*name) {
        last_error = ERROR_SUCCESS;
        return unnamed++;
    }
    if (!dir || !*dir)
        dir = "/tmp";
    n = (size_t)snprintf(path, sizeof path, "%s/mutex-", dir);
    if (n >= sizeof path) {
        last_error = ERROR_INVALID_PARAMETER;
        return 0;
    }
    /* A '/' in the name would be a directory separator: write it as '_'. */
    for (i = 0; name[i] && n + 6 < sizeof path; i++)
        path[n++] = name[i] == '/' ? '_' : name[i];
    strcpy(path + n, ".lock");

    fd = open(path, O_RDWR | O_CREAT | O_CLOEXEC, 0666);
    if (fd < 0) {
        last_error = ERROR_ACCESS_DENIED;
        return 0;
    }
    if (flock(fd, LOCK_EX | LOCK_NB) == 0) {
        last_error = ERROR_SUCCESS;
    } else if (errno == EWOULDBLOCK) {
        last_error = ERROR_ALREADY_EXISTS;  /* held elsewhere; fd kept as the handle */
    } else {
        close(fd);
        last_error = ERROR_ACCESS_DENIED;
        return 0;
    }
    return (uint32_t)fd;
}

/* Converts one code point to the target set; returns the byte count, or 0 if
 * the code point has no mapping there. */
static size_t conv_one(iconv_t cd, uint32_t c, char *out, size_t outsize)
{
    unsigned char in[4] = { c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF, (c >> 24) & 0xFF };
    char *ip = (char *)in, *op = out;
    size_t il = 4, ol = outsize;

    iconv(cd, NULL, NULL, NULL, NULL);
    if (iconv(cd, &ip, &il, &op, &ol) == (size_t)-1)
        return 0;
    return outsize - ol;
}

/* Win32 contract: cchwide -1 converts up to and including the terminating NUL;
 * cbmulti 0 returns the size needed; otherwise returns the bytes written, or 0
 * on failure (GetLastError then tells why).  Flags are ignored.
 *
 * The wide string and the default char are UTF-16; the multibyte result is
 * bytes, cbmulti of them at most.  When fewer than cbmulti bytes are written, a
 * 0 byte follows them, so the caller's string ends exactly after the converted
 * bytes.  *useddefault is a 4-byte BOOL.
 *
 * Characters without a mapping become the default char (the low byte of the
 * first unit of lpdefaultchar if that is 1..127, else '?') and set
 * *useddefault to 1.  For UTF-8 every character maps (a lone surrogate becomes
 * U+FFFD) and *useddefault is set to 0. */
int16_t WideCharToMultiByte(uint16_t codepage, uint32_t flags, const uint16_t *wide, int16_t cchwide,
                            char *multi, int16_t cbmulti, const uint16_t *defchar,
                            int32_t *useddefault)
{
    const char *set;
    iconv_t cd;
    char def = '?';
    char buf[8];
    size_t len, i, k, total = 0;
    int used = 0, utf8;

    (void)flags;
    if (codepage == 0 || codepage == 3 || codepage == 936)
        set = "CP936";
    else if (codepage == 65001)
        set = "UTF-8";
    else {
        last_error = ERROR_INVALID_PARAMETER;
        return 0;
    }
    utf8 = codepage == 65001;
    if (!wide || cchwide == 0 || cchwide < -1 || cbmulti < 0 || (cbmulti > 0 && !multi)) {
        last_error = ERROR_INVALID_PARAMETER;
        return 0;
    }
    if (cchwide == -1) {
        for (len = 0; wide[len]; len++)
            ;
        len++;  /* the NUL is converted too */
    } else {
        len = (size_t)cchwide;
    }
    if (defchar && defchar[0] > 0 && defchar[0] < 0x80)
        def = (char)defchar[0];

    cd = iconv_open(set, "UTF-32LE");
    if (cd == (iconv_t)-1) {
        last_error = ERROR_INVALID_PARAMETER;
        return 0;
    }
    for (i = 0; i < len; i++) {
        uint32_t c = wide[i];
        size_t n;
        if (c >= 0xD800 && c <= 0xDBFF && i + 1 < len && wide[i + 1] >= 0xDC00 && wide[i + 1] <= 0xDFFF) {
            c = 0x10000 + ((c - 0xD800) << 10) + (wide[i + 1] - 0xDC00);
            i++;
        } else if (c >= 0xD800 && c <= 0xDFFF) {
            c = utf8 ? 0xFFFD : 0xFFFFFFFFu;  /* lone surrogate */
        }
        n = c == 0xFFFFFFFFu ? 0 : conv_one(cd, c, buf, sizeof buf);
        if (n == 0) {
            buf[0] = def;
            n = 1;
            used = 1;
        }
        if (cbmulti > 0) {
            if (total + n > (size_t)cbmulti) {
                iconv_close(cd);
                last_error = ERROR_INSUFFICIENT_BUFFER;
                return 0;
            }
            for (k = 0; k < n; k++)
                multi[total + k] = buf[k];
        }
        total += n;
        if (total > 32767) {
            iconv_close(cd);
            last_error = ERROR_INSUFFICIENT_BUFFER;
            return 0;
        }
    }
    iconv_close(cd);
    if (cbmulti > 0 && total < (size_t)cbmulti)
        multi[total] = 0;
    if (useddefault)
        *useddefault = used;
    last_error = ERROR_SUCCESS;
    return (int16_t)total;
}
