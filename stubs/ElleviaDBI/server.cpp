// Stand-in for the native client library ElleviaDBI (not available): connections, server and
// licence information, the database volumes and the pictures fed to media channels.
#include "dbi.h"

#include <climits>
#include <cstdlib>

using namespace dbi;
namespace dbi { bool PasswordMatches(const ustring& given, const std::string& stored); }

struct TConnectParams { const char16_t* Address; const char16_t* User; const char16_t* Password; const char16_t* ClientType; uint32_t KeepAliveMs; };
struct TServerInfo
{
  int32_t StructVersion, OperationMode, SAMOperationMode, RestrictedMode;
  uint32_t RingCount, ArchiveLevels;
  Guid ServerId, DatabaseId;
  int64_t ServerTimeUtcMs;
  char16_t Version[64], Name[64];
};
struct TLicenceInfo { int64_t StructSize; int64_t Features[32]; Guid PlatformId, DongleId; };
struct TPictureResult { int64_t PictureId, TimeUtcMs; };
struct TFileOperationResult { int32_t ResultCode, DatabaseState; int64_t FileSize; };
struct TVolumeInfo { char16_t Root[64]; Guid Id; int64_t Total, Free, DatabaseFile; };
struct TRingStatistics { int64_t Channel, AllocatedPages, UsedPages, OldestUtcMs, NewestUtcMs; };

// Connect results (ElleviaServerConnectResult).
enum { crConnected, crNetworkFailed, crWrongUserOrPassword, crNoUserRights, crCancelled, crNotConnected };

typedef int32_t (*ConnectProgress)(void* instance, int32_t progress, int32_t maxProgress);

namespace
{
  Server* Connected(Connection* c)
  {
    if (c && c->Target) return c->Target;
    Fail(crNotConnected, "The connection is not connected to a server.");
    return nullptr;
  }

  int64_t PagesOf(const Server& s, const Picture& p)
  {
    int64_t size = (int64_t)p.Data.size();
    return size == 0 ? 1 : (size + s.PageSize - 1) / s.PageSize;
  }
}

