// Stand-in for the native client library ElleviaDBI (not available): a control input through which
// another process plays the server's other clients. When the environment variable ELLEVIADBI_CONTROL
// names a file, every line appended to it is applied to the server at 127.0.0.1 (a start, stop or
// picture line may name another address after '@' at its end) as if a client had done it:
//   action <text form>              send the action, e.g. action ImexExportImageFromDB(Channel=1 "Entrance" 1)
//   start <event type ID>           start an event of the type
//   stop <event type ID>            stop the running events of the type
//   picture <channel ID> <BMP file> store the picture in the channel's recording
#include "dbi.h"

#include <chrono>
#include <dlfcn.h>
#include <fstream>
#include <sstream>
#include <thread>

using namespace dbi;

struct TPictureResult { int64_t PictureId, TimeUtcMs; };

extern "C"
{
  Plc* ElleviaPLC_Create(Connection* c);
  void ElleviaPLC_Destroy(Plc* p);
  bool ElleviaPLC_SendAction(Plc* p, uint32_t size, const void* buffer);
  bool ElleviaPLC_StartEvent(Plc* p, int64_t typeId, int64_t, bool, int64_t* eventId);
  bool ElleviaPLC_StopEventByTypeID(Plc* p, int64_t typeId, int64_t* eventId);
  bool ElleviaServer_SendDirectImageFeedPicture(Connection* c, const void* data, uint32_t size, int64_t channel, TPictureResult* r, int32_t, uint32_t);
}

namespace
{
  // The binary form of an action's text, made by the action library beside this one.
  std::vector<uint8_t> ActionBytes(const std::string& text)
  {
    typedef void* (*FromText)(const char*, uint32_t, uint32_t, bool, uint32_t*);
    typedef bool (*ToBin)(void*, void*, uint32_t, uint32_t*);
    Dl_info self;
    dladdr((void*)&ActionBytes, &self);
    std::string dir = self.dli_fname;
    dir = dir.substr(0, dir.find_last_of('/') + 1);
    void* lib = dlopen((dir + "libElleviaActions.so").c_str(), RTLD_NOW);
    FromText fromText = lib ? (FromText)dlsym(lib, "GCore_Action_CreateFromTextBufferA") : nullptr;
    ToBin toBin = lib ? (ToBin)dlsym(lib, "GCore_Action_StoreToBinBuffer") : nullptr;
    std::vector<uint8_t> bytes;
    void* action = fromText ? fromText(text.c_str(), (uint32_t)text.size(), 0, true, nullptr) : nullptr;
    if (action)
    {
      uint32_t size = 0;
      bytes.resize(64 * 1024);
      if (toBin(action, bytes.data(), (uint32_t)bytes.size(), &size)) bytes.resize(size); else bytes.clear();
      typedef uint32_t (*Release)(void*);
      ((Release*)*(void**)action)[2](action);
    }
    return bytes;
  }

  void Apply(std::string line)
  {
    std::string address = "127.0.0.1";
    size_t at = line.rfind('@');
    if (at != std::string::npos && line.compare(0, 7, "action ") != 0) { address = line.substr(at + 1); line.resize(at); }
    Connection c;
    { std::lock_guard<std::mutex> lock(Lock()); c.Target = FindServer(address); }
    if (!c.Target) return;
    std::istringstream in(line);
    std::string command;
    in >> command;
    Plc* plc = ElleviaPLC_Create(&c);
    if (command == "action")
    {
      std::string text;
      std::getline(in >> std::ws, text);
      std::vector<uint8_t> bytes = ActionBytes(text);
      if (!bytes.empty()) ElleviaPLC_SendAction(plc, (uint32_t)bytes.size(), bytes.data());
    }
    else if (command == "start" || command == "stop")
    {
      int64_t type = 0, id = 0;
      in >> type;
      if (command == "start") ElleviaPLC_StartEvent(plc, type, 0, false, &id);
      else ElleviaPLC_StopEventByTypeID(plc, type, &id);
    }
    else if (command == "picture")
    {
      int64_t channel = 0;
      std::string file;
      in >> channel >> std::ws;
      std::getline(in, file);
      std::ifstream bmp(file, std::ios::binary);
      std::vector<char> data((std::istreambuf_iterator<char>(bmp)), std::istreambuf_iterator<char>());
      TPictureResult r;
      if (!data.empty()) ElleviaServer_SendDirectImageFeedPicture(&c, data.data(), (uint32_t)data.size(), channel, &r, 0, 0);
    }
    if (plc) ElleviaPLC_Destroy(plc);
  }

  // Reads the lines appended to the control file for as long as the library is loaded.
  struct ControlInput
  {
    ControlInput()
    {
      const char* path = getenv("ELLEVIADBI_CONTROL");
      if (!path || !*path) return;
      std::string file = path;
      std::thread([file]
      {
        std::streamoff done = 0;
        { std::ifstream start(file, std::ios::ate); if (start) done = start.tellg(); }
        for (;;)
        {
          std::this_thread::sleep_for(std::chrono::milliseconds(200));
          std::ifstream in(file);
          if (!in || !in.seekg(done)) continue;
          std::string line;
          while (std::getline(in, line) && !in.eof())
          {
            done = in.tellg();
            if (!line.empty()) Apply(line);
          }
        }
      }).detach();
    }
  } Control;
}
