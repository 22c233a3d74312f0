/* Stand-in helper, not part of the product: an LD_PRELOAD shim that lets Mono open a
 * pseudo-terminal as a serial port.
 * - Mono sets DTR/RTS through the modem-line ioctls, which a pty refuses: only those calls, and
 *   only when they fail with ENOTTY or EINVAL, report success (TIOCMGET then reports no lines set).
 * - A pty keeps 8 data bits without parity whatever is asked; glibc's tcsetattr notices and fails
 *   with EINVAL, so on a pty slave that failure is reported as success (the rest is applied).
 * Every other call passes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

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
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct stat st;
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real_tcsetattr(fd, actions, t);
    /* Unix98 pty slaves have majors 136 to 143. */
    if (r == -1 && errno == EINVAL && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
        major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
        return 0;
    return r;
}
