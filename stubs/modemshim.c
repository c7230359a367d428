/* Modem-control shim for the turntable stand-in's pseudo-terminal (LD_PRELOAD).
 * Mono's SerialPort.Open reads and sets the modem lines (DTR, RTS, ...), which a pty does not
 * have, so the ioctl fails with ENOTTY and Open throws. Where the real call fails for one of
 * those four requests, this answers success, with no lines raised for TIOCMGET. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
