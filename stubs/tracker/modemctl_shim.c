/*
 * Preload shim for running the program against the tracker stand-in (tracker.py) on a
 * pseudo-terminal. Mono's SerialPort.Open() sets DTR/RTS through the modem-control ioctls,
 * which a pty refuses ("Inappropriate ioctl for device"). Where the real call fails with
 * ENOTTY or EINVAL for TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC, this reports success
 * (TIOCMGET reporting no lines set). Every other call goes through unchanged.
 *
 * Build: make   (or: gcc -shared -fPIC -O2 -o modemctl_shim.so modemctl_shim.c -ldl)
 * Use:   LD_PRELOAD=/path/to/modemctl_shim.so mono DeviceManager.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl)
    {
        errno = ENOSYS;
        return -1;
    }

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
