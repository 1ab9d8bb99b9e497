/* Stand-in for a serial port's modem lines on a pseudo-terminal, for Mono's SerialPort.
 * Mono sets DTR and RTS with TIOCMGET/TIOCMSET when it opens a port; a pseudo-terminal has no
 * modem lines and answers ENOTTY ("Inappropriate ioctl for device"), so the open fails. Loaded
 * with LD_PRELOAD, this answers those requests for pseudo-terminals (keeping the lines' state
 * per descriptor) and hands every other ioctl to the C library.
 *   cc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines[1024];

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    /* Unix98 pseudo-terminal slaves have majors 136-143 */
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    if (fd >= 0 && fd < 1024 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && is_pty(fd))
    {
        int *bits = (int *)arg;
        switch (request)
        {
        case TIOCMGET: *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
        case TIOCMSET: lines[fd] = *bits; break;
        case TIOCMBIS: lines[fd] |= *bits; break;
        case TIOCMBIC: lines[fd] &= ~*bits; break;
        }
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