extern "C"
{
  Connection* ElleviaServer_Create() { return new Connection(); }

  // The connection stays allocated, disconnected: registries, PLCs and streams made on it may
  // outlive it and then see it as not connected.
  void ElleviaServer_Destroy(Connection* c)
  {
    std::lock_guard<std::mutex> lock(Lock());
    c->Target = nullptr;
    c->LastResult = crNotConnected;
  }

  bool ElleviaServer_SetConnectParams(Connection* c, const TConnectParams* p)
  {
    c->Address = FromW(p->Address);
    c->User = FromW(p->User);
    c->Password = FromW(p->Password);
    return true;
  }

  int32_t ElleviaServer_Connect(Connection* c, ConnectProgress progress, void* instance, int32_t* errorCode)
  {
    const int steps = 3;
    int result = crConnected;
    for (int step = 0; step <= steps && result == crConnected; step++)
    {
      if (progress && progress(instance, step, steps)) result = crCancelled;
      else if (step == 1)
      {
        std::lock_guard<std::mutex> lock(Lock());
        Server* s = FindServer(Narrow(c->Address));
        if (!s) result = crNetworkFailed;
        else if (Lower(Narrow(c->User)) != Lower(s->User) || !PasswordMatches(c->Password, s->Password)) result = crWrongUserOrPassword;
        else c->Target = s;
      }
    }
    if (result != crConnected) c->Target = nullptr;
    c->LastResult = result;
    if (errorCode) *errorCode = result;
    return result;
  }

  int32_t ElleviaServer_GetConnectResult(Connection* c, uint32_t, int32_t* errorCode)
  {
    if (errorCode) *errorCode = c->LastResult;
    return c->LastResult;
  }

  bool ElleviaServer_Connected(Connection* c) { return c->Target != nullptr; }

  bool ElleviaServer_Disconnect(Connection* c, uint32_t)
  {
    c->Target = nullptr;
    c->LastResult = crNotConnected;
    return true;
  }

  // The one user of a server is its administrator (ElleviaUserRights.Grt_Administrator).
  bool ElleviaServer_GetUserRights(Connection* c, const char16_t* user, uint32_t* rights)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    std::string name = user && *user ? Narrow(user) : Narrow(c->User);
    *rights = Lower(name) == Lower(s->User) ? 1u : 0u;
    return true;
  }

  bool ElleviaServer_Ping(Connection* c, uint32_t) { return Connected(c) != nullptr; }

  bool ElleviaServer_GetServerInfo(Connection* c, TServerInfo* i)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    i->OperationMode = 0;
    i->SAMOperationMode = 0;
    i->RestrictedMode = s->DatabaseState == 4 ? 1 : 0;
    i->RingCount = s->RingCount;
    i->ArchiveLevels = s->ArchiveLevels;
    i->ServerId = s->Id;
    i->DatabaseId = s->DatabaseId;
    i->ServerTimeUtcMs = NowUtcMs();
    CopyW(i->Version, 64, Widen(s->Version));
    CopyW(i->Name, 64, Widen(s->Name));
    return true;
  }

  // The stand-in holds no licence: every feature reads 0.
  bool ElleviaServer_GetLicenceInfo(Connection* c, uint32_t, TLicenceInfo* i)
  {
    if (!Connected(c)) return false;
    memset(i, 0, sizeof(*i));
    i->StructSize = sizeof(*i);
    return true;
  }

  bool ElleviaServer_ReleaseLicence(Connection* c, uint32_t, const Guid*)
  {
    if (!Connected(c)) return false;
    Fail(1, "No licence is held.");
    return false;
  }

  bool ElleviaServer_DbeFileOperation(Connection* c, TFileOperationResult* r, uint64_t volumeList, uint64_t volumeCount,
                                      int32_t operation, uint64_t, const char16_t* root, int64_t fileSize, uint32_t, uint32_t)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    Volume* v = s->Volumes.empty() ? nullptr : &s->Volumes[0];
    if (root)
    {
      v = nullptr;
      for (auto& candidate : s->Volumes) if (candidate.Root == Narrow(root)) v = &candidate;
    }
    enum { Ok = 0, TooSmall = 1, InvalidPath = 3, CantCreate = 5, NotOpen = 7, AlreadyOpen = 8, Unknown = INT_MAX };
    enum { Down = 0, Running = 3, ReadOnly = 4 };
    int code = Ok;
    int& state = s->DatabaseState;
    switch (operation)
    {
      case 0: break;
      case 1: if (state == Down) code = NotOpen; else state = Down; break;
      case 2: case 3: if (state != Down) code = AlreadyOpen; else state = operation == 2 ? Running : ReadOnly; break;
      case 4: case 5:
        if (!v) code = InvalidPath;
        else if (operation == 4 && state != Down) code = AlreadyOpen;
        else if (fileSize <= (operation == 5 ? v->DatabaseFile : 0)) code = TooSmall;
        else if (fileSize > v->Total) code = CantCreate;
        else v->DatabaseFile = fileSize;
        break;
      case 6: if (!v) code = InvalidPath; else if (state != Down) code = AlreadyOpen; else v->DatabaseFile = 0; break;
      case 7: if (state == Down) code = NotOpen; else state = Running; break;
      case 8: case 9: if (state == Down) code = NotOpen; else state = ReadOnly; break;
      default: code = Unknown;
    }
    r->ResultCode = code;
    r->DatabaseState = state;
    r->FileSize = v ? v->DatabaseFile : 0;
    if (volumeList && volumeCount)
    {
      TVolumeInfo* list = (TVolumeInfo*)calloc(s->Volumes.size() + 1, sizeof(TVolumeInfo));
      for (size_t i = 0; i < s->Volumes.size(); i++)
      {
        CopyW(list[i].Root, 64, Widen(s->Volumes[i].Root));
        list[i].Id = s->Volumes[i].Id;
        list[i].Total = s->Volumes[i].Total;
        list[i].DatabaseFile = s->Volumes[i].DatabaseFile;
        list[i].Free = s->Volumes[i].Total - s->Volumes[i].DatabaseFile;
      }
      *(TVolumeInfo**)volumeList = list;
      *(uint32_t*)volumeCount = (uint32_t)s->Volumes.size();
    }
    return true;
  }

  bool ElleviaServer_GetRingBufferStatistics(Connection* c, int64_t* pageSize, int64_t* totalPages, int64_t* freePages, int64_t* now,
                                             TRingStatistics** statistics, uint32_t* count, int32_t)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    TRingStatistics* list = (TRingStatistics*)calloc(s->Channels.size() + 1, sizeof(TRingStatistics));
    int64_t used = 0;
    for (size_t i = 0; i < s->Channels.size(); i++)
    {
      list[i].Channel = s->Channels[i].Id;
      for (auto& p : s->Pictures)
      {
        if (p.Channel != list[i].Channel) continue;
        list[i].UsedPages += PagesOf(*s, p);
        if (!list[i].OldestUtcMs || p.TimeUtcMs < list[i].OldestUtcMs) list[i].OldestUtcMs = p.TimeUtcMs;
        if (p.TimeUtcMs > list[i].NewestUtcMs) list[i].NewestUtcMs = p.TimeUtcMs;
      }
      list[i].AllocatedPages = list[i].UsedPages;
      used += list[i].UsedPages;
    }
    *pageSize = s->PageSize;
    *totalPages = s->TotalPages;
    *freePages = s->TotalPages - used;
    *now = NowUtcMs();
    *statistics = list;
    *count = (uint32_t)s->Channels.size();
    return true;
  }

  // Stores the picture in the channel's recording: it is what live streams and searches hand out.
  bool ElleviaServer_SendDirectImageFeedPicture(Connection* c, const void* data, uint32_t size, int64_t channel, TPictureResult* r, int32_t, uint32_t)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    if (!s->FindChannel(channel)) { Fail(2, "Unknown media channel."); return false; }
    Picture p{ s->NextPictureId++, channel, NowUtcMs(), std::vector<uint8_t>((const uint8_t*)data, (const uint8_t*)data + size) };
    s->Pictures.push_back(p);
    r->PictureId = p.Id;
    r->TimeUtcMs = p.TimeUtcMs;
    return true;
  }

  bool ElleviaServer_SetFileParams(Connection*, const void*)
  {
    Fail(3, "The stand-in serves no database files, only servers.");
    return false;
  }

  bool ElleviaServer_ReadMetaData(Connection* c, uint32_t, uint64_t*, void**, Guid*, bool*)
  {
    if (!Connected(c)) return false;
    Fail(4, "The server holds no metadata.");
    return false;
  }

  bool ElleviaServer_StoreVCAData(Connection* c, const void*, uint64_t, bool, uint32_t)
  {
    if (!Connected(c)) return false;
    Fail(4, "The server stores no VCA data.");
    return false;
  }

  bool ElleviaServer_WriteTemplates(Connection* c, const void*, uint32_t)
  {
    if (!Connected(c)) return false;
    Fail(4, "The server keeps no templates.");
    return false;
  }
}
