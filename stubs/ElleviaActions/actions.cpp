// Stand-in for the native action library ElleviaActions (not available): the catalogue, the action
// object and its binary and text forms (see actions.h).
#include "actions.h"

#include <charconv>
#include <cstdio>
#include <cstring>
#include <ctime>
#include <sstream>

extern const char CatalogueText[];

namespace ElleviaActions
{
  // ---- strings ----

  ustring FromUtf8(const std::string& s)
  {
    ustring r;
    for (size_t i = 0; i < s.size();)
    {
      uint32_t c = (uint8_t)s[i];
      int n = c < 0x80 ? 0 : c < 0xE0 ? 1 : c < 0xF0 ? 2 : 3;
      c = n == 0 ? c : n == 1 ? c & 0x1F : n == 2 ? c & 0x0F : c & 0x07;
      for (int k = 1; k <= n && i + k < s.size(); ++k) c = (c << 6) | ((uint8_t)s[i + k] & 0x3F);
      i += n + 1;
      if (c >= 0x10000) { c -= 0x10000; r += (char16_t)(0xD800 + (c >> 10)); r += (char16_t)(0xDC00 + (c & 0x3FF)); }
      else r += (char16_t)c;
    }
    return r;
  }

  std::string ToUtf8(const ustring& s)
  {
    std::string r;
    for (size_t i = 0; i < s.size(); ++i)
    {
      uint32_t c = s[i];
      if (c >= 0xD800 && c < 0xDC00 && i + 1 < s.size()) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
      if (c < 0x80) r += (char)c;
      else if (c < 0x800) { r += (char)(0xC0 | (c >> 6)); r += (char)(0x80 | (c & 0x3F)); }
      else if (c < 0x10000) { r += (char)(0xE0 | (c >> 12)); r += (char)(0x80 | ((c >> 6) & 0x3F)); r += (char)(0x80 | (c & 0x3F)); }
      else { r += (char)(0xF0 | (c >> 18)); r += (char)(0x80 | ((c >> 12) & 0x3F)); r += (char)(0x80 | ((c >> 6) & 0x3F)); r += (char)(0x80 | (c & 0x3F)); }
    }
    return r;
  }

  static ustring U(const std::string& ascii) { return ustring(ascii.begin(), ascii.end()); }

  // "PLCServer" -> "PLC server", "PanLeft" -> "Pan left".
  static ustring PlainOf(const std::string& name)
  {
    std::vector<std::string> words;
    std::string w;
    for (size_t i = 0; i < name.size(); ++i)
    {
      char c = name[i];
      if (c == '_') { if (!w.empty()) words.push_back(w); w.clear(); continue; }
      bool up = isupper((unsigned char)c);
      bool prevLow = i > 0 && (islower((unsigned char)name[i - 1]) || isdigit((unsigned char)name[i - 1]));
      bool nextLow = i + 1 < name.size() && islower((unsigned char)name[i + 1]);
      bool prevUp = i > 0 && isupper((unsigned char)name[i - 1]);
      if (up && !w.empty() && (prevLow || (prevUp && nextLow))) { words.push_back(w); w.clear(); }
      w += c;
    }
    if (!w.empty()) words.push_back(w);
    std::string r;
    for (auto& x : words)
    {
      bool acronym = x.size() > 1 && isupper((unsigned char)x[0]) && isupper((unsigned char)x[1]);
      if (!acronym) for (auto& c : x) c = (char)tolower((unsigned char)c);
      if (!r.empty()) r += ' ';
      r += x;
    }
    if (!r.empty()) r[0] = (char)toupper((unsigned char)r[0]);
    return U(r);
  }

  // ---- catalogue ----

  struct TCatalogue
  {
    std::vector<TClassDef> Classes;
    std::vector<TActionDef> Actions;
    std::vector<TEnumDef> Enums;

    TCatalogue()
    {
      std::istringstream in(CatalogueText);
      std::string line;
      while (std::getline(in, line))
      {
        std::istringstream ls(line);
        std::string kind;
        ls >> kind;
        if (kind == "C")
        {
          TClassDef c; std::string name;
          ls >> c.Code >> name;
          c.Name = U(name); c.PlainName = PlainOf(name); c.Description = c.PlainName;
          Classes.push_back(c);
        }
        else if (kind == "A")
        {
          TActionDef a; std::string name, p;
          ls >> a.Code >> a.Class >> name;
          a.Name = U(name); a.PlainName = PlainOf(name); a.Description = a.PlainName;
          a.Priority = PriorityDefault; a.Flags = 0;
          while (ls >> p)
          {
            TParamDef d; int type = 0; int flag = 0; char pname[128] = {0};
            if (sscanf(p.c_str(), "%127[^:]:%d:%d", pname, &type, &flag) < 2) continue;
            d.Name = U(pname); d.PlainName = PlainOf(pname); d.Description = d.PlainName;
            d.Type = type; d.Flag = flag; d.Priority = PriorityDefault;
            a.Params.push_back(d);
          }
          Actions.push_back(a);
        }
        else if (kind == "E")
        {
          int32_t flag; std::string v;
          ls >> flag;
          while (ls >> v)
          {
            TEnumDef e; char ename[128] = {0};
            if (sscanf(v.c_str(), "%d:%127s", &e.Value, ename) < 2) continue;
            e.Flag = flag; e.Name = U(ename); e.PlainName = PlainOf(ename);
            Enums.push_back(e);
          }
        }
      }
    }
  };

