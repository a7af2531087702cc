/* Stand-in for the modem control lines of a real serial port. A pseudo-terminal (socat pty linked to the device
 * stand-in) has none, so Mono's SerialPort fails on TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY. Loaded with
 * LD_PRELOAD, this library answers those four requests with success (DTR, RTS, CTS, DSR and CD on) where the
 * terminal says ENOTTY, and hands every other request to the real ioctl.
 * Build: gcc -shared -fPIC -O2 -o stubs/SerialLine/libserialline.so stubs/SerialLine/serialline.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return result;
}
