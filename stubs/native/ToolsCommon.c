/* Stand-in for the viewer's ToolsCommon.dll (a native library of the host program that is not to
 * be had), with the exports the WELLAVO library calls. Strings cross as UTF-16; what is returned
 * is freed with the matching FreeMemory.
 *
 * Session manager: a store of named properties per context name, shared by every interface on
 * that context, with change callbacks per property.
 * Tool assist: the viewer's data folders, the tool's configured values (kept in ToolAssist.cfg in
 * the user data folder), screen overlays and the log (standard error).
 *
 * Data folders, below the folder the setting TE_DATA_FOLDER names, else this library's folder
 * (the viewer's install folder): UserData (private and save locations), SharedData, Data (the
 * installation's), Cache; the install folder itself. "Available" data is looked for in UserData,
 * SharedData, then Data. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <ftw.h>
#include <pthread.h>
#include <regex.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* ---- UTF-16 and UTF-8 ---- */

static char *to_utf8(const uint16_t *text)
{
    size_t length = 0, i, o = 0;
    char *out;
    while (text && text[length])
        length++;
    out = malloc(length * 3 + 1);
    for (i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xd800 && c < 0xdc00 && i + 1 < length)
            c = 0x10000 + ((c - 0xd800) << 10) + (text[++i] - 0xdc00);
        if (c < 0x80)
            out[o++] = (char)c;
        else if (c < 0x800) {
            out[o++] = (char)(0xc0 | c >> 6);
            out[o++] = (char)(0x80 | (c & 0x3f));
        } else if (c < 0x10000) {
            out[o++] = (char)(0xe0 | c >> 12);
            out[o++] = (char)(0x80 | (c >> 6 & 0x3f));
            out[o++] = (char)(0x80 | (c & 0x3f));
        } else {
            out = realloc(out, length * 3 + 2 + o);
            out[o++] = (char)(0xf0 | c >> 18);
            out[o++] = (char)(0x80 | (c >> 12 & 0x3f));
            out[o++] = (char)(0x80 | (c >> 6 & 0x3f));
            out[o++] = (char)(0x80 | (c & 0x3f));
        }
    }
    out[o] = 0;
    return out;
}

static uint16_t *to_utf16(const char *text)
{
    const unsigned char *s = (const unsigned char *)text;
    uint16_t *out = malloc((strlen(text) * 2 + 1) * sizeof *out);
    size_t o = 0;
    while (*s) {
        uint32_t c = *s++;
        if (c >= 0xf0) {
            c = (c & 0x07) << 18 | (s[0] & 0x3f) << 12 | (s[1] & 0x3f) << 6 | (s[2] & 0x3f);
            s += 3;
        } else if (c >= 0xe0) {
            c = (c & 0x0f) << 12 | (s[0] & 0x3f) << 6 | (s[1] & 0x3f);
            s += 2;
        } else if (c >= 0xc0) {
            c = (c & 0x1f) << 6 | (s[0] & 0x3f);
            s += 1;
        }
        if (c >= 0x10000) {
            out[o++] = (uint16_t)(0xd800 + ((c - 0x10000) >> 10));
            out[o++] = (uint16_t)(0xdc00 + ((c - 0x10000) & 0x3ff));
        } else
            out[o++] = (uint16_t)c;
    }
    out[o] = 0;
    return out;
}

/* ---- Session manager ---- */

typedef void (*PropertyCallback)(const uint16_t *propertyName);

typedef struct Entry {
    char *name;
    char *value;               /* a property's value, or NULL for a callback entry */
    PropertyCallback callback;
    struct Entry *next;
} Entry;

typedef struct Context {
    char *name;
    Entry *properties;
    Entry *callbacks;
    struct Context *next;
} Context;

static Context *contexts;
static pthread_mutex_t sessions = PTHREAD_MUTEX_INITIALIZER;

void *SessionManagerInterop_GetInterface(const uint16_t *contextName)
{
    char *name = to_utf8(contextName);
    Context *context;
    pthread_mutex_lock(&sessions);
    for (context = contexts; context && strcmp(context->name, name); context = context->next)
        ;
    if (!context) {
        context = calloc(1, sizeof *context);
        context->name = strdup(name);
        context->next = contexts;
        contexts = context;
    }
    pthread_mutex_unlock(&sessions);
    free(name);
    return context;
}