  static const TCatalogue& Cat()
  {
    static TCatalogue catalogue;
    return catalogue;
  }

  const std::vector<TClassDef>& Classes() { return Cat().Classes; }
  const std::vector<TActionDef>& Actions() { return Cat().Actions; }
  const std::vector<TEnumDef>& EnumValues() { return Cat().Enums; }
  const TActionDef& GenericParams() { return Cat().Actions.front(); }

  const TClassDef* FindClass(int32_t code)
  {
    for (auto& c : Cat().Classes) if (c.Code == code) return &c;
    return nullptr;
  }

  const TActionDef* FindAction(int32_t code)
  {
    if (code == 0) return nullptr;
    for (auto& a : Cat().Actions) if (a.Code == code) return &a;
    return nullptr;
  }

  const TActionDef* FindAction(const ustring& name)
  {
    for (auto& a : Cat().Actions) if (a.Code != 0 && a.Name == name) return &a;
    return nullptr;
  }

  const TParamDef* FindParam(const TActionDef* action, const ustring& name)
  {
    if (action) for (auto& p : action->Params) if (p.Name == name) return &p;
    for (auto& p : GenericParams().Params) if (p.Name == name) return &p;
    return nullptr;
  }

  const TEnumDef* FindEnum(int32_t flag, int32_t value)
  {
    for (auto& e : Cat().Enums) if (e.Flag == flag && e.Value == value) return &e;
    return nullptr;
  }

  const TEnumDef* FindEnum(int32_t flag, const ustring& name)
  {
    for (auto& e : Cat().Enums) if (e.Flag == flag && (e.Name == name || e.PlainName == name)) return &e;
    return nullptr;
  }

  // ---- the action object ----

  static bool IsNumber(int type) { return type >= ptBoolean && type <= ptFloat; }

  // Converts between the number kinds (boolean, 32/64 bit, float); a resource reads as its GUID;
  // other kinds must match.
  static bool Convert(const TValue& in, int type, TValue& out)
  {
    if (in.Type == type) { out = in; return true; }
    if (in.Type == ptResource && type == ptGuid) { out = TValue(); out.Type = ptGuid; out.Id = in.Id; return true; }
    // A whole number given for a media channel is its global number, as the text form reads it.
    if (type == ptMediaChannel && (in.Type == ptNumeric32 || in.Type == ptNumeric64)) { out = TValue(); out.Type = type; out.GlobalNo = (int32_t)in.Int; return true; }
    if (!IsNumber(in.Type) || !IsNumber(type)) return false;
    out = TValue();
    out.Type = type;
    out.Flag = in.Flag;
    double f = in.Type == ptBoolean ? (in.Bool ? 1 : 0) : in.Type == ptFloat ? in.Float : (double)in.Int;
    int64_t i = in.Type == ptBoolean ? (in.Bool ? 1 : 0) : in.Type == ptFloat ? (int64_t)in.Float : in.Int;
    switch (type)
    {
      case ptBoolean: out.Bool = in.Type == ptFloat ? f != 0 : i != 0; break;
      case ptNumeric32: out.Int = (int32_t)i; break;
      case ptNumeric64: out.Int = i; break;
      case ptFloat: out.Float = f; break;
    }
    return true;
  }

  const TParam* TAction::Find(const ustring& name) const
  {
    for (auto& p : Params) if (p.Name == name) return &p;
    return nullptr;
  }

  bool TAction::Remove(const ustring& name)
  {
    for (auto it = Params.begin(); it != Params.end(); ++it)
      if (it->Name == name) { Params.erase(it); return true; }
    return false;
  }

  int TAction::TypeOf(const ustring& name) const
  {
    if (auto p = Find(name)) return p->Value.Type;
    if (auto d = FindParam(Def, name)) return d->Type;
    return ptUnavailable;
  }

  int32_t TAction::FlagOf(const ustring& name) const
  {
    if (auto p = Find(name)) return p->Value.Flag;
    if (auto d = FindParam(Def, name)) return d->Flag;
    return 0;
  }

  bool TAction::Set(const ustring& name, const TValue& value)
  {
    TValue v;
    if (auto d = FindParam(Def, name))
    {
      if (!Convert(value, d->Type, v)) return false;
      if (d->Flag) v.Flag = d->Flag;
    }
    else
    {
      if (value.Type == ptUnavailable || name.empty()) return false;
      v = value;
    }
    for (auto& p : Params) if (p.Name == name) { p.Value = v; return true; }
    Params.push_back(TParam{name, v});
    return true;
  }

