// Stand-in for the Windows system library kernel32 (not on this system): the directory listing and
// disk space calls, on this machine's file system. Backslashes in the paths given are separators.
#include <cstdint>
#include <cstring>
#include <dirent.h>
#include <string>
#include <sys/statvfs.h>

namespace
{
  std::string Native(std::string path)
  {
    for (char& c : path) if (c == '\\') c = '/';
    return path;
  }

  std::string Utf8(const char16_t* s)
  {
    std::string out;
    for (; s && *s; ++s)
    {
      uint32_t c = *s;
      if (c < 0x80) out += (char)c;
      else if (c < 0x800) { out += (char)(0xC0 | c >> 6); out += (char)(0x80 | (c & 0x3F)); }
      else { out += (char)(0xE0 | c >> 12); out += (char)(0x80 | (c >> 6 & 0x3F)); out += (char)(0x80 | (c & 0x3F)); }
    }
    return out;
  }

  struct FileTime { uint32_t Low, High; };
  struct FindDataW
  {
    uint32_t Attributes;
    FileTime Creation, LastAccess, LastWrite;
    uint32_t SizeHigh, SizeLow, Reserved0, Reserved1;
    char16_t FileName[260];
    char16_t AlternateFileName[14];
  };

  struct Find { DIR* Dir; };

  // The next entry of the listing into the find data; false at its end.
  bool Next(Find* f, FindDataW* data)
  {
    dirent* e = readdir(f->Dir);
    if (!e) return false;
    memset(data, 0, sizeof(*data));
    data->Attributes = e->d_type == DT_DIR ? 0x10 : 0x80;
    size_t i = 0;
    for (const char* p = e->d_name; *p && i < 259; ++p) data->FileName[i++] = (unsigned char)*p;
    return true;
  }

  const intptr_t InvalidHandle = -1;
}

extern "C"
{
  // Lists the folder of a "folder\*" pattern (only the whole-folder pattern is supported).
  void* FindFirstFileW(const char16_t* pattern, FindDataW* data)
  {
    std::string path = Native(Utf8(pattern));
    size_t slash = path.find_last_of('/');
    std::string folder = slash == std::string::npos ? "." : path.substr(0, slash + 1);
    DIR* dir = opendir(folder.c_str());
    if (!dir) return (void*)InvalidHandle;
    Find* f = new Find{ dir };
    if (!Next(f, data)) { closedir(dir); delete f; return (void*)InvalidHandle; }
    return f;
  }

  bool FindNextFileW(Find* f, FindDataW* data) { return Next(f, data); }

  bool FindClose(Find* f)
  {
    if (!f || (intptr_t)f == InvalidHandle) return false;
    closedir(f->Dir);
    delete f;
    return true;
  }

  // Free space for the caller, total size and total free space of the file system holding the path.
  bool GetDiskFreeSpaceEx(const char* path, uint64_t* freeForCaller, uint64_t* total, uint64_t* totalFree)
  {
    struct statvfs s;
    if (statvfs(Native(path ? path : ".").c_str(), &s) != 0) return false;
    if (freeForCaller) *freeForCaller = (uint64_t)s.f_bavail * s.f_frsize;
    if (total) *total = (uint64_t)s.f_blocks * s.f_frsize;
    if (totalFree) *totalFree = (uint64_t)s.f_bfree * s.f_frsize;
    return true;
  }
}