void SessionManagerInterop_ReleaseInterface(void *context)
{
    /* The store outlives its interfaces: another one on the same context sees the same values. */
}

void SessionManagerInterop_FreeMemory(void *value)
{
    free(value);
}

static Entry **find(Entry **list, const char *name, PropertyCallback callback)
{
    while (*list && (strcmp((*list)->name, name) || (*list)->callback != callback))
        list = &(*list)->next;
    return list;
}

/* The value, or an empty text when the property has none. */
uint16_t *SessionManagerInterop_GetPropertyValue(Context *context, const uint16_t *propertyName)
{
    char *name = to_utf8(propertyName);
    uint16_t *value;
    pthread_mutex_lock(&sessions);
    Entry *entry = *find(&context->properties, name, NULL);
    value = to_utf16(entry ? entry->value : "");
    pthread_mutex_unlock(&sessions);
    free(name);
    return value;
}

/* Calls every callback attached to that property, with its name, after the store has changed. */
static void changed(Context *context, const char *name, const uint16_t *propertyName)
{
    PropertyCallback callbacks[64];
    int count = 0, i;
    Entry *entry;
    pthread_mutex_lock(&sessions);
    for (entry = context->callbacks; entry && count < 64; entry = entry->next)
        if (!strcmp(entry->name, name))
            callbacks[count++] = entry->callback;
    pthread_mutex_unlock(&sessions);
    for (i = 0; i < count; i++)
        callbacks[i](propertyName);
}

void SessionManagerInterop_SetPropertyValue(Context *context, const uint16_t *propertyName, const uint16_t *propertyValue)
{
    char *name = to_utf8(propertyName);
    pthread_mutex_lock(&sessions);
    Entry **slot = find(&context->properties, name, NULL);
    if (!*slot) {
        *slot = calloc(1, sizeof **slot);
        (*slot)->name = strdup(name);
    }
    free((*slot)->value);
    (*slot)->value = to_utf8(propertyValue);
    pthread_mutex_unlock(&sessions);
    changed(context, name, propertyName);
    free(name);
}

void SessionManagerInterop_ClearPropertyValue(Context *context, const uint16_t *propertyName)
{
    char *name = to_utf8(propertyName);
    pthread_mutex_lock(&sessions);
    Entry **slot = find(&context->properties, name, NULL), *gone = *slot;
    if (gone) {
        *slot = gone->next;
        free(gone->name);
        free(gone->value);
        free(gone);
    }
    pthread_mutex_unlock(&sessions);
    if (gone)
        changed(context, name, propertyName);
    free(name);
}

void SessionManagerInterop_AttachPropertyEvent(Context *context, const uint16_t *propertyName, PropertyCallback callback)
{
    Entry *entry = calloc(1, sizeof *entry);
    entry->name = to_utf8(propertyName);
    entry->callback = callback;
    pthread_mutex_lock(&sessions);
    entry->next = context->callbacks;
    context->callbacks = entry;
    pthread_mutex_unlock(&sessions);
}

void SessionManagerInterop_DetachPropertyEvent(Context *context, const uint16_t *propertyName, PropertyCallback callback)
{
    char *name = to_utf8(propertyName);
    pthread_mutex_lock(&sessions);
    Entry **slot = find(&context->callbacks, name, callback), *gone = *slot;
    if (gone) {
        *slot = gone->next;
        free(gone->name);
        free(gone);
    }
    pthread_mutex_unlock(&sessions);
    free(name);
}

/* ---- Tool assist: data folders ---- */

enum { PRIVATE_USER = 1, MACHINE_SHARED, INSTALLATION_DATA, SAVE_DATA, AVAILABLE, INSTALLATION, CACHE, SAVE_AVAILABLE };

static void install_folder(char *out, size_t size)
{
    Dl_info self;
    dladdr((void *)install_folder, &self);
    snprintf(out, size, "%s", self.dli_fname);
    if (strrchr(out, '/'))
        *strrchr(out, '/') = 0;
}