  bool TAction::Get(const ustring& name, int type, TValue& out) const
  {
    auto p = Find(name);
    return p && Convert(p->Value, type, out);
  }

  static TValue Val(int type) { TValue v; v.Type = type; return v; }

  bool TAction::SetBool(const ustring& n, bool x) { TValue v = Val(ptBoolean); v.Bool = x; return Set(n, v); }
  bool TAction::SetInt32(const ustring& n, int32_t x) { TValue v = Val(ptNumeric32); v.Int = x; return Set(n, v); }
  bool TAction::SetInt64(const ustring& n, int64_t x) { TValue v = Val(ptNumeric64); v.Int = x; return Set(n, v); }
  bool TAction::SetFloat(const ustring& n, double x) { TValue v = Val(ptFloat); v.Float = x; return Set(n, v); }
  bool TAction::SetString(const ustring& n, const ustring& x) { TValue v = Val(ptString); v.Text = x; return Set(n, v); }
  bool TAction::SetTime(const ustring& n, int64_t x) { TValue v = Val(ptDateTime); v.Int = x; return Set(n, v); }
  bool TAction::SetGuid(const ustring& n, const TGuid& x) { TValue v = Val(ptGuid); v.Id = x; return Set(n, v); }
  bool TAction::SetEventType(const ustring& n, int64_t id, const ustring& s) { TValue v = Val(ptEventType); v.Int = id; v.Text = s; return Set(n, v); }
  bool TAction::SetMediaChannel(const ustring& n, int64_t id, int32_t g, const ustring& s) { TValue v = Val(ptMediaChannel); v.Int = id; v.GlobalNo = g; v.Text = s; return Set(n, v); }
  bool TAction::SetResource(const ustring& n, const TGuid& id, const ustring& s) { TValue v = Val(ptResource); v.Id = id; v.Text = s; return Set(n, v); }
  bool TAction::SetRect(const ustring& n, const TRect& x) { TValue v = Val(ptRect); v.Rect = x; return Set(n, v); }
  bool TAction::SetResults(const ustring& n, const std::vector<TVideoResult>& x) { TValue v = Val(ptVideoResultDataSet); v.Results = x; return Set(n, v); }
  bool TAction::SetEnum(const ustring& n, int32_t x, int32_t flag) { TValue v = Val(ptNumeric32); v.Int = x; v.Flag = flag; return Set(n, v); }

  bool TAction::GetBool(const ustring& n, bool& x) const { TValue v; if (!Get(n, ptBoolean, v)) return false; x = v.Bool; return true; }
  bool TAction::GetInt32(const ustring& n, int32_t& x) const { TValue v; if (!Get(n, ptNumeric32, v)) return false; x = (int32_t)v.Int; return true; }
  bool TAction::GetInt64(const ustring& n, int64_t& x) const { TValue v; if (!Get(n, ptNumeric64, v)) return false; x = v.Int; return true; }
  bool TAction::GetFloat(const ustring& n, double& x) const { TValue v; if (!Get(n, ptFloat, v)) return false; x = v.Float; return true; }
  bool TAction::GetString(const ustring& n, ustring& x) const { TValue v; if (!Get(n, ptString, v)) return false; x = v.Text; return true; }
  bool TAction::GetTime(const ustring& n, int64_t& x) const { TValue v; if (!Get(n, ptDateTime, v)) return false; x = v.Int; return true; }
  bool TAction::GetGuid(const ustring& n, TGuid& x) const { TValue v; if (!Get(n, ptGuid, v)) return false; x = v.Id; return true; }
  bool TAction::GetEventType(const ustring& n, int64_t& id, ustring& s) const { TValue v; if (!Get(n, ptEventType, v)) return false; id = v.Int; s = v.Text; return true; }
  bool TAction::GetMediaChannel(const ustring& n, int64_t& id, int32_t& g, ustring& s) const { TValue v; if (!Get(n, ptMediaChannel, v)) return false; id = v.Int; g = v.GlobalNo; s = v.Text; return true; }
  bool TAction::GetResource(const ustring& n, TGuid& id, ustring& s) const { TValue v; if (!Get(n, ptResource, v)) return false; id = v.Id; s = v.Text; return true; }
  bool TAction::GetRect(const ustring& n, TRect& x) const { TValue v; if (!Get(n, ptRect, v)) return false; x = v.Rect; return true; }
  bool TAction::GetResults(const ustring& n, std::vector<TVideoResult>& x) const { TValue v; if (!Get(n, ptVideoResultDataSet, v)) return false; x = v.Results; return true; }

  TAction* CreateByCode(int32_t code, bool match)
  {
    auto def = FindAction(code);
    return def ? new TAction(def, match) : nullptr;
  }

  TAction* CreateByName(const ustring& name, bool match)
  {
    auto def = FindAction(name);
    return def ? new TAction(def, match) : nullptr;
  }

