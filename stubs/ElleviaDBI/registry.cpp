// Stand-in for the native client library ElleviaDBI (not available): the setup registry. A
// registry is a local copy of (parts of) the server's tree; reading copies from the server,
// writing copies back, so every connection to the server sees what one of them wrote.
#include "dbi.h"

#include <fstream>
#include <functional>
#include <sstream>

using namespace dbi;

struct Registry
{
  Connection* Owner;
  Node Root;
  std::vector<std::unique_ptr<Node>> Graveyard;
};

struct TRequest { const char16_t* Path; int64_t Flags; };

namespace
{
  enum { NodeNotFound = 2, ValueNotFound = 3, WrongType = 4 };

  Server* TargetOf(Registry* r)
  {
    if (r->Owner && r->Owner->Target) return r->Owner->Target;
    Fail(5, "The registry's connection is not connected.");
    return nullptr;
  }

  // The empty GUID names no node (the root's ID is empty).
  Node* FindById(Node* node, const Guid& id)
  {
    static const Guid empty{};
    if (memcmp(id.Bytes, empty.Bytes, 16) == 0) return nullptr;
    if (memcmp(node->Id.Bytes, id.Bytes, 16) == 0) return node;
    for (auto& child : node->Children)
      if (Node* found = FindById(child.get(), id)) return found;
    return nullptr;
  }

  Node* NotFound(const std::string& path)
  {
    Fail(NodeNotFound, "Node not found: " + path);
    return nullptr;
  }

  Value* ValueOf(Node* node, const char* name)
  {
    Value* v = node->FindValue(name);
    if (!v) Fail(ValueNotFound, std::string("Value not found: ") + name);
    return v;
  }

  void SetValue(Node* node, const char* name, const Value& value)
  {
    if (Value* v = node->FindValue(name)) *v = value;
    else node->Values.emplace_back(name, value);
  }

  bool ReadTime(Node* n, const char* name, int64_t* result, const int64_t* defaultValue, bool* defaultUsed, int64_t scale)
  {
    Value* v = n->FindValue(name);
    if (defaultUsed) *defaultUsed = !v && defaultValue;
    if (!v && defaultValue) { *result = *defaultValue; return true; }
    if (!v) return ValueOf(n, name) != nullptr;
    *result = (v->Int & 0xFFFFFFFFFFFFLL) * scale;
    return true;
  }

  void Save(std::ostream& out, const Node& node, const std::string& path)
  {
    if (!path.empty()) out << path << "\n";
    for (auto& v : node.Values)
    {
      out << "  " << v.first << " = " << v.second.Type << " ";
      if (v.second.Type == 'd') out << v.second.Real;
      else if (v.second.Type == 's') out << Narrow(v.second.Text);
      else if (v.second.Type == 'x' || v.second.Type == 'k')
        for (char16_t c : v.second.Text) { char hex[3]; snprintf(hex, sizeof(hex), "%02x", (unsigned)(c & 0xFF)); out << hex; }
      else out << v.second.Int;
      out << "\n";
    }
    for (auto& child : node.Children) Save(out, *child, path.empty() ? child->Name : path + "/" + child->Name);
  }

  bool Load(Registry* r, const char16_t* file)
  {
    std::ifstream in(Narrow(FromW(file)));
    if (!in) { Fail(6, "The file cannot be read."); return false; }
    std::stringstream text;
    text << "[server]\n[registry]\n" << in.rdbuf();
    // The file holds the registry section of a seed; it is parsed into a scratch server.
    Server scratch;
    Node* node = nullptr;
    std::string line;
    while (std::getline(text, line))
    {
      if (line.empty() || line[0] == '[' || line[0] == '#') continue;
      if (line[0] != ' ') { node = FindPath(&scratch.Registry, line, true); continue; }
      size_t eq = line.find('=');
      if (!node || eq == std::string::npos || eq + 2 >= line.size()) continue;
      std::string name = line.substr(2, eq - 3), rest = line.substr(eq + 2);
      Value v;
      v.Type = rest[0];
      std::string data = rest.size() > 2 ? rest.substr(2) : "";
      if (v.Type == 'd') v.Real = atof(data.c_str());
      else if (v.Type == 's') v.Text = Widen(data);
      else if (v.Type == 'x' || v.Type == 'k')
        for (size_t i = 0; i + 1 < data.size(); i += 2) v.Text.push_back((char16_t)strtoul(data.substr(i, 2).c_str(), nullptr, 16));
      else v.Int = strtoll(data.c_str(), nullptr, 10);
      node->Values.emplace_back(name, v);
    }
    r->Root.CopyFrom(scratch.Registry, r->Graveyard);
    return true;
  }
}

