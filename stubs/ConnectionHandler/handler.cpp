// Stand-in for the native connection library ConnectionHandler (not available): the
// IConnectionHandler object and the library's entry points. A handler keeps the connections of
// one connection file and a template list, the editable copies of its connections; it watches
// its file for changes by others and browses for the servers of the client library stand-in on
// this machine.
#include "connectionhandler.h"

#include <algorithm>
#include <chrono>
#include <cstdlib>
#include <sys/stat.h>
#include <thread>

using namespace ch;

namespace ch
{
  struct Handler
  {
    const void* const* Vtbl;
    std::atomic<int32_t> Refs{1};
    std::vector<Conn*> Connections, Templates;
    size_t Cursor = 0, TemplateCursor = 0;
    std::string Path;
    ustring ClientType;
    void* ConnectionsUpdated = nullptr;   // IConnectionsUpdatedCallback
    void* DeviceBrowser = nullptr;        // IDeviceBrowserInfoChangedCallback
    void* FileChanged = nullptr;          // INotifyConnectionFileChangedCallback
    void* SystemIdInvalid = nullptr;      // INotifyConnectionFileSystemIDInvalidCallback
    std::atomic<bool> SystemIdPending{false}; // the linked file is another system's, not yet reported
    std::thread Watcher;
    std::atomic<bool> Watching{false};
    std::atomic<int64_t> Stamp{0};        // the file's state as this handler last read or wrote it
    std::mutex FileLock;                  // a save and its stamp are one step for the watcher
  };

  bool SaveHandlerFile(Handler* h);
  const ustring& ClientTypeOf(Handler* h) { return h->ClientType; }
}

namespace
{
  Handler* H(void* self) { return (Handler*)self; }

  int64_t StampOf(const std::string& path)
  {
    struct stat s;
    if (stat(path.c_str(), &s) != 0) return 0;
    return (int64_t)s.st_mtim.tv_sec * 1000000000 + s.st_mtim.tv_nsec + s.st_size;
  }

  void ConnectionsUpdated(Handler* h) { if (h->ConnectionsUpdated) Call(h->ConnectionsUpdated, 3); }
  void TemplatesUpdated(Handler* h) { if (h->ConnectionsUpdated) Call<HRESULT>(h->ConnectionsUpdated, 4); }

  void Drop(std::vector<Conn*>& list)
  {
    for (Conn* c : list) { c->Removed(); Release(c); }
    list.clear();
  }

  void Take(Handler* h, std::vector<Conn*>& list, Conn* c)
  {
    // A connection keeps its key unless the list holds it already.
    for (Conn* other : list)
      if (memcmp(&other->Key, &c->Key, sizeof c->Key) == 0) { c->Key = dbi::NewGuid(); break; }
    c->Owner = h;
    list.push_back(c);
  }

  void StopWatching(Handler* h)
  {
    h->Watching = false;
    if (h->Watcher.joinable()) h->Watcher.join();
  }

  // A change of the file by anybody else is reported once per change.
  void StartWatching(Handler* h)
  {
    h->Stamp = StampOf(h->Path);
    h->Watching = true;
    h->Watcher = std::thread([h]()
    {
      while (h->Watching)
      {
        std::this_thread::sleep_for(std::chrono::milliseconds(200));
        {
          std::lock_guard<std::mutex> lock(h->FileLock);
          int64_t now = StampOf(h->Path);
          if (!h->Watching || now == h->Stamp) continue;
          h->Stamp = now;
        }
        if (h->FileChanged) Call(h->FileChanged, 3);
      }
    });
  }

  bool Link(Handler* h, const std::string& path, bool mustExist)
  {
    StopWatching(h);
    Drop(h->Connections);
    h->Path = path;
    bool foreign = false;
    std::vector<Conn*> read;
    bool ok = ReadFile(path, read, foreign) || (!mustExist && StampOf(path) == 0);
    for (Conn* c : read) Take(h, h->Connections, c);
    h->SystemIdPending = foreign;
    StartWatching(h);
    ConnectionsUpdated(h);
    return ok;
  }

  bool Import(Handler* h, std::vector<Conn*>& list, const char16_t* path)
  {
    bool foreign = false;
    std::vector<Conn*> read;
    if (!ReadFile(dbi::Narrow(path ? path : u""), read, foreign)) return false;
    for (Conn* c : read) Take(h, list, c);
    return true;
  }

  Conn* Next(std::vector<Conn*>& list, size_t& cursor, void** out)
  {
    Conn* c = cursor < list.size() ? list[cursor++] : nullptr;
    if (c) AddRef(c);
    *out = c;
    return c;
  }

  bool Remove(std::vector<Conn*>& list, Conn* c)
  {
    for (auto it = list.begin(); it != list.end(); ++it)
      if (*it == c) { list.erase(it); c->Disconnect(); c->Removed(); Release(c); return true; }
    return false;
  }

