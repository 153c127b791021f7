// Stand-in for the native client library ElleviaDBI (not available): last error, strings, GUIDs,
// the registry tree and the servers read from the seed file.
#include "dbi.h"

#include <algorithm>
#include <chrono>
#include <cstdlib>
#include <fstream>
#include <random>
#include <sstream>

extern const char SeedText[];

namespace dbi
{
  namespace
  {
    thread_local int LastCode = 0;
    thread_local ustring LastText;
    std::vector<std::unique_ptr<Server>> Servers;
    bool Loaded = false;

    std::string Trim(const std::string& s)
    {
      size_t b = s.find_first_not_of(" \t\r"), e = s.find_last_not_of(" \t\r");
      return b == std::string::npos ? "" : s.substr(b, e - b + 1);
    }

    std::vector<std::string> Split(const std::string& s, char separator)
    {
      std::vector<std::string> parts;
      std::stringstream in(s);
      std::string part;
      while (std::getline(in, part, separator)) parts.push_back(Trim(part));
      return parts;
    }

    void Load()
    {
      if (Loaded) return;
      Loaded = true;
      const char* file = getenv("ELLEVIADBI_SETUP");
      if (file && *file)
      {
        std::ifstream in(file);
        std::stringstream text;
        text << in.rdbuf();
        ParseSeed(text.str());
      }
      else
        ParseSeed(SeedText);
    }
  }

  void Fail(int code, const std::string& text)
  {
    LastCode = code;
    LastText = Widen(text);
  }

  ustring Widen(const std::string& s)
  {
    // UTF-8 to UTF-16 (the characters of the basic plane).
    ustring r;
    for (size_t i = 0; i < s.size();)
    {
      unsigned char c = s[i];
      uint32_t cp = c;
      int extra = c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
      if (extra) cp = c & (extra == 2 ? 0x0F : 0x1F);
      for (int k = 1; k <= extra && i + k < s.size(); k++) cp = (cp << 6) | (s[i + k] & 0x3F);
      r.push_back((char16_t)cp);
      i += 1 + extra;
    }
    return r;
  }

  std::string Narrow(const ustring& s)
  {
    std::string r;
    for (char16_t c : s)
    {
      if (c < 0x80) r.push_back((char)c);
      else if (c < 0x800) { r.push_back((char)(0xC0 | (c >> 6))); r.push_back((char)(0x80 | (c & 0x3F))); }
      else { r.push_back((char)(0xE0 | (c >> 12))); r.push_back((char)(0x80 | ((c >> 6) & 0x3F))); r.push_back((char)(0x80 | (c & 0x3F))); }
    }
    return r;
  }

  ustring FromW(const char16_t* s)
  {
    return s ? ustring(s) : ustring();
  }

  void CopyW(char16_t* target, size_t size, const ustring& text)
  {
    if (!target || size == 0) return;
    size_t n = std::min(size - 1, text.size());
    memcpy(target, text.data(), n * sizeof(char16_t));
    target[n] = 0;
  }

  std::string Lower(std::string s)
  {
    std::transform(s.begin(), s.end(), s.begin(), [](unsigned char c) { return (char)tolower(c); });
    return s;
  }

  int64_t NowUtcMs()
  {
    using namespace std::chrono;
    // 11644473600 seconds lie between 1601-01-01 and 1970-01-01.
    return duration_cast<milliseconds>(system_clock::now().time_since_epoch()).count() + 11644473600000LL;
  }

  bool ParseGuid(const std::string& text, Guid& id)
  {
    // {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx} in the byte order of a Windows GUID.
    std::string hex;
    for (char c : text) if (isxdigit((unsigned char)c)) hex.push_back(c); else if (c != '{' && c != '}' && c != '-') return false;
    if (hex.size() != 32) return false;
    uint8_t b[16];
    for (int i = 0; i < 16; i++) b[i] = (uint8_t)strtoul(hex.substr(i * 2, 2).c_str(), nullptr, 16);
    static const int order[16] = { 3, 2, 1, 0, 5, 4, 7, 6, 8, 9, 10, 11, 12, 13, 14, 15 };
    for (int i = 0; i < 16; i++) id.Bytes[i] = b[order[i]];
    return true;
  }

  Guid NewGuid()
  {
    static std::mt19937_64 random(std::random_device{}());
    Guid id;
    for (int i = 0; i < 16; i += 8) { uint64_t r = random(); memcpy(id.Bytes + i, &r, 8); }
    id.Bytes[7] = (id.Bytes[7] & 0x0F) | 0x40;
    id.Bytes[8] = (id.Bytes[8] & 0x3F) | 0x80;
    return id;
  }

  Node* Node::Find(const std::string& name) const
  {
    for (auto& child : Children)
      if (Lower(child->Name) == Lower(name)) return child.get();
    return nullptr;
  }

  Node* Node::Create(const std::string& name)
  {
    if (Node* existing = Find(name)) return existing;
    std::unique_ptr<Node> child(new Node());
    child->Name = name;
    child->Parent = this;
    if (!ParseGuid(name, child->Id)) child->Id = NewGuid();
    Children.push_back(std::move(child));
    return Children.back().get();
  }

  Value* Node::FindValue(const std::string& name)
  {
    for (auto& v : Values)
      if (Lower(v.first) == Lower(name)) return &v.second;
    return nullptr;
  }