  // ---- binary form ----

  namespace
  {
    struct TWriter
    {
      std::vector<uint8_t>& Out;
      void Raw(const void* p, size_t n) { Out.insert(Out.end(), (const uint8_t*)p, (const uint8_t*)p + n); }
      template <class T> void Num(T v) { uint8_t b[sizeof(T)]; for (size_t i = 0; i < sizeof(T); ++i) b[i] = (uint8_t)((uint64_t)v >> (8 * i)); Raw(b, sizeof(T)); }
      void Dbl(double v) { uint64_t u; memcpy(&u, &v, 8); Num(u); }
      void Str(const ustring& s) { Num((uint32_t)s.size()); for (char16_t c : s) Num((uint16_t)c); }
      void Guid(const TGuid& g) { Num(g.Data1); Num(g.Data2); Num(g.Data3); Raw(g.Data4, 8); }
      void Rect(const TRect& r) { Num(r.Left); Num(r.Top); Num(r.Right); Num(r.Bottom); }
    };

    struct TReader
    {
      const uint8_t* P; size_t N; size_t Pos = 0; bool Ok = true;
      bool Need(size_t n) { if (!Ok || N - Pos < n) Ok = false; return Ok; }
      template <class T> T Num() { if (!Need(sizeof(T))) return 0; uint64_t v = 0; for (size_t i = 0; i < sizeof(T); ++i) v |= (uint64_t)P[Pos + i] << (8 * i); Pos += sizeof(T); return (T)v; }
      double Dbl() { uint64_t u = Num<uint64_t>(); double d; memcpy(&d, &u, 8); return d; }
      ustring Str() { uint32_t n = Num<uint32_t>(); ustring s; if (!Need((size_t)n * 2)) return s; for (uint32_t i = 0; i < n; ++i) s += (char16_t)Num<uint16_t>(); return s; }
      TGuid Guid() { TGuid g = {}; g.Data1 = Num<uint32_t>(); g.Data2 = Num<uint16_t>(); g.Data3 = Num<uint16_t>(); if (Need(8)) { memcpy(g.Data4, P + Pos, 8); Pos += 8; } return g; }
      TRect Rect() { TRect r; r.Left = Num<int16_t>(); r.Top = Num<int16_t>(); r.Right = Num<int16_t>(); r.Bottom = Num<int16_t>(); return r; }
    };
  }

  void WriteBin(const TAction& action, std::vector<uint8_t>& out)
  {
    TWriter w{out};
    w.Raw("GCA", 3);
    w.Num((uint8_t)(action.Match ? 2 : 1));
    w.Num((int32_t)action.Def->Code);
    w.Num((uint16_t)action.Params.size());
    for (auto& p : action.Params)
    {
      const TValue& v = p.Value;
      w.Str(p.Name); w.Num((uint8_t)v.Type); w.Num((int32_t)v.Flag);
      switch (v.Type)
      {
        case ptBoolean: w.Num((uint8_t)v.Bool); break;
        case ptNumeric32: w.Num((int32_t)v.Int); break;
        case ptNumeric64: case ptDateTime: w.Num((int64_t)v.Int); break;
        case ptFloat: w.Dbl(v.Float); break;
        case ptString: w.Str(v.Text); break;
        case ptGuid: w.Guid(v.Id); break;
        case ptEventType: w.Num((int64_t)v.Int); w.Str(v.Text); break;
        case ptMediaChannel: w.Num((int64_t)v.Int); w.Num((int32_t)v.GlobalNo); w.Str(v.Text); break;
        case ptResource: w.Guid(v.Id); w.Str(v.Text); break;
        case ptRect: w.Rect(v.Rect); break;
        case ptVideoResultDataSet:
          w.Num((uint32_t)v.Results.size());
          for (auto& r : v.Results) { w.Rect(r.Rect); w.Num(r.Color); w.Str(r.Text); }
          break;
      }
    }
  }

