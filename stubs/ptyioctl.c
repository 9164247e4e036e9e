/* Stand-in for the serial adapter's modem lines: loaded with LD_PRELOAD, it answers TIOCMGET, TIOCMSET,
   TIOCMBIS and TIOCMBIC as success on a pseudo-terminal (TIOCMGET: no lines set), which refuses them,
   so that Mono's SerialPort.Open works there. Every other call goes through to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    char *pts;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && (pts = ttyname(fd)) != NULL && strncmp(pts, "/dev/pts/", 9) == 0)
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
