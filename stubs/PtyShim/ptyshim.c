/*
 * Stand-in for the modem-line and serial-info ioctls of a real serial port, loaded with
 * LD_PRELOAD. Mono's SerialPort sets DTR/RTS (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) and reads the
 * serial info (TIOCGSERIAL, TIOCSSERIAL) when it opens a port; a pseudo-terminal refuses those
 * with ENOTTY, so Open fails. Here, when the real ioctl refuses one of them with ENOTTY, the modem
 * lines are kept per descriptor in memory and the serial info reads as zeros.
 * A real serial port also drops what arrives while it is closed (the Windows driver empties its
 * buffers when the port opens), but a pty keeps those bytes for the next open, where a read would
 * take them for the reply to its own request. So each open of a pty's terminal end starts with an
 * empty input queue.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <fcntl.h>
#include <termios.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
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

/* Pty terminal ends are character devices with majors 136 to 143. */
static int esvaziar(int fd)
{
    struct stat st;
    if (fd >= 0 && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
        tcflush(fd, TCIFLUSH);
    return fd;
}

static int abrir(const char *nome, const char *path, int flags, va_list ap)
{
    mode_t mode = ((flags & O_CREAT) || (flags & O_TMPFILE) == O_TMPFILE) ? va_arg(ap, mode_t) : 0;
    int (*real_open)(const char *, int, ...) = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, nome);
    return esvaziar(real_open(path, flags, mode));
}

int open(const char *path, int flags, ...)
{
    va_list ap;
    va_start(ap, flags);
    int fd = abrir("open", path, flags, ap);
    va_end(ap);
    return fd;
}

int open64(const char *path, int flags, ...)
{
    va_list ap;
    va_start(ap, flags);
    int fd = abrir("open64", path, flags, ap);
    va_end(ap);
    return fd;
}