  TAction* ReadBin(const uint8_t* data, size_t size, size_t* used)
  {
    if (!data || size < 10 || memcmp(data, "GCA", 3) != 0) return nullptr;
    TReader r{data, size, 3};
    uint8_t kind = r.Num<uint8_t>();
    int32_t code = r.Num<int32_t>();
    uint16_t count = r.Num<uint16_t>();
    auto def = FindAction(code);
    if (!def || (kind != 1 && kind != 2)) return nullptr;
    TAction* action = new TAction(def, kind == 2);
    for (uint16_t i = 0; i < count && r.Ok; ++i)
    {
      TParam p;
      p.Name = r.Str();
      TValue& v = p.Value;
      v.Type = r.Num<uint8_t>(); v.Flag = r.Num<int32_t>();
      switch (v.Type)
      {
        case ptBoolean: v.Bool = r.Num<uint8_t>() != 0; break;
        case ptNumeric32: v.Int = r.Num<int32_t>(); break;
        case ptNumeric64: case ptDateTime: v.Int = r.Num<int64_t>(); break;
        case ptFloat: v.Float = r.Dbl(); break;
        case ptString: v.Text = r.Str(); break;
        case ptGuid: v.Id = r.Guid(); break;
        case ptEventType: v.Int = r.Num<int64_t>(); v.Text = r.Str(); break;
        case ptMediaChannel: v.Int = r.Num<int64_t>(); v.GlobalNo = r.Num<int32_t>(); v.Text = r.Str(); break;
        case ptResource: v.Id = r.Guid(); v.Text = r.Str(); break;
        case ptRect: v.Rect = r.Rect(); break;
        case ptVideoResultDataSet:
        {
          uint32_t n = r.Num<uint32_t>();
          for (uint32_t k = 0; k < n && r.Ok; ++k) { TVideoResult e; e.Rect = r.Rect(); e.Color = r.Num<uint32_t>(); e.Text = r.Str(); v.Results.push_back(e); }
          break;
        }
        default: r.Ok = false;
      }
      if (r.Ok) action->Params.push_back(p);
    }
    if (!r.Ok) { delete action; return nullptr; }
    if (used) *used = r.Pos;
    return action;
  }

  // ---- text form ----

  // PLC time <-> calendar. Days from civil, after H. Hinnant's public-domain algorithms.
  static int64_t DaysFromCivil(int64_t y, unsigned m, unsigned d)
  {
    y -= m <= 2;
    int64_t era = (y >= 0 ? y : y - 399) / 400;
    unsigned yoe = (unsigned)(y - era * 400);
    unsigned doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1;
    unsigned doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    return era * 146097 + (int64_t)doe - 719468;
  }

  static void CivilFromDays(int64_t z, int64_t& y, unsigned& m, unsigned& d)
  {
    z += 719468;
    int64_t era = (z >= 0 ? z : z - 146096) / 146097;
    unsigned doe = (unsigned)(z - era * 146097);
    unsigned yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
    y = (int64_t)yoe + era * 400;
    unsigned doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
    unsigned mp = (5 * doy + 2) / 153;
    d = doy - (153 * mp + 2) / 5 + 1;
    m = mp + (mp < 10 ? 3 : -9);
    y += m <= 2;
  }

  static const int64_t Ms1601To1970 = 11644473600000LL;

  static std::string TimeText(int64_t plc)
  {
    int64_t utc = plc & ((1LL << 48) - 1);
    int64_t bias = plc >> 48;
    int64_t local = utc - bias * 60000 - Ms1601To1970;
    int64_t days = local >= 0 ? local / 86400000 : -((-local + 86399999) / 86400000);
    int64_t msOfDay = local - days * 86400000;
    int64_t y; unsigned m, d;
    CivilFromDays(days, y, m, d);
    char buf[64];
    int n = snprintf(buf, sizeof buf, "%04lld-%02u-%02u %02d:%02d:%02d", (long long)y, m, d,
                     (int)(msOfDay / 3600000), (int)(msOfDay / 60000 % 60), (int)(msOfDay / 1000 % 60));
    if (msOfDay % 1000) n += snprintf(buf + n, sizeof buf - n, ".%03d", (int)(msOfDay % 1000));
    int64_t off = -bias;
    snprintf(buf + n, sizeof buf - n, "%c%02d:%02d", off < 0 ? '-' : '+', (int)(llabs(off) / 60), (int)(llabs(off) % 60));
    return buf;
  }

  static bool ParseTime(const std::string& s, int64_t& plc)
  {
    int y, mo, d, h = 0, mi = 0, sec = 0, n = 0;
    if (sscanf(s.c_str(), "%d-%d-%d%n", &y, &mo, &d, &n) < 3) return false;
    size_t p = n;
    int ms = 0;
    if (p < s.size() && (s[p] == ' ' || s[p] == 'T'))
    {
      int k = 0;
      if (sscanf(s.c_str() + p + 1, "%d:%d%n", &h, &mi, &k) < 2) return false;
      p += 1 + k;
      if (p < s.size() && s[p] == ':') { if (sscanf(s.c_str() + p + 1, "%d%n", &sec, &k) < 1) return false; p += 1 + k; }
      if (p < s.size() && s[p] == '.')
      {
        int digits = 0; ++p;
        while (p < s.size() && isdigit((unsigned char)s[p])) { if (digits < 3) { ms = ms * 10 + (s[p] - '0'); ++digits; } ++p; }
        while (digits++ < 3) ms *= 10;
      }
    }
    while (p < s.size() && s[p] == ' ') ++p;
    int64_t localMs = (DaysFromCivil(y, mo, d) * 86400 + h * 3600 + mi * 60 + sec) * 1000LL + ms;
    int64_t offMin;
    if (p < s.size() && (s[p] == 'Z' || s[p] == 'z')) { offMin = 0; ++p; }
    else if (p < s.size() && (s[p] == '+' || s[p] == '-'))
    {
      int oh = 0, om = 0;
      if (sscanf(s.c_str() + p + 1, "%d:%d", &oh, &om) < 1) return false;
      offMin = (s[p] == '-' ? -1 : 1) * (oh * 60 + om);
      p = s.size();
    }
    else
    {
      // No offset: the machine's local time.
      struct tm t = {};
      t.tm_year = y - 1900; t.tm_mon = mo - 1; t.tm_mday = d; t.tm_hour = h; t.tm_min = mi; t.tm_sec = sec; t.tm_isdst = -1;
      time_t tt = mktime(&t);
      struct tm lt;
      localtime_r(&tt, &lt);
      offMin = lt.tm_gmtoff / 60;
    }
    if (p < s.size()) return false;
    int64_t utc = localMs - offMin * 60000 + Ms1601To1970;
    plc = (utc & ((1LL << 48) - 1)) | ((int64_t)(-offMin) << 48);
    return true;
  }