/* The folders of a data location, in search order; returns how many. */
static int location_folders(int location, char folders[3][4096])
{
    static const char *sub[] = { 0, "UserData", "SharedData", "Data", "UserData", 0, 0, "Cache" };
    char install[4096];
    const char *base = getenv("TE_DATA_FOLDER");
    int count = 0, i;
    install_folder(install, sizeof install);
    if (!base || !*base)
        base = install;
    if (location == AVAILABLE || location == SAVE_AVAILABLE) {
        for (i = PRIVATE_USER; i <= INSTALLATION_DATA; i++)
            snprintf(folders[count++], 4096, "%s/%s", base, sub[i]);
    } else if (location == INSTALLATION)
        snprintf(folders[count++], 4096, "%s", install);
    else if (location >= PRIVATE_USER && location <= CACHE)
        snprintf(folders[count++], 4096, "%s/%s", base, sub[location]);
    return count;
}

static uint16_t *find_data(const uint16_t *path, int location, int directory)
{
    char folders[3][4096], candidate[8192], *name = to_utf8(path);
    struct stat info;
    int count = location_folders(location, folders), i;
    for (i = 0; i < count; i++) {
        snprintf(candidate, sizeof candidate, "%s/%s", folders[i], name);
        if (stat(candidate, &info) == 0 && (S_ISDIR(info.st_mode) != 0) == directory) {
            free(name);
            return to_utf16(candidate);
        }
    }
    free(name);
    return to_utf16("");
}

/* The full path of that data folder in the location; empty when there is none. */
uint16_t *ToolAssist_GetDataFolder(const uint16_t *path, int location)
{
    return find_data(path, location, 1);
}

uint16_t *ToolAssist_GetDataFile(const uint16_t *path, int location)
{
    return find_data(path, location, 0);
}

typedef void (*PathCallback)(const uint16_t *path);

static regex_t *walk_pattern;
static PathCallback walk_callback;
static int walk_directories;

static int visit(const char *path, const struct stat *info, int type, struct FTW *where)
{
    if (where->level > 0 && (type == FTW_D) == walk_directories && (type == FTW_F || type == FTW_D)
        && regexec(walk_pattern, path, 0, NULL, 0) == 0) {
        uint16_t *text = to_utf16(path);
        walk_callback(text);
        free(text);
    }
    return 0;
}

/* Walks that folder in each available data folder, calling back each file (or folder) whose path
 * matches the pattern; returns the folders walked, separated by ';'. */
uint16_t *ToolAssist_LoopOverAllData(const uint16_t *path, const uint16_t *pattern, PathCallback callback, int8_t directories)
{
    char folders[3][4096], root[8192], walked[3 * 8192 + 3] = "", *name = to_utf8(path), *expression = to_utf8(pattern);
    struct stat info;
    regex_t compiled;
    int count = location_folders(AVAILABLE, folders), i;
    static pthread_mutex_t walking = PTHREAD_MUTEX_INITIALIZER;
    if (regcomp(&compiled, expression, REG_EXTENDED | REG_NOSUB) == 0) {
        pthread_mutex_lock(&walking);
        walk_pattern = &compiled;
        walk_callback = callback;
        walk_directories = directories != 0;
        for (i = 0; i < count; i++) {
            snprintf(root, sizeof root, "%s/%s", folders[i], name);
            if (stat(root, &info) == 0 && S_ISDIR(info.st_mode)) {
                if (*walked)
                    strcat(walked, ";");
                strcat(walked, root);
                nftw(root, visit, 16, FTW_PHYS);
            }
        }
        pthread_mutex_unlock(&walking);
        regfree(&compiled);
    }
    free(name);
    free(expression);
    return to_utf16(walked);
}

/* ---- Tool assist: the tool ---- */

typedef struct Tool {
    char name[256];
    int overlays;
} Tool;

typedef struct Setting {
    char *key, *value;
    struct Setting *next;
} Setting;

static Setting *settings;
static int settings_read;
static pthread_mutex_t configuration = PTHREAD_MUTEX_INITIALIZER;

