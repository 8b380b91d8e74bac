/* Stand-in for the three kernel32 calls the WELLAVO library makes to load the viewer's native
 * helper libraries by path (Windows system calls): here over dlopen, dlsym and dlclose. */
#include <dlfcn.h>

void *LoadLibrary(const char *fileName)
{
    return dlopen(fileName, RTLD_NOW);
}

void *GetProcAddress(void *module, const char *procName)
{
    return module ? dlsym(module, procName) : 0;
}

int FreeLibrary(void *module)
{
    return module && dlclose(module) == 0;
}
