/* Stand-in for the modem lines (DTR/RTS/CTS/DSR/CD) of the DALI programmer's serial
   adapter. The stand-in programmer (dali_sim.py) sits behind a pseudo-terminal, and a pty
   has no modem lines: ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY there,
   which makes Mono's SerialPort.Open() throw. Loaded with LD_PRELOAD, this shim keeps the
   line bits per file descriptor for pty slaves and lets those calls succeed; every other
   call goes to the real ioctl unchanged.
   Built by start_dali.sh:  gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int lines[1024];   /* modem line bits per fd; 0 = not yet set */

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;   /* /dev/pts/N */
}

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
    if (r == 0 || (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        || fd < 0 || fd >= 1024 || !arg || !is_pty(fd))
        return r;

    int *bits = (int *)arg;
    if (!lines[fd])   /* a connected device: its lines are up */
        lines[fd] = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
    /* the device side answers CTS/DSR/CD; the program drives DTR/RTS */
    const int out = TIOCM_DTR | TIOCM_RTS;
    switch (request) {
    case TIOCMGET: *bits = lines[fd]; break;
    case TIOCMSET: lines[fd] = (lines[fd] & ~out) | (*bits & out); break;
    case TIOCMBIS: lines[fd] |= *bits & out; break;
    case TIOCMBIC: lines[fd] &= ~(*bits & out); break;
    }
    errno = 0;
    return 0;
}
