/*
 * Stand-in for a serial port's modem-control lines, preloaded (LD_PRELOAD) into the program
 * when its port is the modem stand-in's pseudo-terminal. A pty has no such lines, and the kernel
 * answers ENOTTY to TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC there, so Mono's SerialPort.Open
 * fails. This lets just those requests succeed on a pty (TIOCMGET reports no line set) and
 * passes every other call on to the C library.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyctl.so stubs/ptyctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    struct stat st;
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
