/* 串口适配器调制解调线的替身（LD_PRELOAD）：
 * Mono 的 SerialPort.Open 用 TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC 设置 DTR/RTS，
 * 伪终端（socat 建的串口对）不支持这些 ioctl（ENOTTY）。本库在真 ioctl 报 ENOTTY 时
 * 代为应答这四个请求，保存每个描述符的调制解调线状态；其它请求原样交给真 ioctl。
 * 另外，Mono 的 SerialPort.Read 即使只读 0 字节也先 poll 等到有数据（.NET 立即返回 0）；
 * 主界面每次读 BytesToRead 个字节，控制器没有应答时就会一直等。对这样的串口描述符，
 * 无限期等输入而当前没有数据的 poll 立即返回可读，于是读 0 字节返回 0。
 * 编译：gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];
static char serial[1024];   /* 代答过调制解调线的描述符（关闭时清除） */
static int (*real_ioctl)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int r;
    int *p;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == 0 || errno != ENOTTY || fd < 0 || fd >= 1024) return r;
    p = (int *)arg;
    switch (request)
    {
        case TIOCMGET: serial[fd] = 1; *p = lines[fd]; return 0;
        case TIOCMSET: serial[fd] = 1; lines[fd] = *p; return 0;
        case TIOCMBIS: serial[fd] = 1; lines[fd] |= *p; return 0;
        case TIOCMBIC: serial[fd] = 1; lines[fd] &= ~*p; return 0;
    }
    return r;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);
    int n;

    int e = errno;   /* dlsym 会改 errno，X 连接等调用者在 poll 后还看 errno */
    if (!real_poll) real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    errno = e;
    if (nfds == 1 && timeout < 0 && fds[0].events == POLLIN && fds[0].fd >= 0 && fds[0].fd < 1024
        && serial[fds[0].fd] && real_ioctl(fds[0].fd, FIONREAD, &n) == 0 && n == 0)
    {
        fds[0].revents = POLLIN;
        return 1;
    }
    return real_poll(fds, nfds, timeout);
}

int close(int fd)
{
    static int (*real_close)(int);

    if (!real_close) real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
    if (fd >= 0 && fd < 1024) serial[fd] = 0;
    return real_close(fd);
}
