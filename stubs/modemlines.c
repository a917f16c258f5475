/* Stand-in for a serial device's modem lines (DTR, RTS, CTS, ...), not a device driver.
 * Loaded with LD_PRELOAD by stubs/serial-device.sh. Mono's SerialPort reads and sets the lines
 * with the TIOCMGET and TIOCMSET ioctls, which Linux refuses on a pseudo-terminal with ENOTTY, so
 * Open fails there. When the kernel refuses those two requests that way, this answers them as a
 * device with modem lines would: TIOCMSET takes the lines, TIOCMGET reports the last ones set.
 * Every other request, and every other result, is the kernel's own. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FD 1024

static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FD)
        return result;
    if (request == TIOCMGET) {
        *(int *)arg = lines[fd];
        return 0;
    }
    if (request == TIOCMSET) {
        lines[fd] = *(int *)arg;
        return 0;
    }
    return result;
}
