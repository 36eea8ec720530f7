/* Stand-in for TalmenexLan.dll: close_w, which Centrale6's frmCheckConnection declares (nothing calls it) where IxraVex's declares
 * transfer.dll's open_w/close_w; it closes that LAN link, asking libtransfer.so beside this library (-1: none open). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static int none_open(void)
{
    return -1;
}

int close_w(void)
{
    Dl_info self;
    char path[4096];
    if (!dladdr((void *)none_open, &self) || !self.dli_fname) return -1;
    snprintf(path, sizeof path, "%s", self.dli_fname);
    char *name = strrchr(path, '/');
    name = name ? name + 1 : path;
    snprintf(name, sizeof path - (name - path), "libtransfer.so");
    void *transfer = dlopen(path, RTLD_NOW);
    int (*close_link)(void) = transfer ? (int (*)(void))dlsym(transfer, "close_w") : NULL;
    int result = (close_link ? close_link : none_open)();
    if (transfer) dlclose(transfer);
    return result;
}