  static std::string GuidText(const TGuid& g)
  {
    char b[40];
    snprintf(b, sizeof b, "%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X", g.Data1, g.Data2, g.Data3,
             g.Data4[0], g.Data4[1], g.Data4[2], g.Data4[3], g.Data4[4], g.Data4[5], g.Data4[6], g.Data4[7]);
    return b;
  }

  static bool ParseGuid(std::string s, TGuid& g)
  {
    std::string hex;
    for (char c : s) if (c != '{' && c != '}' && c != '-' && c != '"' && c != ' ') hex += c;
    if (hex.size() != 32) return false;
    for (char c : hex) if (!isxdigit((unsigned char)c)) return false;
    auto h = [&](size_t pos, size_t len) { return (uint32_t)strtoul(hex.substr(pos, len).c_str(), nullptr, 16); };
    g.Data1 = h(0, 8); g.Data2 = (uint16_t)h(8, 4); g.Data3 = (uint16_t)h(12, 4);
    for (int i = 0; i < 8; ++i) g.Data4[i] = (uint8_t)h(16 + 2 * i, 2);
    return true;
  }

  static std::string Quote(const ustring& s)
  {
    std::string r = "\"";
    for (char c : ToUtf8(s)) { if (c == '"' || c == '\\') r += '\\'; r += c; }
    return r + "\"";
  }

  static std::string FloatText(double v)
  {
    char b[64];
    auto res = std::to_chars(b, b + sizeof b, v);
    return std::string(b, res.ptr);
  }

  static std::string ValueText(const TValue& v, bool plain)
  {
    switch (v.Type)
    {
      case ptBoolean: return v.Bool ? "true" : "false";
      case ptNumeric32:
        if (plain && v.Flag >= FlagEnum)
          if (auto e = FindEnum(v.Flag, (int32_t)v.Int)) return ToUtf8(e->Name);
        return std::to_string((int32_t)v.Int);
      case ptNumeric64: return std::to_string(v.Int);
      case ptFloat: return FloatText(v.Float);
      case ptString: return Quote(v.Text);
      case ptDateTime: return TimeText(v.Int);
      case ptGuid: return GuidText(v.Id);
      case ptEventType: return v.Text.empty() ? std::to_string(v.Int) : std::to_string(v.Int) + " " + Quote(v.Text);
      case ptMediaChannel:
        if (v.Text.empty() && v.Int == 0) return std::to_string(v.GlobalNo);
        return std::to_string(v.GlobalNo) + " " + Quote(v.Text) + " " + std::to_string(v.Int);
      case ptResource: return GuidText(v.Id) + (v.Text.empty() ? "" : " " + Quote(v.Text));
      case ptRect:
      {
        char b[64];
        const TRect& r = v.Rect;
        if (r.Left >= 0 && r.Top >= 0 && r.Right >= 0 && r.Bottom >= 0)
          snprintf(b, sizeof b, "%06d%06d%06d%06d", r.Left, r.Top, r.Right, r.Bottom);
        else
          snprintf(b, sizeof b, "(%d %d %d %d)", r.Left, r.Top, r.Right, r.Bottom);
        return b;
      }
      case ptVideoResultDataSet:
      {
        std::string s = "[";
        for (size_t i = 0; i < v.Results.size(); ++i)
        {
          const TVideoResult& e = v.Results[i];
          char b[96];
          snprintf(b, sizeof b, "%d %d %d %d %u ", e.Rect.Left, e.Rect.Top, e.Rect.Right, e.Rect.Bottom, e.Color);
          s += (i ? ";" : "") + std::string(b) + Quote(e.Text);
        }
        return s + "]";
      }
    }
    return "";
  }

  ustring WriteText(const TAction& action, bool plain)
  {
    std::string s = action.Match ? "@ " : "";
    s += ToUtf8(action.Def->Name) + "(";
    for (size_t i = 0; i < action.Params.size(); ++i)
    {
      if (i) s += ",";
      s += ToUtf8(action.Params[i].Name) + "=" + ValueText(action.Params[i].Value, plain);
    }
    return FromUtf8(s + ")");
  }

