// Stand-in for the native connection library ConnectionHandler (not available): the connection
// list of a client program kept in a connection file, handed out as IUnknown COM objects in the
// slot order of part 007's IConnectionHandler and IConnection. Server connections are made
// through the client library stand-in (stubs/ElleviaDBI), so a connected connection's server
// handle is one that part 011's ElleviaServer accepts.
#pragma once

#include "../ElleviaDBI/dbi.h"

#include <atomic>
#include <cstdint>
#include <mutex>
#include <string>
#include <vector>

namespace ch
{
  typedef int32_t HRESULT;
  typedef dbi::ustring ustring;

  // TConnectResult, TOpMode, ConnectionType, PingStatus as part 007 declares them.
  enum { connectOk = 0, connectLoginRequired = 50, connectAborted = 100, connectFileEmpty = 200,
         connectFileCouldNotOpen = 204, connectRemoteTcpError = 301, connectRemoteUnknownUser = 302,
         connectRemoteLoginNoUserRights = 308 };
  enum { somDemo = 2, somFree = 3 };
  enum { ctUnspec = 0, ctServerConnection = 1, ctGBFConnection = 2 };
  enum { psUnspec = 0, psPingInProcess = 1, psPingSuccess = 2, psPingFailed = 3 };

  // Calls slot n of a COM interface (IUnknown is 0 to 2).
  template <class R = void, class... A> R Call(void* itf, int slot, A... args)
  {
    typedef R (*Fn)(void*, A...);
    return ((Fn*)*(void**)itf)[slot](itf, args...);
  }
  void AddRef(void* itf);
  void Release(void* itf);
  // Keeps one reference to a callback interface handed in (null clears it).
  void Keep(void*& slot, void* itf);

  struct Handler;

  // One connection: its settings as the connection file stores them and its connect state.
  struct Conn
  {
    const void* const* Vtbl;
    std::atomic<int32_t> Refs{1};
    Handler* Owner = nullptr;   // the handler whose file Save writes

    dbi::Guid Key;
    ustring Alias, Address, Descr, Group, User1, User2, FileName, PW1, PW2, AlternativePW1;
    bool Auto = false, Hide = false, NoSavePW = false, NoUserChange = false, Reconnect = false, SavePW = false;
    int32_t CryptAlgo = 0, Bandwidth = 0, MediumType = 0, Type = 0, ConnectionType = ctServerConnection;

    bool TouchMode = false;
    std::atomic<int32_t> Status{0};   // percentage
    std::mutex Mutex;                 // guards the client library's connection
    int32_t PingStatus = psUnspec;
    uint8_t OperationMode = 0;
    dbi::Connection* Server = nullptr;   // the client library's connection, while connected
    void* UpdatedCallback = nullptr;     // IConnectionPropertyChangedCallback
    void* LoginFailedCallback = nullptr; // ILoginFailedCallback

    Conn();
    void CopySettings(const Conn& from);
    void StatusChanged(int32_t percent);
    void PropertyChanged(const char* name);
    void Removed();
    void Connect();
    void Disconnect();

  private:
    void Run();
  };

  Conn* NewConn();

  // Writes the handler's connection file (Conn::Save); false without a file.
  bool SaveHandlerFile(Handler* h);
  const ustring& ClientTypeOf(Handler* h);

  // The connection file: one [connection] section per connection, "name = value" lines.
  bool ReadFile(const std::string& path, std::vector<Conn*>& list, bool& foreignSystem);
  bool WriteFile(const std::string& path, const std::vector<Conn*>& list);
  std::string SystemId();
}
