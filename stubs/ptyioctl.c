/*
 * ptyioctl: a small LD_PRELOAD library for running a serial program against a
 * pseudo-terminal (the CfpBoard stand-in behind socat).
 *
 * A pseudo-terminal has no modem lines. Mono's SerialPort.Open sets DTR/RTS with
 * ioctl TIOCMGET/TIOCMSET; the pty answers ENOTTY and Open throws IOException.
 * This wraps ioctl: it calls the real one, and only when that fails with ENOTTY
 * for TIOCMGET or TIOCMSET it answers itself (keeping the line state last set)
 * and returns 0. Everything else passes through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyioctl.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result, saved_errno = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && arg != NULL) {
        if (request == TIOCMGET) {
            *(int *)arg = modem_lines;
            errno = saved_errno;
            return 0;
        }
        if (request == TIOCMSET) {
            modem_lines = *(int *)arg;
            errno = saved_errno;
            return 0;
        }
    }
    return result;
}
