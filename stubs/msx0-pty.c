/* Part of the MSX0 serial stand-in (msx0-serial.sh): Mono's SerialPort sets DTR and RTS when it
 * opens a port, and a pseudo-terminal has no modem lines, so Linux answers ENOTTY and the open
 * fails. Here the modem-line requests succeed on such a device (no line is reported set). Loaded
 * into the program with LD_PRELOAD; every other ioctl goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...) {
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    int ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
        }
        ret = 0;
    }
    return ret;
}
