/* Stand-in for a real serial device's modem-control lines, loaded with LD_PRELOAD under Mono.
 * Mono's SerialPort asks for the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) when it
 * opens a port; a pseudo-terminal has none and fails with ENOTTY, so the port cannot be opened
 * on a socat pty. Where the real call fails with ENOTTY, these four ioctls report success. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        errno = 0;
        return 0;
    }
    return result;
}