  namespace
  {
    std::string Trim(const std::string& s)
    {
      size_t a = s.find_first_not_of(" \t\r\n"), b = s.find_last_not_of(" \t\r\n");
      return a == std::string::npos ? "" : s.substr(a, b - a + 1);
    }

    // Splits at sep outside quotes and brackets.
    std::vector<std::string> Split(const std::string& s, char sep)
    {
      std::vector<std::string> parts;
      std::string cur;
      int depth = 0; bool quoted = false;
      for (size_t i = 0; i < s.size(); ++i)
      {
        char c = s[i];
        if (quoted) { cur += c; if (c == '\\' && i + 1 < s.size()) cur += s[++i]; else if (c == '"') quoted = false; continue; }
        if (c == '"') quoted = true;
        else if (c == '(' || c == '[') ++depth;
        else if (c == ')' || c == ']') --depth;
        else if (c == sep && depth == 0) { parts.push_back(cur); cur.clear(); continue; }
        cur += c;
      }
      parts.push_back(cur);
      return parts;
    }

    // Items of a composite value: quoted strings (unescaped, flagged) and bare words.
    struct TItem { std::string Text; bool Quoted; };
    bool Items(const std::string& s, std::vector<TItem>& items)
    {
      for (size_t i = 0; i < s.size();)
      {
        if (isspace((unsigned char)s[i])) { ++i; continue; }
        TItem it{"", s[i] == '"'};
        if (it.Quoted)
        {
          for (++i; i < s.size() && s[i] != '"'; ++i) { if (s[i] == '\\' && i + 1 < s.size()) ++i; it.Text += s[i]; }
          if (i >= s.size()) return false;
          ++i;
        }
        else while (i < s.size() && !isspace((unsigned char)s[i])) it.Text += s[i++];
        items.push_back(it);
      }
      return true;
    }

    bool ParseInt(const std::string& s, int64_t& v)
    {
      std::string t = Trim(s);
      if (!t.empty() && t[0] == '+') t = t.substr(1);
      int base = 10;
      size_t start = 0;
      bool neg = !t.empty() && t[0] == '-';
      if (t.size() > (size_t)(2 + neg) && t[neg] == '0' && (t[neg + 1] == 'x' || t[neg + 1] == 'X')) { base = 16; start = neg + 2; }
      uint64_t u;
      auto res = std::from_chars(t.data() + (base == 16 ? start : neg), t.data() + t.size(), u, base);
      if (t.empty() || res.ec != std::errc() || res.ptr != t.data() + t.size()) return false;
      v = neg ? -(int64_t)u : (int64_t)u;
      return true;
    }

    bool ParseFloat(const std::string& s, double& v)
    {
      std::string t = Trim(s);
      if (!t.empty() && t[0] == '+') t = t.substr(1);
      auto res = std::from_chars(t.data(), t.data() + t.size(), v);
      return !t.empty() && res.ec == std::errc() && res.ptr == t.data() + t.size();
    }

    bool ParseRect(std::string s, TRect& r)
    {
      s = Trim(s);
      int v[4];
      if (s.size() == 24 && s.find_first_not_of("0123456789") == std::string::npos)
      {
        for (int i = 0; i < 4; ++i) v[i] = atoi(s.substr(6 * i, 6).c_str());
      }
      else
      {
        for (char& c : s) if (c == '(' || c == ')' || c == ',' || c == ';') c = ' ';
        char rest[2];
        if (sscanf(s.c_str(), "%d %d %d %d %1s", &v[0], &v[1], &v[2], &v[3], rest) != 4) return false;
      }
      for (int x : v) if (x < -32768 || x > 32767) return false;
      r.Left = (int16_t)v[0]; r.Top = (int16_t)v[1]; r.Right = (int16_t)v[2]; r.Bottom = (int16_t)v[3];
      return true;
    }
  }

