// Stand-in for the native connection library ConnectionHandler (not available): the IConnection
// objects. A server connection connects through the client library stand-in (ElleviaDBI); a
// backup-file connection only opens its file. Connect returns at once and connects in the
// background, reporting through the callbacks: the status percentage, and every refused connect
// as LoginFailed.
#include "connectionhandler.h"

#include <arpa/inet.h>
#include <cerrno>
#include <cstdlib>
#include <cstring>
#include <fcntl.h>
#include <fstream>
#include <netdb.h>
#include <poll.h>
#include <sys/socket.h>
#include <thread>
#include <unistd.h>

using namespace ch;

// The client library stand-in's C API (stubs/ElleviaDBI/server.cpp).
struct TConnectParams { const char16_t* Address; const char16_t* User; const char16_t* Password; const char16_t* ClientType; uint32_t KeepAliveMs; };
struct TLicenceInfo { int64_t StructSize; int64_t Features[32]; dbi::Guid PlatformId, DongleId; };
extern "C"
{
  dbi::Connection* ElleviaServer_Create();
  void ElleviaServer_Destroy(dbi::Connection* c);
  bool ElleviaServer_SetConnectParams(dbi::Connection* c, const TConnectParams* p);
  int32_t ElleviaServer_Connect(dbi::Connection* c, void* progress, void* instance, int32_t* errorCode);
  bool ElleviaServer_Disconnect(dbi::Connection* c, uint32_t);
  bool ElleviaServer_GetLicenceInfo(dbi::Connection* c, uint32_t, TLicenceInfo* i);
}

namespace ch
{
  const HRESULT S_OK = 0, E_NOINTERFACE = (HRESULT)0x80004002;

  void AddRef(void* itf) { if (itf) Call<uint32_t>(itf, 1); }
  void Release(void* itf) { if (itf) Call<uint32_t>(itf, 2); }
  void Keep(void*& slot, void* itf) { AddRef(itf); Release(slot); slot = itf; }
}

namespace
{
  Conn* C(void* self) { return (Conn*)self; }

  // A wide string handed out: Mono frees it with free().
  char16_t* Out(const ustring& s)
  {
    char16_t* p = (char16_t*)malloc((s.size() + 1) * 2);
    memcpy(p, s.data(), s.size() * 2);
    p[s.size()] = 0;
    return p;
  }

  ustring In(const char16_t* s) { return s ? ustring(s) : ustring(); }

  HRESULT QueryInterface(void* self, const void*, void** out)
  {
    // One interface besides IUnknown: every request gets this object.
    if (!out) return E_NOINTERFACE;
    *out = self;
    ++C(self)->Refs;
    return S_OK;
  }
  uint32_t AddRefConn(void* self) { return (uint32_t)++C(self)->Refs; }
  uint32_t ReleaseConn(void* self)
  {
    int32_t n = --C(self)->Refs;
    if (n == 0)
    {
      Conn* c = C(self);
      Keep(c->UpdatedCallback, nullptr);
      Keep(c->LoginFailedCallback, nullptr);
      c->Disconnect();
      if (c->Server) ElleviaServer_Destroy(c->Server);
      delete c;
    }
    return (uint32_t)n;
  }

  void Connect(void* self) { C(self)->Connect(); }
  void Disconnect(void* self) { C(self)->Disconnect(); }
  void Save(void* self) { if (C(self)->Owner) SaveHandlerFile(C(self)->Owner); }
  void Destroy(void* self)
  {
    Conn* c = C(self);
    c->Disconnect();
    std::lock_guard<std::mutex> lock(c->Mutex);
    if (c->Server) ElleviaServer_Destroy(c->Server);
    c->Server = nullptr;
  }

  // Connects to the address on the port CONNECTIONHANDLER_PING_PORT names (default 80), in the
  // background; the status changes are announced as the property ConnectionPingStatus.
  void PingTCPConnection(void* self)
  {
    Conn* c = C(self);
    if (c->PingStatus == psPingInProcess) return;
    c->PingStatus = psPingInProcess;
    c->PropertyChanged("ConnectionPingStatus");
    ++c->Refs;
    std::string address = dbi::Narrow(c->Address);
    std::thread([c, address]()
    {
      const char* port = getenv("CONNECTIONHANDLER_PING_PORT");
      addrinfo hints{}, *found = nullptr;
      hints.ai_socktype = SOCK_STREAM;
      bool ok = false;
      if (getaddrinfo(address.c_str(), port && *port ? port : "80", &hints, &found) == 0)
      {
        for (addrinfo* a = found; a && !ok; a = a->ai_next)
        {
          int s = socket(a->ai_family, a->ai_socktype | SOCK_NONBLOCK, a->ai_protocol);
          if (s < 0) continue;
          if (connect(s, a->ai_addr, a->ai_addrlen) == 0) ok = true;
          else if (errno == EINPROGRESS)
          {
            pollfd p{ s, POLLOUT, 0 };
            int error = 0;
            socklen_t size = sizeof error;
            ok = poll(&p, 1, 3000) == 1 && getsockopt(s, SOL_SOCKET, SO_ERROR, &error, &size) == 0 && error == 0;
          }
          close(s);
        }
        freeaddrinfo(found);
      }
      c->PingStatus = ok ? psPingSuccess : psPingFailed;
      c->PropertyChanged("ConnectionPingStatus");
      ReleaseConn(c);
    }).detach();
  }