extern "C"
{
  Registry* ElleviaRegistry_Create(Connection* c)
  {
    Registry* r = new Registry();
    r->Owner = c;
    return r;
  }

  void ElleviaRegistry_Destroy(Registry* r) { delete r; }

  bool ElleviaRegistry_ReadSetup(Registry* r, bool)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(r);
    if (!s) return false;
    r->Root.CopyFrom(s->Registry, r->Graveyard);
    return true;
  }

  bool ElleviaRegistry_WriteSetup(Registry* r, bool, bool, bool, bool)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(r);
    if (!s) return false;
    s->Registry.CopyFrom(r->Root, s->Graveyard);
    return true;
  }

  bool ElleviaRegistry_ReadNodes(Registry* r, const TRequest* requests, uint32_t count)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(r);
    if (!s) return false;
    for (uint32_t i = 0; i < count; i++)
    {
      std::string path = Narrow(FromW(requests[i].Path));
      Node* source = FindPath(&s->Registry, path, false);
      if (!source) return NotFound(path) != nullptr;
      FindPath(&r->Root, path, true)->CopyFrom(*source, r->Graveyard);
    }
    return true;
  }

  bool ElleviaRegistry_WriteNodes(Registry* r, const TRequest* requests, uint32_t count, bool)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(r);
    if (!s) return false;
    for (uint32_t i = 0; i < count; i++)
    {
      std::string path = Narrow(FromW(requests[i].Path));
      Node* source = FindPath(&r->Root, path, false);
      if (!source) return NotFound(path) != nullptr;
      FindPath(&s->Registry, path, true)->CopyFrom(*source, s->Graveyard);
    }
    return true;
  }

  bool ElleviaRegistry_WriteNodesEx(Registry*, const void*)
  {
    Fail(7, "Extended node writes are not served by the stand-in.");
    return false;
  }

  // The stream list (hitStreamList, 2) stands at the root of the server's tree as "streamlist". The
  // hardware the server has (hitHardwareList, 1: its devices and the instances of its installed plug-ins,
  // used in the setup or not) stands there as "hardwarelist" and is reported as "Hardware"; the setup's
  // own "Hardware" holds only the modules it uses.
  bool ElleviaRegistry_GetHardwareInfo(Registry* r, int32_t type)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(r);
    if (!s) return false;
    const char* path = (type & 2) ? "streamlist" : "hardwarelist";
    Node* source = FindPath(&s->Registry, path, false);
    if (!source) return NotFound(path) != nullptr;
    FindPath(&r->Root, (type & 2) ? path : "Hardware", true)->CopyFrom(*source, r->Graveyard);
    return true;
  }

  bool ElleviaRegistry_Clear(Registry* r, const Guid* rootId)
  {
    Node* node = FindById(&r->Root, *rootId);
    if (!node) return NotFound("(node ID)") != nullptr;
    for (auto& child : node->Children) r->Graveyard.push_back(std::move(child));
    node->Children.clear();
    node->Values.clear();
    return true;
  }

  bool ElleviaRegistry_CloneByPath(Registry* r, Registry* clone, const char16_t* path)
  {
    std::string p = Narrow(FromW(path));
    Node* source = FindPath(&r->Root, p, false);
    if (!source) return NotFound(p) != nullptr;
    FindPath(&clone->Root, p, true)->CopyFrom(*source, clone->Graveyard);
    return true;
  }

  bool ElleviaRegistry_SaveFileW(Registry* r, const char16_t* file, uint32_t)
  {
    std::ofstream out(Narrow(FromW(file)));
    if (!out) { Fail(6, "The file cannot be written."); return false; }
    Save(out, r->Root, "");
    return true;
  }

  bool ElleviaRegistry_LoadFileW(Registry* r, const char16_t* file, uint32_t*, bool) { return Load(r, file); }

  bool ElleviaRegistry_LoadCustomFile(Registry* r, const char16_t* file, uint32_t*, uint32_t*, bool) { return Load(r, file); }

  // A path of one GUID finds that member anywhere in the tree.
  Node* ElleviaRegistry_FindNode(Registry* r, const char* path)
  {
    Node* node = FindPath(&r->Root, path, false);
    Guid id;
    if (!node && ParseGuid(path, id)) node = FindById(&r->Root, id);
    return node ? node : NotFound(path);
  }

  Node* ElleviaRegNode_FindSubNode(Node* n, const char* path)
  {
    Node* node = FindPath(n, path, false);
    return node ? node : NotFound(path);
  }

  Node* ElleviaRegNode_CreateSubNode(Node* n, const char* name) { return FindPath(n, name, true); }

  uint32_t ElleviaRegNode_SubNodeCount(Node* n) { return (uint32_t)n->Children.size(); }

  Node* ElleviaRegNode_SubNodeByIndex(Node* n, uint32_t index)
  {
    return index < n->Children.size() ? n->Children[index].get() : NotFound("(index)");
  }

  int32_t ElleviaRegNode_Name(Node* n, char16_t* text, int32_t size)
  {
    ustring name = Widen(n->Name);
    CopyW(text, (size_t)size, name);
    return (int32_t)name.size();
  }

  bool ElleviaRegNode_NodeID(Node* n, Guid* id)
  {
    *id = n->Id;
    return true;
  }

  bool ElleviaRegNode_ValueExists(Node* n, const char* name) { return n->FindValue(name) != nullptr; }

  bool ElleviaRegNode_ReadInt64(Node* n, const char* name, int64_t* value)
  {
    Value* v = ValueOf(n, name);
    if (!v) return false;
    if (v->Type == 'd' || v->Type == 's') { Fail(WrongType, std::string("Value is no integer: ") + name); return false; }
    *value = v->Int;
    return true;
  }

  bool ElleviaRegNode_WriteInt64(Node* n, const char* name, int64_t value, int32_t kind)
  {
    static const char types[] = { 'l', 'b', 'i', 'l', 'u' };
    Value v;
    v.Type = kind >= 1 && kind <= 4 ? types[kind] : 'l';
    v.Int = v.Type == 'b' ? (value != 0) : v.Type == 'i' ? (int32_t)value : v.Type == 'u' ? (uint32_t)value : value;
    SetValue(n, name, v);
    return true;
  }

  bool ElleviaRegNode_ReadDouble(Node* n, const char* name, double* value)
  {
    Value* v = ValueOf(n, name);
    if (!v) return false;
    if (v->Type == 's') { Fail(WrongType, std::string("Value is no number: ") + name); return false; }
    *value = v->Type == 'd' ? v->Real : (double)v->Int;
    return true;
  }

  bool ElleviaRegNode_WriteDouble(Node* n, const char* name, double value)
  {
    Value v;
    v.Type = 'd';
    v.Real = value;
    SetValue(n, name, v);
    return true;
  }

  int32_t ElleviaRegNode_ReadString(Node* n, const char* name, char16_t* text, int32_t size)
  {
    Value* v = ValueOf(n, name);
    if (!v) return -1;
    if (v->Type != 's') { Fail(WrongType, std::string("Value is no string: ") + name); return -1; }
    CopyW(text, (size_t)size, v->Text);
    return (int32_t)v->Text.size();
  }

  bool ElleviaRegNode_WriteString(Node* n, const char* name, const char16_t* text)
  {
    Value v;
    v.Type = 's';
    v.Text = FromW(text);
    SetValue(n, name, v);
    return true;
  }

  bool ElleviaRegNode_DeleteValue(Node* n, const char* name)
  {
    for (auto it = n->Values.begin(); it != n->Values.end(); ++it)
      if (Lower(it->first) == Lower(name)) { n->Values.erase(it); return true; }
    Fail(ValueNotFound, std::string("Value not found: ") + name);
    return false;
  }

  bool ElleviaRegNode_DeleteSubNode(Node* n, const char* name)
  {
    // The node stays allocated (handles to it stay valid) until its registry is destroyed.
    for (auto it = n->Children.begin(); it != n->Children.end(); ++it)
      if (Lower((*it)->Name) == Lower(name))
      {
        static std::vector<std::unique_ptr<Node>> removed;
        std::lock_guard<std::mutex> lock(Lock());
        removed.push_back(std::move(*it));
        n->Children.erase(it);
        return true;
      }
    return NotFound(name) != nullptr;
  }

  bool ElleviaRegNode_RenameSubNode(Node* n, const char* name, const char* newName)
  {
    Node* child = n->Find(name);
    if (!child) return NotFound(name) != nullptr;
    child->Name = newName;
    return true;
  }

  bool ElleviaRegNode_RenameValue(Node* n, const char* name, const char* newName)
  {
    for (auto& v : n->Values)
      if (Lower(v.first) == Lower(name)) { v.first = newName; return true; }
    Fail(ValueNotFound, std::string("Value not found: ") + name);
    return false;
  }

  // A link holds the target's ID (as 16 characters, one per byte) and its integrity rule in Int.
  bool ElleviaRegNode_WriteLink(Node* n, const char* name, const Guid* target, int32_t integrity)
  {
    Value v;
    v.Type = 'k';
    v.Int = integrity;
    v.Text.assign(target->Bytes, target->Bytes + 16);
    SetValue(n, name, v);
    return true;
  }

  Node* ElleviaRegNode_ReadLink(Node* n, const char* name, Guid* target)
  {
    memset(target, 0, sizeof(Guid));
    Value* v = ValueOf(n, name);
    if (!v) return nullptr;
    if (v->Type != 'k') { Fail(WrongType, std::string("Value is no link: ") + name); return nullptr; }
    for (int i = 0; i < 16; i++) target->Bytes[i] = (uint8_t)v->Text[i];
    static const Guid empty{};
    if (memcmp(target, &empty, sizeof(Guid)) == 0) return nullptr;
    Node* root = n;
    while (root->Parent) root = root->Parent;
    Node* found = FindById(root, *target);
    if (!found) Fail(NodeNotFound, std::string("The link points at no node: ") + name);
    return found;
  }

  bool ElleviaRegNode_WriteBytes(Node* n, const char* name, const uint8_t* data, int32_t size)
  {
    Value v;
    v.Type = 'x';
    v.Text.assign(data, data + size);
    SetValue(n, name, v);
    return true;
  }

  int32_t ElleviaRegNode_ReadBytes(Node* n, const char* name, uint8_t* data, int32_t size)
  {
    Value* v = ValueOf(n, name);
    if (!v) return -1;
    if (v->Type != 'x') { Fail(WrongType, std::string("Value is no byte value: ") + name); return -1; }
    for (int32_t i = 0; data && i < size && i < (int32_t)v->Text.size(); i++) data[i] = (uint8_t)v->Text[i];
    return (int32_t)v->Text.size();
  }

  // ElleviaNodeType of a value.
  int32_t ElleviaRegNode_ValueType(Node* n, const char* name)
  {
    Value* v = n->FindValue(name);
    if (!v) { Fail(ValueNotFound, std::string("Value not found: ") + name); return 0; }
    switch (v->Type)
    {
      case 'b': return 2;
      case 'i': case 'u': return 5;
      case 'l': return 6;
      case 'd': return 11;
      case 'x': return 13;
      case 'k': return 14 + (int32_t)v->Int;
      default: return 18;
    }
  }

  int32_t ElleviaRegNode_ValueCount(Node* n) { return (int32_t)n->Values.size(); }

  int32_t ElleviaRegNode_ValueName(Node* n, int32_t index, char16_t* text, int32_t size)
  {
    ustring name = index >= 0 && index < (int32_t)n->Values.size() ? Widen(n->Values[index].first) : ustring();
    CopyW(text, (size_t)size, name);
    return (int32_t)name.size();
  }

  bool ElleviaRegNode_DeleteSelf(Node* n)
  {
    if (!n->Parent) { Fail(7, "The root cannot be deleted."); return false; }
    return ElleviaRegNode_DeleteSubNode(n->Parent, n->Name.c_str());
  }

  bool ElleviaRegistry_DeleteNode(Registry* r, const Guid* id)
  {
    Node* node = FindById(&r->Root, *id);
    if (!node || !node->Parent) return NotFound("(node ID)") != nullptr;
    return ElleviaRegNode_DeleteSubNode(node->Parent, node->Name.c_str());
  }

  Node* ElleviaRegistry_CreateRootNode(Registry* r, const char* name) { return r->Root.Create(name); }

  // The *index-th link to target in tree order, counting from 0.
  bool ElleviaRegistry_FindLink(Registry* r, const Guid* target, int32_t* index, Node** node, char16_t* name, int32_t size)
  {
    int32_t seen = 0;
    std::function<bool(Node*)> walk = [&](Node* n) {
      for (auto& v : n->Values)
        if (v.second.Type == 'k' && v.second.Text.size() == 16)
        {
          bool same = true;
          for (int i = 0; i < 16; i++) same = same && (uint8_t)v.second.Text[i] == target->Bytes[i];
          if (same && seen++ == *index) { *node = n; CopyW(name, (size_t)size, Widen(v.first)); return true; }
        }
      for (auto& child : n->Children) if (walk(child.get())) return true;
      return false;
    };
    if (!walk(&r->Root)) { Fail(NodeNotFound, "No further link points at the node."); return false; }
    (*index)++;
    return true;
  }

  // A date is an Int64 value: UTC milliseconds since 1601 (the low 48 bits of the result).
  bool ElleviaRegNode_ReadDateTime(Node* n, const char* name, int64_t* result, const int64_t* defaultValue, bool* defaultUsed)
  {
    return ReadTime(n, name, result, defaultValue, defaultUsed, 1);
  }

  // A file time is the same value in 100 ns units.
  bool ElleviaRegNode_ReadFileTime(Node* n, const char* name, int64_t* result, const int64_t* defaultValue, bool* defaultUsed)
  {
    return ReadTime(n, name, result, defaultValue, defaultUsed, 10000);
  }
}