static void settings_file(char *out, size_t size)
{
    char folders[3][4096];
    location_folders(PRIVATE_USER, folders);
    snprintf(out, size, "%s/ToolAssist.cfg", folders[0]);
}

static Setting **setting(const char *key)
{
    Setting **slot = &settings;
    if (!settings_read) {
        char file[8192], line[8192];
        FILE *in;
        settings_read = 1;
        settings_file(file, sizeof file);
        if ((in = fopen(file, "r"))) {
            while (fgets(line, sizeof line, in)) {
                char *equals = strchr(line, '=');
                if (!equals)
                    continue;
                line[strcspn(line, "\r\n")] = 0;
                *equals = 0;
                Setting *read = calloc(1, sizeof *read);
                read->key = strdup(line);
                read->value = strdup(equals + 1);
                read->next = settings;
                settings = read;
            }
            fclose(in);
        }
    }
    while (*slot && strcmp((*slot)->key, key))
        slot = &(*slot)->next;
    return slot;
}

void *ToolAssist_GetInterface(void)
{
    return calloc(1, sizeof(Tool));
}

void ToolAssist_ReleaseInterface(Tool *tool)
{
    free(tool);
}

void ToolAssist_FreeMemory(void *buffer)
{
    free(buffer);
}

int ToolAssist_SetToolName(Tool *tool, const uint16_t *toolName)
{
    char *name = to_utf8(toolName);
    snprintf(tool->name, sizeof tool->name, "%s", name);
    free(name);
    return 0;
}

static char *tool_key(Tool *tool, const uint16_t *keyPath)
{
    char *key = to_utf8(keyPath), *full = malloc(strlen(tool->name) + strlen(key) + 2);
    sprintf(full, "%s/%s", tool->name, key);
    free(key);
    return full;
}

/* The tool's value under that key; empty when none is configured. */
uint16_t *ToolAssist_GetConfiguredValue(Tool *tool, const uint16_t *keyPath)
{
    char *key = tool_key(tool, keyPath);
    pthread_mutex_lock(&configuration);
    Setting *found = *setting(key);
    uint16_t *value = to_utf16(found ? found->value : "");
    pthread_mutex_unlock(&configuration);
    free(key);
    return value;
}

int ToolAssist_SetConfiguredValue(Tool *tool, const uint16_t *keyPath, const uint16_t *value)
{
    char *key = tool_key(tool, keyPath);
    pthread_mutex_lock(&configuration);
    Setting **slot = setting(key);
    if (!*slot) {
        *slot = calloc(1, sizeof **slot);
        (*slot)->key = strdup(key);
    }
    free((*slot)->value);
    (*slot)->value = to_utf8(value);
    pthread_mutex_unlock(&configuration);
    free(key);
    return 0;
}

/* Writes every configured value to ToolAssist.cfg; 0 when written. */
int ToolAssist_SaveConfiguration(Tool *tool)
{
    char file[8192];
    FILE *out;
    Setting *entry;
    settings_file(file, sizeof file);
    *strrchr(file, '/') = 0;
    mkdir(file, 0777);
    settings_file(file, sizeof file);
    if (!(out = fopen(file, "w")))
        return -1;
    pthread_mutex_lock(&configuration);
    for (entry = settings; entry; entry = entry->next)
        fprintf(out, "%s=%s\n", entry->key, entry->value);
    pthread_mutex_unlock(&configuration);
    fclose(out);
    return 0;
}

/* Places an overlay for the tool; returns the new item's id. */
uint16_t *ToolAssist_CreateScreenOverlay(Tool *tool, const uint16_t *imageName, const uint16_t *treeItemName, int screenPosition,
    double horizontalSize, int horizontalUnit, double verticalSize, int verticalUnit, const uint16_t *groupId)
{
    char id[300];
    snprintf(id, sizeof id, "%s.overlay%d", tool->name, ++tool->overlays);
    return to_utf16(id);
}

void ToolAssist_LogMessage(Tool *tool, const uint16_t *message, int level)
{
    char *text = to_utf8(message);
    fprintf(stderr, "%s [%d] %s\n", *tool->name ? tool->name : "tool", level, text);
    free(text);
}
