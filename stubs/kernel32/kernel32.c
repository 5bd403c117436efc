/* 替身: Windows kernel32.dll 中 LPTControl 调用的几个函数, 供 Mono 在 Linux 上运行。
   端口名当作文件路径; 独占打开(共享方式 0)用 flock 加排它锁, 所以另一个句柄再打开时被视为"正在使用"。 */
#include <fcntl.h>
#include <stdint.h>
#include <sys/file.h>
#include <unistd.h>

int CreateFile(const char *name, unsigned int access, int share, int security, int disposition, int flags, int templ)
{
    /* disposition 3 = OPEN_EXISTING, 其余时建文件 */
    int fd = open(name, disposition == 3 ? O_WRONLY : O_WRONLY | O_CREAT, 0644);
    if (fd >= 0 && share == 0 && flock(fd, LOCK_EX | LOCK_NB) != 0) {
        close(fd);
        return -1;
    }
    return fd;
}

int WriteFile(int file, const void *buffer, int count, int *written, void *overlapped)
{
    ssize_t n = write(file, buffer, count);
    *written = n < 0 ? 0 : (int)n;
    return n == count;
}

int CloseHandle(intptr_t handle)
{
    return close((int)handle) == 0;
}

intptr_t _lopen(const char *path, int mode)
{
    int fd = open(path, (mode & 3) == 2 ? O_RDWR : (mode & 3) == 1 ? O_WRONLY : O_RDONLY);
    if (fd >= 0 && flock(fd, LOCK_SH | LOCK_NB) != 0) {
        close(fd);
        return -1;
    }
    return fd;
}
