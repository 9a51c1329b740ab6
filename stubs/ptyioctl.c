/*
 * LD_PRELOAD library for running the programs against a pseudo-terminal (see run.sh).
 * Mono's SerialPort sets and reads the modem lines (DTR, RTS, CD, DSR) with the TIOCM* ioctls,
 * which a pty does not have, so Open fails with "Inappropriate ioctl for device". When the real
 * call fails for one of these requests, this wrapper reports success, with all lines low.
 * A pty also drops the parity bit of the line settings, which the C library's tcsetattr reads
 * back and reports as "Invalid argument" (so setting Handshake or BaudRate on an open port
 * fails); when the rest was applied, the wrapper of tcsetattr reports success.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (request == TIOCMGET || request == TIOCMSET
                     || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        rc = 0;
    }
    return rc;
}


int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios now;
    int rc;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, action, t);
    if (rc == -1 && errno == EINVAL && (t->c_cflag & PARENB)
        && tcgetattr(fd, &now) == 0 && (now.c_cflag | PARENB) == t->c_cflag)
        rc = 0;
    return rc;
}
