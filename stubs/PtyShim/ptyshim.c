/*
 * Stand-in for the modem-line and serial-info ioctls of a real serial port, loaded with
 * LD_PRELOAD. Mono's SerialPort sets DTR/RTS (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) and reads the
 * serial info (TIOCGSERIAL, TIOCSSERIAL) when it opens a port; a pseudo-terminal refuses those
 * with ENOTTY, so Open fails. Here, when the real ioctl refuses one of them with ENOTTY, the modem
 * lines are kept per descriptor in memory and the serial info reads as zeros.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

static int linhas[4096];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int r = real_ioctl(fd, request, arg);
    if (r != -1 || errno != ENOTTY || fd < 0 || fd >= 4096)
        return r;

    switch (request) {
    case TIOCMGET: *(int *)arg = linhas[fd]; break;
    case TIOCMSET: linhas[fd] = *(int *)arg; break;
    case TIOCMBIS: linhas[fd] |= *(int *)arg; break;
    case TIOCMBIC: linhas[fd] &= ~*(int *)arg; break;
    case TIOCGSERIAL: memset(arg, 0, sizeof(struct serial_struct)); break;
    case TIOCSSERIAL: break;
    default: return r;
    }
    errno = 0;
    return 0;
}
