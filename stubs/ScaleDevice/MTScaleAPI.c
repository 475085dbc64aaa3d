/*
 * Stand-in for a scale device: the native scale API (MTScaleAPI.dll) and the import/export
 * libraries (MTImportMain.dll, MTImportCaesar.dll, MTImportCaesarConfig.dll,
 * MTImportCaesarTransaction.dll) that the task server calls through DllImport.
 *
 * No scale exists here. Each entry point hands its arguments to the managed class
 * ScaleDevice.ScaleDevice (ScaleDevice.dll, beside this library) in the application domain of
 * the calling thread, and returns its answer. The build compiles this file once and names the
 * library after each DLL (libMTScaleAPI.so, libMTImportMain.so, ...).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* The Mono embedding calls used; the process that loads this library is Mono itself. */
extern void *mono_domain_get(void);
extern void *mono_thread_attach(void *domain);
extern void *mono_domain_assembly_open(void *domain, const char *name);
extern void *mono_assembly_get_image(void *assembly);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
extern void *mono_string_new(void *domain, const char *text);
extern void *mono_string_new_utf16(void *domain, const uint16_t *text, int32_t len);
extern char *mono_string_to_utf8(void *string_obj);
extern void *mono_object_unbox(void *obj);
extern void mono_free(void *ptr);

static void *device_class, *device_domain;

static void *invoke(const char *name, int argc, void **args)
{
    void *domain = mono_domain_get();
    void *exc = NULL;
    void *method, *result;
    mono_thread_attach(domain);
    if (device_class == NULL || device_domain != domain)
    {
        device_domain = domain;
        Dl_info info;
        char path[4096];
        char *slash;
        dladdr((void *)invoke, &info);
        strncpy(path, info.dli_fname, sizeof(path) - 32);
        path[sizeof(path) - 32] = 0;
        slash = strrchr(path, '/');
        strcpy(slash ? slash + 1 : path, "ScaleDevice.dll");
        device_class = mono_class_from_name(mono_assembly_get_image(mono_domain_assembly_open(domain, path)),
            "ScaleDevice", "ScaleDevice");
    }
    method = mono_class_get_method_from_name(device_class, name, argc);
    result = mono_runtime_invoke(method, NULL, args, &exc);
    return exc ? NULL : result;
}

static void *str(const char *text)
{
    return text ? mono_string_new(mono_domain_get(), text) : NULL;
}

static void *wstr(const uint16_t *text)
{
    int32_t len = 0;
    if (text == NULL) return NULL;
    while (text[len]) len++;
    return mono_string_new_utf16(mono_domain_get(), text, len);
}

static char *text_result(void *result)
{
    return result ? mono_string_to_utf8(result) : NULL;
}

static int bool_result(void *result)
{
    return result ? *(uint8_t *)mono_object_unbox(result) : 0;
}

int ExecuteTaskInFile(const char *task_id, const char *input, const char *output, int synch)
{
    uint8_t s = synch != 0;
    void *args[] = { str(task_id), str(input), str(output), &s };
    return bool_result(invoke("ExecuteTaskInFile", 4, args));
}

char *ExecuteTaskInString(const char *task_id, const char *input, int synch)
{
    uint8_t s = synch != 0;
    void *args[] = { str(task_id), str(input), &s };
    return text_result(invoke("ExecuteTaskInString", 3, args));
}

char *QueryTask(const char *input)
{
    void *args[] = { str(input) };
    return text_result(invoke("QueryTask", 1, args));
}

char *QueryStatus(const char *input)
{
    void *args[] = { str(input) };
    return text_result(invoke("QueryStatus", 1, args));
}

char *SetParamsInString(const char *input)
{
    void *args[] = { str(input) };
    return text_result(invoke("SetParamsInString", 1, args));
}

int CancelTask(const char *input)
{
    void *args[] = { str(input) };
    return bool_result(invoke("CancelTask", 1, args));
}

int CloseProcess(void)
{
    return bool_result(invoke("CloseProcess", 0, NULL));
}

void Free(void *p)
{
    mono_free(p);
}

uint32_t Import(const char *configuration_file, const char *template_file)
{
    void *args[] = { str(configuration_file), str(template_file) };
    void *result = invoke("Import", 2, args);
    return result ? *(uint32_t *)mono_object_unbox(result) : 1;
}

uint32_t ExportW(const uint16_t *configuration_file, const uint16_t *template_file)
{
    void *args[] = { wstr(configuration_file), wstr(template_file) };
    void *result = invoke("Export", 2, args);
    return result ? *(uint32_t *)mono_object_unbox(result) : 1;
}
