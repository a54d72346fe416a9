/*
 * Stand-in for a serial driver's modem lines, for use with stubs/device.py.
 * Built as an LD_PRELOAD library, it makes the modem-line ioctls (TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC) succeed on a pseudo-terminal, which has no such lines. Without it
 * Mono's SerialPort.Open throws "Inappropriate ioctl for device" on a pseudo-terminal.
 *
 *   gcc -shared -fPIC -o stubs/ptyline.so stubs/ptyline.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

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
    if (result != -1 || errno != ENOTTY)
        return result;

    switch (request) {
    case TIOCMGET: *(int *)arg = modem_lines; return 0;
    case TIOCMSET: modem_lines = *(int *)arg; return 0;
    case TIOCMBIS: modem_lines |= *(int *)arg; return 0;
    case TIOCMBIC: modem_lines &= ~*(int *)arg; return 0;
    }
    return result;
}
