/* 替身：Windows 的 user32 与 kernel32 中被窗体通过 DllImport 调用的函数。
 * Mono 下没有这些库，App.config 的 dllmap 把它们映射到本库。
 * 只给出让窗体运行下去的简单回答；GetShortPathName 对存在的文件复制其路径并返回长度，否则返回 0。 */
#include <string.h>
#include <sys/stat.h>

unsigned int SetWindowLong(void *hwnd, int index, unsigned int value) { return 0; }
unsigned int GetWindowLong(void *hwnd, int index) { return 0; }
int SetLayeredWindowAttributes(void *hwnd, int key, int alpha, int flags) { return 1; }
int AnimateWindow(void *hwnd, int time, int flags) { return 1; }
void *GetActiveWindow(void) { return 0; }
int GetWindowRect(void *hwnd, int *rect) { return 0; }
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 0; }

int GetShortPathName(const char *path, char *shortPath, int length)
{
    char unixPath[4096];
    struct stat st;
    size_t n = strlen(path);
    if (n >= sizeof unixPath || (int)n >= length) return 0;
    /* 程序给出的是反斜杠路径 */
    for (size_t i = 0; i <= n; i++) unixPath[i] = path[i] == '\\' ? '/' : path[i];
    if (stat(unixPath, &st) != 0) return 0;
    memcpy(shortPath, path, n + 1);
    return (int)n;
}
