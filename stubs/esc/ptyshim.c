/* LD_PRELOAD shim for running SoldaDex (Mono) against the ESC stand-in (esc.py) on a pseudo-terminal.
 * Mono's SerialPort.Open/Close and the DTR/RTS/CTS/DSR/CD accessors use the modem-line ioctls, which a pty
 * refuses with ENOTTY. This makes them succeed on a pty (TIOCMGET reports DSR, CTS and CD up plus the
 * DTR/RTS state last set); every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -O2 -o stubs/esc/libptyshim.so stubs/esc/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == 0 || errno != ENOTTY || !isatty(fd))
        return r;
    switch (req)
    {
    case TIOCMGET:
        *(int *)arg = lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    case TIOCMSET:
        lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        lines &= ~*(int *)arg;
        return 0;
    }
    return r;
}
