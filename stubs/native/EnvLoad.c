/* Stand-in for the viewer's EnvLoad.dll (a native library of the host program that is not to be
 * had): it registers the converter components for the library that asks, and tells where
 * ToolsCommon.dll lies, beside it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <string.h>

static int registrations;
static uint16_t toolsCommonPath[4096];

/* Returns a registration handle, which UnregisterWELLAVOComponents takes back. */
void *RegisterWELLAVOComponents(void *dllInstance)
{
    return (void *)(intptr_t)++registrations;
}

/* The registrations left. */
int UnregisterWELLAVOComponents(void *registration)
{
    return registration && registrations > 0 ? --registrations : registrations;
}

/* The UTF-16 path of ToolsCommon.dll in this library's folder. */
const uint16_t *LoadToolsCommon(int reg)
{
    Dl_info self;
    const char *name = "ToolsCommon.dll";
    size_t i = 0, folder;
    dladdr((void *)LoadToolsCommon, &self);
    folder = strrchr(self.dli_fname, '/') ? (size_t)(strrchr(self.dli_fname, '/') - self.dli_fname + 1) : 0;
    for (; i < folder && i < 4000; i++)
        toolsCommonPath[i] = (unsigned char)self.dli_fname[i];
    for (; *name; name++)
        toolsCommonPath[i++] = (unsigned char)*name;
    toolsCommonPath[i] = 0;
    return toolsCommonPath;
}
