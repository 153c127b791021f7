// Stand-in for the native client library ElleviaDBI and the recording server behind it (neither
// is available): plain in-process servers that part 011's wrapper reaches through the library's C
// API. A server is found by the address a connection gives; its user, password, media channels,
// devices, tours, cycles, timers, blocking filters, event types, volumes and setup registry come
// from the seed file (setup.txt, compiled in; ELLEVIADBI_SETUP names another file). Every
// connection to one address shares that server's state: the registry tree, the pictures fed to
// its channels, the events that actions started and the PLC notifications.
#pragma once

#include <cstdint>
#include <cstring>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <vector>

namespace dbi
{
  typedef std::u16string ustring;

  // The library's last error, per thread.
  void Fail(int code, const std::string& text);
  ustring Widen(const std::string& s);
  std::string Narrow(const ustring& s);
  ustring FromW(const char16_t* s);
  void CopyW(char16_t* target, size_t size, const ustring& text);
  std::string Lower(std::string s);
  int64_t NowUtcMs();   // milliseconds since 1601 (UTC)

  struct Guid { uint8_t Bytes[16]; };
  bool ParseGuid(const std::string& text, Guid& id);
  Guid NewGuid();

  // Registry: a tree of nodes with typed values.
  struct Value
  {
    char Type = 's';      // b bool, i Int32, u UInt32, l Int64, d double, s string
    int64_t Int = 0;
    double Real = 0;
    ustring Text;
  };

  struct Node
  {
    std::string Name;
    Guid Id;
    Node* Parent = nullptr;
    std::vector<std::pair<std::string, Value>> Values;
    std::vector<std::unique_ptr<Node>> Children;

    Node* Find(const std::string& name) const;
    Node* Create(const std::string& name);
    Value* FindValue(const std::string& name);
    void CopyFrom(const Node& source, std::vector<std::unique_ptr<Node>>& graveyard);
  };

  Node* FindPath(Node* root, const std::string& path, bool create);

  struct Channel { int64_t Id; std::string Name; };
  struct Picture { int64_t Id; int64_t Channel; int64_t TimeUtcMs; std::vector<uint8_t> Data; };
  struct Device { std::string Name, Address, Type, Serial; };
  struct IpcCamera { std::string Name, Mac, IPv4, IPv6; std::vector<std::string> Servers; };
  struct Named { int Id; std::string Name; int Count; };
  struct Filter { Guid Id; std::string Name; };
  struct EventType { int64_t Id; std::string Name; int32_t StartCode; int32_t StopCode; std::vector<int64_t> Channels; };
  struct EventRecord { int64_t Id; int64_t TypeId; std::string Name; int64_t StartUtcMs; int64_t StopUtcMs; std::vector<int64_t> Channels; };
  struct Volume { std::string Root; Guid Id; int64_t Total; int64_t DatabaseFile; };

  struct Plc;

  struct Server
  {
    std::vector<std::string> Addresses;
    std::string Name, Version, User, Password;
    Guid Id, DatabaseId;
    int RingCount = 1, ArchiveLevels = 1;
    int64_t PageSize = 4096, TotalPages = 0;
    int DatabaseState = 3;   // running
    std::vector<Channel> Channels;
    std::vector<Picture> Pictures;
    std::vector<Device> Devices;
    std::vector<IpcCamera> IpcCameras;
    std::vector<Named> Tours, Cycles, Timers;
    std::vector<Filter> BlockingFilters;
    std::vector<EventType> EventTypes;
    std::vector<EventRecord> Events;
    std::vector<Volume> Volumes;
    Node Registry;
    std::vector<std::unique_ptr<Node>> Graveyard;
    std::vector<Plc*> Plcs;
    int64_t NextPictureId = 1, NextEventId = 1;

    const Channel* FindChannel(int64_t id) const;
  };

  // All servers, with the one lock that guards them.
  std::mutex& Lock();
  Server* FindServer(const std::string& address);
  bool ParseSeed(const std::string& text);

  struct Connection
  {
    ustring Address, User, Password;
    Server* Target = nullptr;
    int LastResult = 5;   // not connected
  };
}
