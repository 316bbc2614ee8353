/* Stand-in helper, not part of RalriFen: an LD_PRELOAD library that lets Mono's
 * SerialPort open a pseudo-terminal. Mono sets the modem lines (DTR, RTS) with
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses with ENOTTY; here
 * those four calls succeed instead. A pty also hands a write to the other end
 * only when that end reads it, so tcflush(TCOFLUSH), which the program calls
 * before each write, would drop the bytes of the write before; on a pty it
 * does nothing here, as on a serial line whose bytes are already on the wire.
 * Real serial ports are unaffected.
 * Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcflush(int fd, int queue)
{
    static int (*real_tcflush)(int, int);
    char *name = ttyname(fd);

    if (queue == TCOFLUSH && name && strncmp(name, "/dev/pts/", 9) == 0)
        return 0;
    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    return real_tcflush(fd, queue);
}