  void SetConnectionUpdatedCallback(void* self, void* callback) { Keep(C(self)->UpdatedCallback, callback); }
  void SetLoginFailedCallback(void* self, void* callback) { Keep(C(self)->LoginFailedCallback, callback); }
  void SetTouchConnectionModeActive(void* self, uint8_t* value) { C(self)->TouchMode = *value != 0; }

#define FLAG(X) \
  uint8_t Get_##X(void* self, uint8_t* accessible) { *accessible = 1; return C(self)->X; } \
  void Set_##X(void* self, uint8_t* value, uint8_t*) { C(self)->X = *value != 0; C(self)->PropertyChanged(#X); }
#define NUMBER(X) \
  uint8_t Get_##X(void* self, int32_t* value) { *value = C(self)->X; return 1; } \
  void Set_##X(void* self, int32_t* value, uint8_t*) { C(self)->X = *value; C(self)->PropertyChanged(#X); }
#define TEXT(X, P) \
  uint8_t Get_##X(void* self, char16_t** value) { *value = Out(C(self)->X); return 1; } \
  void Set_##X(void* self, const char16_t* value, uint8_t*) { C(self)->X = In(value); C(self)->PropertyChanged(P); }

  FLAG(Auto) FLAG(Hide) FLAG(NoSavePW) FLAG(NoUserChange) FLAG(Reconnect) FLAG(SavePW)
  NUMBER(CryptAlgo) NUMBER(Bandwidth) NUMBER(MediumType) NUMBER(Type)
  TEXT(Alias, "Alias") TEXT(Address, "Address") TEXT(Descr, "Description") TEXT(Group, "Group")
  TEXT(User1, "User1") TEXT(User2, "User2") TEXT(FileName, "FileName")

  // The stored password is never handed out, only whether there is one.
  uint8_t Get_PW1(void* self, char16_t** value) { *value = nullptr; return !C(self)->PW1.empty(); }
  void Set_PlainTextPW1(void* self, const char16_t* value, uint8_t*) { C(self)->PW1 = In(value); }
  void Set_PlainTextPW2(void* self, const char16_t* value, uint8_t*) { C(self)->PW2 = In(value); }
  void Set_PlainTextAlternativePW1(void* self, const char16_t* value) { C(self)->AlternativePW1 = In(value); }

  void Get_ConnectionType(void* self, int32_t* value) { *value = C(self)->ConnectionType; }
  void Set_ConnectionType(void* self, int32_t* value) { C(self)->ConnectionType = *value; }
  void Get_Key(void* self, dbi::Guid* key) { *key = C(self)->Key; }
  void Get_ConnectionStatusPercentage(void* self, int32_t* value) { *value = C(self)->Status; }
  void Get_OperationMode(void* self, uint8_t* value) { *value = C(self)->OperationMode; }
  void Get_PingStatus(void* self, int32_t* value) { *value = C(self)->PingStatus; }
  void Set_PingStatus(void* self, int32_t* value) { C(self)->PingStatus = *value; }
  void Get_ServerHandle(void* self, void** handle) { *handle = C(self)->Status == 100 ? (void*)C(self)->Server : nullptr; }

  // IConnection slot order (part 007's IConnection.cs).
  const void* ConnVtbl[] =
  {
    (void*)QueryInterface, (void*)AddRefConn, (void*)ReleaseConn,
    (void*)Connect, (void*)Disconnect, (void*)Save, (void*)Destroy, (void*)PingTCPConnection,
    (void*)SetConnectionUpdatedCallback, (void*)SetLoginFailedCallback, (void*)SetTouchConnectionModeActive,
    (void*)Get_Auto, (void*)Set_Auto, (void*)Get_Hide, (void*)Set_Hide, (void*)Get_NoSavePW, (void*)Set_NoSavePW,
    (void*)Get_NoUserChange, (void*)Set_NoUserChange, (void*)Get_Reconnect, (void*)Set_Reconnect,
    (void*)Get_SavePW, (void*)Set_SavePW,
    (void*)Get_CryptAlgo, (void*)Set_CryptAlgo, (void*)Get_Bandwidth, (void*)Set_Bandwidth,
    (void*)Get_MediumType, (void*)Set_MediumType, (void*)Get_Type, (void*)Set_Type,
    (void*)Get_Alias, (void*)Set_Alias, (void*)Get_Address, (void*)Set_Address, (void*)Get_Descr, (void*)Set_Descr,
    (void*)Get_Group, (void*)Set_Group, (void*)Get_User1, (void*)Set_User1, (void*)Get_User2, (void*)Set_User2,
    (void*)Get_FileName, (void*)Set_FileName,
    (void*)Get_PW1, (void*)Set_PlainTextPW1, (void*)Set_PlainTextPW2, (void*)Set_PlainTextAlternativePW1,
    (void*)Get_ConnectionType, (void*)Set_ConnectionType, (void*)Get_Key, (void*)Get_ConnectionStatusPercentage,
    (void*)Get_OperationMode, (void*)Get_PingStatus, (void*)Set_PingStatus, (void*)Get_ServerHandle,
  };
}

