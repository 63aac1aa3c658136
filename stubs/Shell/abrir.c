/* Stand-in for the shell's "open" that Mono 6.8 (Debian) leaves broken: its Process.Start fallback to
 * xdg-open is dead code, so opening a document or a link always throws. Preloaded (LD_PRELOAD) into
 * mono, this lets Mono's first attempt, running the file itself, succeed for an existing
 * non-executable file or a URL, and turns that run into `xdg-open <file-or-url>`. Outside mono, and in
 * the processes mono starts, it does nothing. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

static int activo;
/* The real calls, looked up on first use: other libraries may call them before this one starts. */
#define REAL(f) ((__typeof__(&f))dlsym(RTLD_NEXT, #f))

__attribute__((constructor)) static void iniciar(void)
{
    char exe[4096];
    ssize_t n = readlink("/proc/self/exe", exe, sizeof exe - 1);
    if (n > 0) {
        exe[n] = 0;
        const char *b = strrchr(exe, '/');
        activo = b && strncmp(b + 1, "mono", 4) == 0;
        if (activo)
            unsetenv("LD_PRELOAD");
    }
}

/* Mono looks for a relative name as "<cwd>/<name>": the name when it is a URL. */
static const char *enlace(const char *ruta)
{
    char cwd[4096];
    if (!activo || !ruta || !strstr(ruta, "://") || !getcwd(cwd, sizeof cwd))
        return NULL;
    size_t n = strcmp(cwd, "/") == 0 ? 0 : strlen(cwd);
    if (strncmp(ruta, cwd, n) != 0 || ruta[n] != '/')
        return NULL;
    const char *t = ruta + n + 1, *c = strstr(t, "://");
    for (const char *p = t; p < c; p++)
        if (!strchr("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-.", *p))
            return NULL;
    return c > t ? t : NULL;
}

/* An existing regular file with no execute bit: a document. */
static int documento(const char *ruta)
{
    struct stat st;
    return activo && ruta && REAL(stat)(ruta, &st) == 0 && S_ISREG(st.st_mode) && !(st.st_mode & 0111);
}

int access(const char *ruta, int modo)
{
    if (enlace(ruta))
        return 0;
    if ((modo & X_OK) && documento(ruta))
        return REAL(access)(ruta, modo & ~X_OK);
    return REAL(access)(ruta, modo);
}

int stat(const char *ruta, struct stat *st)
{
    if (enlace(ruta)) {
        memset(st, 0, sizeof *st);
        st->st_mode = S_IFREG | 0755;
        return 0;
    }
    return REAL(stat)(ruta, st);
}

int execve(const char *ruta, char *const argv[], char *const envp[])
{
    const char *destino = enlace(ruta);
    if (!destino && documento(ruta))
        destino = ruta;
    if (destino) {
        char *const args[] = { "xdg-open", (char *)destino, NULL };
        return REAL(execve)("/usr/bin/xdg-open", args, envp);
    }
    return REAL(execve)(ruta, argv, envp);
}