  void Node::CopyFrom(const Node& source, std::vector<std::unique_ptr<Node>>& graveyard)
  {
    // The old children stay allocated in the graveyard, so node handles given out stay valid.
    Id = source.Id;
    Values = source.Values;
    for (auto& child : Children) graveyard.push_back(std::move(child));
    Children.clear();
    for (auto& child : source.Children)
    {
      std::unique_ptr<Node> copy(new Node());
      copy->Name = child->Name;
      copy->Parent = this;
      copy->CopyFrom(*child, graveyard);
      Children.push_back(std::move(copy));
    }
  }

  Node* FindPath(Node* root, const std::string& path, bool create)
  {
    Node* node = root;
    for (const std::string& name : Split(path, '/'))
    {
      if (name.empty()) continue;
      Node* next = create ? node->Create(name) : node->Find(name);
      if (!next) return nullptr;
      node = next;
    }
    return node;
  }

  const Channel* Server::FindChannel(int64_t id) const
  {
    for (auto& c : Channels) if (c.Id == id) return &c;
    return nullptr;
  }

  std::mutex& Lock()
  {
    static std::mutex lock;
    return lock;
  }

  Server* FindServer(const std::string& address)
  {
    Load();
    for (auto& server : Servers)
      for (auto& a : server->Addresses)
        if (Lower(a) == Lower(Trim(address))) return server.get();
    return nullptr;
  }

  bool ParseSeed(const std::string& text)
  {
    std::stringstream in(text);
    std::string line, section;
    Server* server = nullptr;
    Node* node = nullptr;
    while (std::getline(in, line))
    {
      std::string t = Trim(line);
      if (t.empty() || t[0] == '#') continue;
      if (t[0] == '[')
      {
        section = t;
        if (section == "[server]") { Servers.emplace_back(new Server()); server = Servers.back().get(); server->Id = NewGuid(); server->DatabaseId = NewGuid(); }
        continue;
      }
      if (!server) continue;
      if (section == "[registry]")
      {
        if (line[0] != ' ' && line[0] != '\t') { node = FindPath(&server->Registry, t, true); continue; }
        size_t eq = t.find('=');
        if (!node || eq == std::string::npos) continue;
        std::string rest = Trim(t.substr(eq + 1));
        Value v;
        v.Type = rest.empty() ? 's' : rest[0];
        std::string data = rest.size() > 2 ? rest.substr(2) : "";
        if (v.Type == 'd') v.Real = atof(data.c_str());
        else if (v.Type == 's') v.Text = Widen(data);
        else if (v.Type == 'k') { Guid target; ParseGuid(data, target); v.Text.assign(target.Bytes, target.Bytes + 16); }
        else v.Int = strtoll(data.c_str(), nullptr, 10);
        node->Values.emplace_back(Trim(t.substr(0, eq)), v);
        continue;
      }
      size_t eq = t.find('=');
      if (eq == std::string::npos) continue;
      std::string key = Trim(t.substr(0, eq));
      std::string value = Trim(t.substr(eq + 1));
      std::vector<std::string> p = Split(value, '|');
      if (key == "address") server->Addresses.push_back(value);
      else if (key == "name") server->Name = value;
      else if (key == "version") server->Version = value;
      else if (key == "user") server->User = value;
      else if (key == "password") server->Password = value;
      else if (key == "id") ParseGuid(value, server->Id);
      else if (key == "database") ParseGuid(value, server->DatabaseId);
      else if (key == "ringcount") server->RingCount = atoi(value.c_str());
      else if (key == "archivelevels") server->ArchiveLevels = atoi(value.c_str());
      else if (key == "pagesize") server->PageSize = atoll(value.c_str());
      else if (key == "totalpages") server->TotalPages = atoll(value.c_str());
      else if (key == "volume" && p.size() == 4)
      {
        Volume v{ p[0], Guid(), atoll(p[2].c_str()), atoll(p[3].c_str()) };
        ParseGuid(p[1], v.Id);
        server->Volumes.push_back(v);
      }
      else if (key == "channel" && p.size() == 2) server->Channels.push_back({ atoll(p[0].c_str()), p[1] });
      else if (key == "device" && p.size() == 4) server->Devices.push_back({ p[0], p[1], p[2], p[3] });
      else if (key == "ipccamera" && p.size() >= 4) server->IpcCameras.push_back({ p[0], p[1], p[2], p[3], std::vector<std::string>(p.begin() + 4, p.end()) });
      else if ((key == "tour" || key == "cycle") && p.size() == 3)
        (key == "tour" ? server->Tours : server->Cycles).push_back({ atoi(p[0].c_str()), p[1], atoi(p[2].c_str()) });
      else if (key == "timer" && p.size() == 2) server->Timers.push_back({ atoi(p[0].c_str()), p[1], 0 });
      else if (key == "blockingfilter" && p.size() == 2)
      {
        Filter f{ Guid(), p[1] };
        ParseGuid(p[0], f.Id);
        server->BlockingFilters.push_back(f);
      }
      else if (key == "eventtype" && p.size() == 5)
      {
        EventType e{ atoll(p[0].c_str()), p[1], atoi(p[2].c_str()), atoi(p[3].c_str()), {} };
        for (auto& c : Split(p[4], ',')) if (!c.empty()) e.Channels.push_back(atoll(c.c_str()));
        server->EventTypes.push_back(e);
      }
    }
    return true;
  }
}

extern "C"
{
  int32_t ElleviaDBI_GetLastError(char16_t* text, int32_t size)
  {
    dbi::CopyW(text, (size_t)size, dbi::LastText);
    return dbi::LastCode;
  }

  // Arrays that the library hands out (statistics, volumes) are released here.
  bool ElleviaDBI_ReleaseReference(void* data)
  {
    free(data);
    return true;
  }
}