namespace ch
{
  Conn::Conn() : Vtbl(ConnVtbl), Key(dbi::NewGuid()) {}

  Conn* NewConn() { return new Conn(); }

  void Conn::CopySettings(const Conn& f)
  {
    Alias = f.Alias; Address = f.Address; Descr = f.Descr; Group = f.Group; User1 = f.User1; User2 = f.User2;
    FileName = f.FileName; PW1 = f.PW1; PW2 = f.PW2;
    Auto = f.Auto; Hide = f.Hide; NoSavePW = f.NoSavePW; NoUserChange = f.NoUserChange; Reconnect = f.Reconnect; SavePW = f.SavePW;
    CryptAlgo = f.CryptAlgo; Bandwidth = f.Bandwidth; MediumType = f.MediumType; Type = f.Type; ConnectionType = f.ConnectionType;
  }

  // IConnectionPropertyChangedCallback: PropertyChangedCallback, OnBevoreRemove, ConnectionStatusChanged.
  void Conn::PropertyChanged(const char* name)
  {
    ustring text = dbi::Widen(name);
    if (UpdatedCallback) Call(UpdatedCallback, 3, text.c_str());
  }

  void Conn::Removed() { if (UpdatedCallback) Call(UpdatedCallback, 4); }

  void Conn::StatusChanged(int32_t percent)
  {
    Status = percent;
    if (UpdatedCallback) Call(UpdatedCallback, 5);
  }

  void Conn::Connect()
  {
    int32_t idle = 0;
    if (!Status.compare_exchange_strong(idle, 50)) return;
    ++Refs;
    std::thread([this]() { Run(); ReleaseConn(this); }).detach();
  }

  void Conn::Run()
  {
    int32_t result = connectOk;
    StatusChanged(50);
    if (ConnectionType == ctGBFConnection)
    {
      std::ifstream file(dbi::Narrow(FileName), std::ios::binary | std::ios::ate);
      if (!file) result = connectFileCouldNotOpen;
      else if (file.tellg() == 0) result = connectFileEmpty;
    }
    else
    {
      // The one-time password of a login dialog goes before the stored one.
      ustring password = AlternativePW1.empty() ? PW1 : AlternativePW1;
      AlternativePW1.clear();
      ustring client = Owner ? ClientTypeOf(Owner) : ustring();
      std::lock_guard<std::mutex> lock(Mutex);
      if (!Server) Server = ElleviaServer_Create();
      TConnectParams params{ Address.c_str(), User1.c_str(), password.c_str(), client.c_str(), 0 };
      ElleviaServer_SetConnectParams(Server, &params);
      int32_t error = 0;
      switch (ElleviaServer_Connect(Server, nullptr, nullptr, &error))
      {
        case 0:
        {
          // The licence information decides the operation mode; no licence is free mode.
          TLicenceInfo licence{};
          ElleviaServer_GetLicenceInfo(Server, 0, &licence);
          bool licensed = false;
          for (int64_t f : licence.Features) licensed |= f != 0;
          OperationMode = licensed ? somDemo : somFree;
          break;
        }
        case 2: result = User1.empty() || password.empty() ? connectLoginRequired : connectRemoteUnknownUser; break;
        case 3: result = connectRemoteLoginNoUserRights; break;
        case 4: result = connectAborted; break;
        default: result = connectRemoteTcpError; break;
      }
    }
    if (result != connectOk)
    {
      StatusChanged(0);
      if (LoginFailedCallback) Call(LoginFailedCallback, 3, result, (uint8_t)0);
      return;
    }
    StatusChanged(100);
    // A test connect (touch mode) only shows that the login works.
    if (TouchMode) Disconnect();
  }

  void Conn::Disconnect()
  {
    {
      std::lock_guard<std::mutex> lock(Mutex);
      if (Server) ElleviaServer_Disconnect(Server, 0);
    }
    if (Status != 0) StatusChanged(0);
  }
}