  HRESULT QueryInterface(void* self, const void*, void** out)
  {
    if (!out) return (HRESULT)0x80004002;
    *out = self;
    ++H(self)->Refs;
    return 0;
  }
  uint32_t AddRefHandler(void* self) { return (uint32_t)++H(self)->Refs; }
  uint32_t ReleaseHandler(void* self);

  // Reports each server of the client library stand-in on this machine: its name for the
  // network, its numeric address, version and state.
  void SeekAvailableServerConnections(void* self)
  {
    std::vector<std::vector<std::string>> found;
    {
      std::lock_guard<std::mutex> lock(dbi::Lock());
      std::vector<dbi::Server*> seen;
      for (const char* address : { "localhost", "127.0.0.1", "::1" })
      {
        dbi::Server* s = dbi::FindServer(address);
        if (!s || std::find(seen.begin(), seen.end(), s) != seen.end()) continue;
        seen.push_back(s);
        std::string name = address, ip = address;
        for (auto& a : s->Addresses)
          if (a.find_first_not_of("0123456789.:") == std::string::npos) ip = a; else name = a;
        found.push_back({ name, ip, s->Version, s->DatabaseState == 0 ? "stopped" : "running" });
      }
    }
    void* callback = H(self)->DeviceBrowser;
    for (auto& f : found)
      if (callback) Call(callback, 3, f[0].c_str(), f[1].c_str(), f[2].c_str(), f[3].c_str());
  }

  // A file of another system is reported once its list has been handed on (read to its end), so
  // the caller holds the connections whose password saving it switches off.
  int32_t Handed(Handler* h, Conn* c)
  {
    if (!c && h->SystemIdPending.exchange(false) && h->SystemIdInvalid) Call(h->SystemIdInvalid, 3);
    return c ? 1 : 0;
  }

  int32_t GetFirstConnection(void* self, void** out) { H(self)->Cursor = 0; return Handed(H(self), Next(H(self)->Connections, H(self)->Cursor, out)); }
  int32_t GetNextConnection(void* self, void** out) { return Handed(H(self), Next(H(self)->Connections, H(self)->Cursor, out)); }
  int32_t GetFirstTemplateConnection(void* self, void** out) { H(self)->TemplateCursor = 0; return Next(H(self)->Templates, H(self)->TemplateCursor, out) ? 1 : 0; }
  int32_t GetNextTemplateConnection(void* self, void** out) { return Next(H(self)->Templates, H(self)->TemplateCursor, out) ? 1 : 0; }

  // The templates are copies with the keys of the connections they stand for.
  void CreateTemplateConnectionList(void* self)
  {
    Handler* h = H(self);
    Drop(h->Templates);
    for (Conn* c : h->Connections)
    {
      Conn* t = NewConn();
      t->CopySettings(*c);
      t->Key = c->Key;
      t->Owner = h;
      h->Templates.push_back(t);
    }
    TemplatesUpdated(h);
  }

  void RemoveTemplateConnectionList(void* self) { Drop(H(self)->Templates); TemplatesUpdated(H(self)); }

  void MoveTemplateConnectionList(void*) {}

  // The connections take the templates' settings; a template without a connection becomes one,
  // a connection without a template goes.
  void UpdateFromTemplateConnectionList(void* self)
  {
    Handler* h = H(self);
    std::vector<Conn*> keep;
    for (Conn* t : h->Templates)
    {
      Conn* c = nullptr;
      for (Conn* x : h->Connections) if (memcmp(&x->Key, &t->Key, sizeof t->Key) == 0) c = x;
      if (!c) { c = NewConn(); c->Key = t->Key; c->Owner = h; h->Connections.push_back(c); }
      c->CopySettings(*t);
      c->PropertyChanged("");
      keep.push_back(c);
    }
    for (size_t i = h->Connections.size(); i-- > 0;)
      if (std::find(keep.begin(), keep.end(), h->Connections[i]) == keep.end()) Remove(h->Connections, h->Connections[i]);
    ConnectionsUpdated(h);
  }

  void RemoveTemplateConnection(void* self, void** c) { if (Remove(H(self)->Templates, (Conn*)*c)) TemplatesUpdated(H(self)); }
  void AddTemplateConnection(void* self, void** c) { AddRef(*c); Take(H(self), H(self)->Templates, (Conn*)*c); TemplatesUpdated(H(self)); }
  void RemoveConnection(void* self, void** c) { if (Remove(H(self)->Connections, (Conn*)*c)) ConnectionsUpdated(H(self)); }
  void AddConnection(void* self, void** c) { AddRef(*c); Take(H(self), H(self)->Connections, (Conn*)*c); ConnectionsUpdated(H(self)); }

  void SetConnectionsUpdatedCallback(void* self, void* cb) { Keep(H(self)->ConnectionsUpdated, cb); }
  void SetNotifyDeviceBrowserInfoCallback(void* self, void* cb) { Keep(H(self)->DeviceBrowser, cb); }
  void SetNotifyConnectionFileChangedCallback(void* self, void* cb) { Keep(H(self)->FileChanged, cb); }
  void SetNotifyConnectionFileSystemIDInvalidCallback(void* self, void* cb) { Keep(H(self)->SystemIdInvalid, cb); }

