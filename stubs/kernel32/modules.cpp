// Stand-in for the Windows system library kernel32 (not on this system): LoadLibrary, GetProcAddress and
// FreeLibrary as dlopen, dlsym and dlclose. "X.dll" is looked for as libX.so beside this library (where
// the build ships the stand-ins, beside the assemblies), then on the loader's path.
#include <dlfcn.h>
#include <string>

namespace
{
  std::string Directory()
  {
    Dl_info info;
    if (!dladdr((void*)&Directory, &info) || !info.dli_fname) return "";
    std::string self = info.dli_fname;
    size_t slash = self.rfind('/');
    return slash == std::string::npos ? "" : self.substr(0, slash + 1);
  }
}

extern "C"
{
  void* LoadLibrary(const char* name)
  {
    if (!name) return nullptr;
    std::string file = name;
    size_t slash = file.find_last_of("\\/");
    if (slash != std::string::npos) file = file.substr(slash + 1);
    if (file.size() > 4 && file.compare(file.size() - 4, 4, ".dll") == 0) file.resize(file.size() - 4);
    std::string so = "lib" + file + ".so";
    void* handle = dlopen((Directory() + so).c_str(), RTLD_NOW);
    if (!handle) handle = dlopen(so.c_str(), RTLD_NOW);
    return handle;
  }

  void* GetProcAddress(void* module, const char* procedureName)
  {
    return module && procedureName ? dlsym(module, procedureName) : nullptr;
  }

  int FreeLibrary(void* module)
  {
    return module && dlclose(module) == 0 ? 1 : 0;
  }
}