  static bool ParseValue(const std::string& raw, int type, int32_t flag, TValue& v)
  {
    std::string s = Trim(raw);
    v = TValue();
    v.Type = type; v.Flag = flag;
    std::vector<TItem> items;
    switch (type)
    {
      case ptBoolean:
      {
        std::string l; for (char c : s) l += (char)tolower((unsigned char)c);
        if (l == "true" || l == "1") v.Bool = true;
        else if (l == "false" || l == "0") v.Bool = false;
        else return false;
        return true;
      }
      case ptNumeric32:
      case ptNumeric64:
        if (ParseInt(s, v.Int)) { if (type == ptNumeric32) v.Int = (int32_t)v.Int; return true; }
        if (flag >= FlagEnum)
        {
          std::vector<TItem> it;
          std::string name = s;
          if (Items(s, it) && it.size() == 1) name = it[0].Text;
          if (auto e = FindEnum(flag, FromUtf8(name))) { v.Int = e->Value; return true; }
        }
        return false;
      case ptFloat: return ParseFloat(s, v.Float);
      case ptString:
        if (s.size() >= 2 && s.front() == '"' && s.back() == '"' && Items(s, items) && items.size() == 1) v.Text = FromUtf8(items[0].Text);
        else v.Text = FromUtf8(s);
        return true;
      case ptDateTime:
        if (s.size() >= 2 && s.front() == '"' && s.back() == '"') s = s.substr(1, s.size() - 2);
        return ParseTime(s, v.Int);
      case ptGuid: return ParseGuid(s, v.Id);
      case ptEventType:
      case ptMediaChannel:
      case ptResource:
      {
        if (!Items(s, items)) return false;
        bool structured = !items.empty();
        int numbers = 0;
        for (size_t i = 0; i < items.size() && structured; ++i)
        {
          int64_t n;
          if (items[i].Quoted) v.Text = FromUtf8(items[i].Text);
          else if (type == ptResource && i == 0 && ParseGuid(items[i].Text, v.Id)) {}
          else if (type != ptResource && ParseInt(items[i].Text, n))
          {
            if (type == ptEventType && numbers == 0) v.Int = n;
            else if (type == ptMediaChannel && numbers == 0) v.GlobalNo = (int32_t)n;
            else if (type == ptMediaChannel && numbers == 1) v.Int = n;
            else structured = false;
            ++numbers;
          }
          else structured = false;
        }
        if (!structured) { v.Text = FromUtf8(s); v.Int = 0; v.GlobalNo = 0; v.Id = TGuid(); }
        return true;
      }
      case ptRect: return ParseRect(s, v.Rect);
      case ptVideoResultDataSet:
      {
        if (s.size() < 2 || s.front() != '[' || s.back() != ']') return false;
        std::string inner = Trim(s.substr(1, s.size() - 2));
        if (inner.empty()) return true;
        for (auto& part : Split(inner, ';'))
        {
          std::vector<TItem> it;
          if (!Items(part, it) || it.size() != 6 || !it[5].Quoted) return false;
          int64_t n[5];
          for (int i = 0; i < 5; ++i) if (it[i].Quoted || !ParseInt(it[i].Text, n[i])) return false;
          TVideoResult e;
          e.Rect = TRect{(int16_t)n[0], (int16_t)n[1], (int16_t)n[2], (int16_t)n[3]};
          e.Color = (uint32_t)n[4];
          e.Text = FromUtf8(it[5].Text);
          v.Results.push_back(e);
        }
        return true;
      }
    }
    return false;
  }

  // The type of a value of an undeclared parameter, taken from its form.
  static int GuessType(const std::string& raw)
  {
    std::string s = Trim(raw);
    int64_t i; double f; TGuid g;
    if (s == "true" || s == "false") return ptBoolean;
    if (ParseInt(s, i)) return i == (int32_t)i ? ptNumeric32 : ptNumeric64;
    if (ParseFloat(s, f)) return ptFloat;
    if (ParseGuid(s, g) && s.find('-') != std::string::npos) return ptGuid;
    return ptString;
  }

  TAction* ReadText(const ustring& text)
  {
    std::string s = Trim(ToUtf8(text));
    bool match = false;
    size_t open = s.find('(');
    size_t at = s.find('@');
    if (at != std::string::npos && at < open) { s = Trim(s.substr(at + 1)); match = true; }
    else if (!s.empty() && (s[0] == '?' || s[0] == '!')) s = Trim(s.substr(1));
    open = s.find('(');
    if (open == std::string::npos || s.back() != ')') return nullptr;
    auto def = FindAction(FromUtf8(Trim(s.substr(0, open))));
    if (!def) return nullptr;
    TAction* action = new TAction(def, match);
    std::string body = s.substr(open + 1, s.size() - open - 2);
    if (!Trim(body).empty())
    {
      // A part that does not start with "Name=" belongs to the value before it: an unquoted
      // string may hold commas.
      std::vector<std::string> parts;
      for (auto& part : Split(body, ','))
      {
        size_t eq = part.find('=');
        std::string name = Trim(part.substr(0, eq == std::string::npos ? 0 : eq));
        bool named = eq != std::string::npos && !name.empty() && name.find_first_not_of(
          "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789_") == std::string::npos;
        if (!named && !parts.empty()) parts.back() += "," + part;
        else parts.push_back(part);
      }
      for (auto& part : parts)
      {
        size_t eq = part.find('=');
        std::string name = Trim(part.substr(0, eq));
        if (eq == std::string::npos || name.empty()) { delete action; return nullptr; }
        std::string raw = part.substr(eq + 1);
        auto pd = FindParam(def, FromUtf8(name));
        TValue v;
        if (!ParseValue(raw, pd ? pd->Type : GuessType(raw), pd ? pd->Flag : 0, v) || !action->Set(FromUtf8(name), v))
        {
          delete action;
          return nullptr;
        }
      }
    }
    return action;
  }
}