  uint8_t SaveConnections(void* self) { return SaveHandlerFile(H(self)); }
  void ExportConnections(void* self, const char16_t* path) { WriteFile(dbi::Narrow(path ? path : u""), H(self)->Connections); }
  void ImportConnections(void* self, const char16_t* path) { if (Import(H(self), H(self)->Connections, path)) ConnectionsUpdated(H(self)); }
  void ExportTemplateConnections(void* self, const char16_t* path) { WriteFile(dbi::Narrow(path ? path : u""), H(self)->Templates); }
  void ImportTemplateConnections(void* self, const char16_t* path) { if (Import(H(self), H(self)->Templates, path)) TemplatesUpdated(H(self)); }

  uint8_t LinkToConnectionFile(void* self, const char16_t* path) { return Link(H(self), dbi::Narrow(path ? path : u""), true); }

  void SetConnectionXML(void*) {}

  // The standard file: CONNECTIONHANDLER_FILE, else .config/Ellevia/Connections.gvsf in the
  // home folder. A missing one is an empty list, written on the first save.
  void LinkToStandardConnectionFile(void* self)
  {
    const char* file = getenv("CONNECTIONHANDLER_FILE");
    const char* home = getenv("HOME");
    std::string path = file && *file ? file : std::string(home ? home : ".") + "/.config/Ellevia/Connections.gvsf";
    if (!(file && *file)) mkdir((std::string(home ? home : ".") + "/.config/Ellevia").c_str(), 0755);
    Link(H(self), path, false);
  }

  void SetClientType(void* self, const char16_t* type) { H(self)->ClientType = type ? type : u""; }
  void DisconnectAllConnections(void* self) { for (Conn* c : H(self)->Connections) c->Disconnect(); }

  void DestroyHandler(void* self)
  {
    Handler* h = H(self);
    StopWatching(h);
    for (void** cb : { &h->ConnectionsUpdated, &h->DeviceBrowser, &h->FileChanged, &h->SystemIdInvalid }) Keep(*cb, nullptr);
    for (auto* list : { &h->Connections, &h->Templates })
    {
      for (Conn* c : *list) { c->Disconnect(); Release(c); }
      list->clear();
    }
  }

  uint32_t ReleaseHandler(void* self)
  {
    int32_t n = --H(self)->Refs;
    if (n == 0) { DestroyHandler(self); delete H(self); }
    return (uint32_t)n;
  }

  // IConnectionHandler slot order (part 007's Com.cs).
  const void* HandlerVtbl[] =
  {
    (void*)QueryInterface, (void*)AddRefHandler, (void*)ReleaseHandler,
    (void*)SeekAvailableServerConnections, (void*)GetFirstConnection, (void*)GetNextConnection,
    (void*)GetFirstTemplateConnection, (void*)GetNextTemplateConnection, (void*)CreateTemplateConnectionList,
    (void*)RemoveTemplateConnectionList, (void*)MoveTemplateConnectionList, (void*)UpdateFromTemplateConnectionList,
    (void*)RemoveTemplateConnection, (void*)AddTemplateConnection, (void*)RemoveConnection, (void*)AddConnection,
    (void*)SetConnectionsUpdatedCallback, (void*)SetNotifyDeviceBrowserInfoCallback,
    (void*)SetNotifyConnectionFileChangedCallback, (void*)SetNotifyConnectionFileSystemIDInvalidCallback,
    (void*)SaveConnections, (void*)ExportConnections, (void*)ImportConnections, (void*)ExportTemplateConnections,
    (void*)ImportTemplateConnections, (void*)LinkToConnectionFile, (void*)SetConnectionXML,
    (void*)LinkToStandardConnectionFile, (void*)SetClientType, (void*)DisconnectAllConnections, (void*)DestroyHandler,
  };
}

namespace ch
{
  bool SaveHandlerFile(Handler* h)
  {
    std::lock_guard<std::mutex> lock(h->FileLock);
    if (h->Path.empty() || !WriteFile(h->Path, h->Connections)) return false;
    h->Stamp = StampOf(h->Path);
    return true;
  }
}

extern "C"
{
  int32_t CreateConnectionHandlerObject(void** out)
  {
    Handler* h = new Handler();
    h->Vtbl = HandlerVtbl;
    *out = h;
    return 0;
  }

  int32_t CreateConnectionObject(void** out)
  {
    *out = NewConn();
    return 0;
  }

  // A copy of the template's settings under a key of its own.
  int32_t CreateConnectionObjectFromTemplate(void** templ, void** out)
  {
    Conn* c = NewConn();
    if (templ && *templ) c->CopySettings(*(Conn*)*templ);
    *out = c;
    return 0;
  }
}
