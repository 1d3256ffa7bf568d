/* Stand-in for Windows' Credential Manager functions of Advapi32.dll (CredWriteW, CredReadW,
 * CredDeleteW, CredFree) on Linux: generic credentials kept as one file per target, mode 0600, under
 * $XDG_DATA_HOME/credentials (default ~/.local/share/credentials). Strings are UTF-16 as on Windows.
 * Build: build.sh -> libAdvapi32.dll.so, which .NET loads for [DllImport("Advapi32.dll")]. */
#include <ctype.h>
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

typedef uint16_t WCHAR;
typedef struct { uint32_t low, high; } FILETIME;
typedef struct {
    uint32_t Flags, Type;
    WCHAR *TargetName, *Comment;
    FILETIME LastWritten;
    uint32_t CredentialBlobSize;
    uint8_t *CredentialBlob;
    uint32_t Persist, AttributeCount;
    void *Attributes;
    WCHAR *TargetAlias, *UserName;
} CREDENTIALW;

static size_t wlen(const WCHAR *s) { size_t n = 0; while (s && s[n]) n++; return n; }

/* File name: type and target, with characters other than letters, digits and ._-@+ as %xxxx. */
static int path_of(const WCHAR *target, uint32_t type, char *out, size_t size, int create) {
    const char *xdg = getenv("XDG_DATA_HOME"), *home = getenv("HOME");
    int n = xdg && *xdg ? snprintf(out, size, "%s/credentials", xdg) : snprintf(out, size, "%s/.local/share/credentials", home ? home : "/tmp");
    if (create) {
        char parent[4096]; snprintf(parent, sizeof parent, "%.*s", (int)(strrchr(out, '/') - out), out);
        mkdir(parent, 0700); mkdir(out, 0700);
    }
    n += snprintf(out + n, size - n, "/%u-", type);
    for (size_t i = 0; i < wlen(target) && n + 6 < (int)size; i++)
        n += target[i] < 128 && (isalnum(target[i]) || strchr("._-@+", target[i]))
            ? snprintf(out + n, size - n, "%c", target[i]) : snprintf(out + n, size - n, "%%%04x", target[i]);
    return n + 6 < (int)size && strlen(strrchr(out, '/')) <= 256;
}

int CredWriteW(const CREDENTIALW *cred, uint32_t flags) {
    char path[4096];
    (void)flags;
    if (!cred || !cred->TargetName || !path_of(cred->TargetName, cred->Type, path, sizeof path, 1)) { errno = EINVAL; return 0; }
    int fd = open(path, O_WRONLY | O_CREAT | O_TRUNC, 0600);
    if (fd < 0) return 0;
    uint32_t user = (uint32_t)(wlen(cred->UserName) * sizeof(WCHAR));
    int ok = write(fd, &user, 4) == 4 && write(fd, cred->UserName, user) == (ssize_t)user
          && write(fd, &cred->CredentialBlobSize, 4) == 4
          && write(fd, cred->CredentialBlob, cred->CredentialBlobSize) == (ssize_t)cred->CredentialBlobSize;
    close(fd);
    return ok;
}

/* One allocation holds the struct and its strings, so CredFree is a plain free. */
int CredReadW(const WCHAR *target, uint32_t type, uint32_t flags, CREDENTIALW **out) {
    char path[4096];
    struct stat st;
    (void)flags;
    *out = NULL;
    if (!path_of(target, type, path, sizeof path, 0)) return 0;
    FILE *f = fopen(path, "rb");
    if (!f) return 0;
    size_t tlen = (wlen(target) + 1) * sizeof(WCHAR);
    fstat(fileno(f), &st);
    CREDENTIALW *c = calloc(1, sizeof *c + tlen + st.st_size + 2 * sizeof(WCHAR));
    uint8_t *p = (uint8_t *)(c + 1);
    uint32_t user = 0, blob = 0;
    int ok = c && fread(&user, 4, 1, f) == 1 && user <= st.st_size;
    if (ok) {
        c->TargetName = (WCHAR *)p; memcpy(p, target, tlen); p += tlen;
        c->UserName = (WCHAR *)p; ok = fread(p, 1, user, f) == user; p += user + sizeof(WCHAR);
    }
    ok = ok && fread(&blob, 4, 1, f) == 1 && blob <= st.st_size && fread(p, 1, blob, f) == blob;
    fclose(f);
    if (!ok) { free(c); errno = EIO; return 0; }
    c->Type = type; c->CredentialBlob = p; c->CredentialBlobSize = blob; c->Persist = 2;
    *out = c;
    return 1;
}

int CredDeleteW(const WCHAR *target, uint32_t type, uint32_t flags) {
    char path[4096];
    (void)flags;
    return path_of(target, type, path, sizeof path, 0) && unlink(path) == 0;
}

int CredDelete(const WCHAR *target, uint32_t type, uint32_t flags) { return CredDeleteW(target, type, flags); }

int CredFree(void *cred) { free(cred); return 1; }
