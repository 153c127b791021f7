// Stand-in for the native client library ElleviaDBI (not available): live streams, SQL data sets
// and packets over the recorded events and pictures, the device browser, IPC filter lists and the
// metadata and concurrent searches over the recorded pictures.
#include "dbi.h"

#include <algorithm>
#include <deque>
#include <sstream>

using namespace dbi;

struct TDescriptor { int32_t EmulationLevel, MediaMask; int64_t Reserved, Channel; };
struct TStreamParameter { int64_t Width, Height, Quality; int32_t FrameDistance; };
struct TStreamData
{
  int64_t StructSize;
  int32_t TaskMode, NotificationKind;
  int64_t Channel, BlockCounter, MediaId, TimeUtcMs;
  int32_t MediaClass, Width, Height;
  uint32_t DataSize;
  void* Data;
};
struct TFieldDef { int32_t Index, Width; char16_t Name[64]; };
struct TDeviceInfo { char16_t Name[64], Address[64], Type[64], Serial[64]; };
struct TCachedFilter { int32_t DataClass; int64_t ScanStartUtcMs, Channel, CacheSize; };

namespace
{
  Server* TargetOf(Connection* c)
  {
    if (c && c->Target) return c->Target;
    Fail(5, "The connection is not connected.");
    return nullptr;
  }

  const Picture* LastPicture(Server* s, int64_t channel)
  {
    const Picture* last = nullptr;
    for (auto& p : s->Pictures) if (p.Channel == channel) last = &p;
    return last;
  }

  std::vector<std::string> Words(const std::string& text)
  {
    // Words, quoted strings and the operators = <> < > <= >= , * as tokens.
    std::vector<std::string> words;
    for (size_t i = 0; i < text.size();)
    {
      char c = text[i];
      if (isspace((unsigned char)c)) { i++; continue; }
      if (c == '\'' || c == '"')
      {
        size_t end = text.find(c, i + 1);
        if (end == std::string::npos) end = text.size();
        words.push_back(text.substr(i, end - i + 1));
        i = end + 1;
      }
      else if (strchr("=<>,*", c))
      {
        size_t n = (c == '<' || c == '>') && i + 1 < text.size() && strchr("=>", text[i + 1]) ? 2 : 1;
        words.push_back(text.substr(i, n));
        i += n;
      }
      else
      {
        size_t start = i;
        while (i < text.size() && !isspace((unsigned char)text[i]) && !strchr("=<>,*'\"", text[i])) i++;
        words.push_back(text.substr(start, i - start));
      }
    }
    return words;
  }
}

// A query: its columns and the rows it selected (every cell as text; numbers and times as decimal).
struct DataSet
{
  Connection* Owner;
  ustring Statement;
  std::vector<std::string> Columns;
  std::vector<std::vector<std::string>> Rows;
  bool Open = false;
  size_t Cursor = 0;
  std::vector<TFieldDef> Fields;
};

struct DataPacket
{
  Connection* Owner;
  DataSet* Source = nullptr;
  std::vector<std::string> Columns;
  std::vector<std::vector<std::string>> Rows;
  bool Fetched = false, Eof = false;
};

namespace
{
  std::string Text(int64_t v) { return std::to_string(v); }

  // The tables: Events (one row per event that an action started), Samples (one per picture fed
  // to a channel; Sampledata holds its bytes) and EventData (no additional event data is recorded).
  bool Table(Server* s, const std::string& name, std::vector<std::string>& columns, std::vector<std::vector<std::string>>& rows)
  {
    auto list = [](const std::vector<int64_t>& ids) {
      std::string text;
      for (size_t i = 0; i < ids.size(); i++) text += (i ? "," : "") + Text(ids[i]);
      return text;
    };
    if (Lower(name) == "events")
    {
      columns = { "EventID", "EventTypeID", "EventName", "StartTime", "StopTime", "MediaChannels" };
      for (auto& e : s->Events)
        rows.push_back({ Text(e.Id), Text(e.TypeId), e.Name, Text(e.StartUtcMs), Text(e.StopUtcMs), list(e.Channels) });
      return true;
    }
    if (Lower(name) == "samples")
    {
      columns = { "SampleID", "ChannelID", "Time", "MediaClass", "Sampledata", "EventIDs", "Backlink" };
      for (auto& p : s->Pictures)
      {
        std::vector<int64_t> events;
        for (auto& e : s->Events)
          if (std::find(e.Channels.begin(), e.Channels.end(), p.Channel) != e.Channels.end() && e.StartUtcMs <= p.TimeUtcMs && (!e.StopUtcMs || p.TimeUtcMs <= e.StopUtcMs))
            events.push_back(e.Id);
        rows.push_back({ Text(p.Id), Text(p.Channel), Text(p.TimeUtcMs), "0", std::string(p.Data.begin(), p.Data.end()), list(events), "0" });
      }
      return true;
    }
    if (Lower(name) == "eventdata")
    {
      columns = { "EventDataID", "EventID", "EventData" };
      return true;
    }
    Fail(10, "Unknown table: " + name);
    return false;
  }

  // "yyyy/MM/dd HH:mm:ss,fff" (UTC) as milliseconds since 1601.
  bool ParseTime(const std::string& text, int64_t& ms)
  {
    int y, mo, d, h = 0, mi = 0, sec = 0, f = 0;
    if (sscanf(text.c_str(), "%d/%d/%d %d:%d:%d,%d", &y, &mo, &d, &h, &mi, &sec, &f) < 3) return false;
    y -= mo <= 2;
    int64_t era = (y >= 0 ? y : y - 399) / 400, yoe = y - era * 400;
    int64_t doy = (153 * (mo + (mo > 2 ? -3 : 9)) + 2) / 5 + d - 1, doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    int64_t days = era * 146097 + doe - 719468;   // days since 1970-01-01
    ms = ((days * 86400 + h * 3600 + mi * 60 + sec) * 1000 + f) + 11644473600000LL;
    return true;
  }

  int Column(const std::vector<std::string>& columns, std::string name)
  {
    if (Lower(name.substr(0, 4)) == "utc(" && name.back() == ')') name = name.substr(4, name.size() - 5);
    size_t dot = name.find('.');
    if (dot != std::string::npos) name = name.substr(dot + 1);
    for (size_t i = 0; i < columns.size(); i++) if (Lower(columns[i]) == Lower(name)) return (int)i;
    return -1;
  }

  bool Compare(const std::string& cell, const std::string& op, std::string value)
  {
    if (value.size() >= 2 && (value[0] == '\'' || value[0] == '"')) value = value.substr(1, value.size() - 2);
    int64_t time;
    if (value.find('/') != std::string::npos && ParseTime(value, time)) value = std::to_string(time);
    char* end = nullptr;
    long long a = strtoll(cell.c_str(), &end, 10);
    bool numeric = !cell.empty() && !*end;
    long long b = strtoll(value.c_str(), &end, 10);
    numeric = numeric && !value.empty() && !*end;
    int c = numeric ? (a < b ? -1 : a > b) : Lower(cell).compare(Lower(value));
    c = c < 0 ? -1 : c > 0;
    if (op == "=") return c == 0;
    if (op == "<>") return c != 0;
    if (op == "<") return c < 0;
    if (op == ">") return c > 0;
    if (op == "<=") return c <= 0;
    return c >= 0;
  }

  // select <* | columns> from <table> [where|with <column> <op> <value> [and ...]] [order by <column> [asc|desc]]
  // (a column may be written UTC(column); a time value "yyyy/MM/dd HH:mm:ss,fff")
  bool Run(DataSet* d)
  {
    Server* s = TargetOf(d->Owner);
    if (!s) return false;
    std::vector<std::string> w = Words(Narrow(d->Statement));
    size_t from = 0;
    while (from < w.size() && Lower(w[from]) != "from") from++;
    if (w.empty() || Lower(w[0]) != "select" || from + 1 >= w.size()) { Fail(11, "Not a query: " + Narrow(d->Statement)); return false; }
    std::vector<std::string> columns;
    std::vector<std::vector<std::string>> rows;
    if (!Table(s, w[from + 1], columns, rows)) return false;
    size_t i = from + 2;
    if (i < w.size() && (Lower(w[i]) == "where" || Lower(w[i]) == "with"))
    {
      for (i++; i + 2 < w.size(); )
      {
        int col = Column(columns, w[i]);
        if (col < 0) { Fail(11, "Unknown column: " + w[i]); return false; }
        std::string op = w[i + 1], value = w[i + 2];
        std::vector<std::vector<std::string>> kept;
        for (auto& r : rows) if (Compare(r[col], op, value)) kept.push_back(r);
        rows.swap(kept);
        i += 3;
        if (i < w.size() && Lower(w[i]) == "and") i++;
        else break;
      }
    }
    if (i + 2 < w.size() && Lower(w[i]) == "order" && Lower(w[i + 1]) == "by")
    {
      int col = Column(columns, w[i + 2]);
      bool descending = i + 3 < w.size() && Lower(w[i + 3]) == "desc";
      if (col < 0) { Fail(11, "Unknown column: " + w[i + 2]); return false; }
      std::stable_sort(rows.begin(), rows.end(), [&](const std::vector<std::string>& a, const std::vector<std::string>& b) {
        return descending ? Compare(a[col], ">", b[col]) : Compare(a[col], "<", b[col]);
      });
    }
    std::vector<int> picked;
    if (w[1] == "*") for (size_t k = 0; k < columns.size(); k++) picked.push_back((int)k);
    else
      for (size_t k = 1; k < from; k++)
      {
        if (w[k] == ",") continue;
        int col = Column(columns, w[k]);
        if (col < 0) { Fail(11, "Unknown column: " + w[k]); return false; }
        picked.push_back(col);
      }
    d->Columns.clear();
    d->Fields.clear();
    for (int col : picked)
    {
      d->Columns.push_back(columns[col]);
      TFieldDef f{ (int32_t)d->Fields.size(), 0, {} };
      CopyW(f.Name, 64, Widen(columns[col]));
      d->Fields.push_back(f);
    }
    d->Rows.clear();
    for (auto& r : rows)
    {
      std::vector<std::string> out;
      for (int col : picked) out.push_back(r[col]);
      d->Rows.push_back(out);
    }
    d->Cursor = 0;
    d->Open = true;
    return true;
  }

  const std::string* Cell(DataPacket* p, int32_t row, int32_t field)
  {
    if (row < 0 || (size_t)row >= p->Rows.size() || field < 0 || (size_t)field >= p->Rows[row].size())
    {
      Fail(12, "No such row or field in the packet.");
      return nullptr;
    }
    return &p->Rows[row][field];
  }
}

struct LiveStream
{
  Connection* Owner;
  int64_t Channel = 0;
  bool Open = false, Running = false;
  int32_t Pending = 0;          // the deliveries that wait to be taken
  std::deque<TStreamData> Queue;
  int64_t Blocks = 0;
  int64_t Width = 0, Height = 0;
};

namespace
{
  // ElleviaLiveStreamNotificationKind
  enum { lsnNoChanges, lsnStreamTaskEnabled, lsnStreamTaskDisabled };

  void Queue(LiveStream* l, int kind, bool picture)
  {
    TStreamData d{};
    d.StructSize = sizeof(TStreamData);
    d.TaskMode = 1;
    d.NotificationKind = kind;
    d.Channel = l->Channel;
    d.BlockCounter = ++l->Blocks;
    if (picture)
    {
      // The newest picture of the channel, stamped with the time it is handed out.
      Server* s = l->Owner->Target;
      const Picture* last = s ? LastPicture(s, l->Channel) : nullptr;
      d.MediaId = last ? last->Id : 0;
      d.TimeUtcMs = NowUtcMs();
      d.MediaClass = 3;   // live video
      d.Width = (int32_t)l->Width;
      d.Height = (int32_t)l->Height;
      d.DataSize = last ? (uint32_t)last->Data.size() : 0;
      d.Data = malloc(d.DataSize + 1);
      if (last && d.DataSize) memcpy(d.Data, last->Data.data(), d.DataSize);
    }
    l->Queue.push_back(d);
    l->Pending = (int32_t)l->Queue.size();
  }
}

struct Browser { void (*Callback)(void*, const TDeviceInfo*, bool); void* Instance; std::vector<std::string> Seen; };
struct IpcList { Connection* Owner; char16_t Separator; std::vector<IpcCamera> Cameras; };
struct Search { std::deque<std::pair<uint32_t, Picture>> Results; uint32_t Items = 0; };

namespace
{
  std::vector<Browser*> Browsers;

  std::string MacKey(const std::string& mac)
  {
    std::string key;
    for (char c : mac) if (isxdigit((unsigned char)c)) key.push_back((char)tolower(c));
    return key;
  }

  void Collect(Server* s, Search* search, uint32_t item, const std::vector<int64_t>& channels, int64_t from, int64_t to, size_t max)
  {
    for (auto& p : s->Pictures)
      if (std::find(channels.begin(), channels.end(), p.Channel) != channels.end() && p.TimeUtcMs >= from && p.TimeUtcMs <= to)
        search->Results.push_back({ item, p });
    std::stable_sort(search->Results.begin(), search->Results.end(), [](const std::pair<uint32_t, Picture>& a, const std::pair<uint32_t, Picture>& b) {
      return a.second.TimeUtcMs < b.second.TimeUtcMs;
    });
    if (max && search->Results.size() > max) search->Results.resize(max);
  }

  bool Next(Search* search, uint32_t* item, int64_t* channel, int64_t* id, int64_t* time)
  {
    if (search->Results.empty()) { Fail(13, "No result is left."); return false; }
    auto r = search->Results.front();
    search->Results.pop_front();
    if (item) *item = r.first;
    *channel = r.second.Channel;
    if (id) *id = r.second.Id;
    *time = r.second.TimeUtcMs;
    return true;
  }
}

extern "C"
{
  LiveStream* ElleviaLiveStream_Create(Connection* c)
  {
    if (!TargetOf(c)) return nullptr;
    LiveStream* l = new LiveStream();
    l->Owner = c;
    return l;
  }

  void ElleviaLiveStream_Destroy(LiveStream* l)
  {
    for (auto& d : l->Queue) free(d.Data);
    delete l;
  }

  bool ElleviaLiveStream_Open(LiveStream* l, const TDescriptor* descriptor, int32_t, void** notification, int32_t* taskMode, const TStreamParameter* parameter)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(l->Owner);
    if (!s) return false;
    if (!s->FindChannel(descriptor->Channel)) { Fail(2, "Unknown media channel."); return false; }
    l->Channel = descriptor->Channel;
    l->Width = parameter ? parameter->Width : 0;
    l->Height = parameter ? parameter->Height : 0;
    l->Open = true;
    *notification = &l->Pending;
    *taskMode = 1;
    return true;
  }

  bool ElleviaLiveStream_Start(LiveStream* l)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (!l->Open) { Fail(14, "The stream is not open."); return false; }
    l->Running = true;
    Queue(l, lsnStreamTaskEnabled, false);
    return true;
  }

  bool ElleviaLiveStream_Stop(LiveStream* l)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (!l->Open) { Fail(14, "The stream is not open."); return false; }
    l->Running = false;
    Queue(l, lsnStreamTaskDisabled, false);
    return true;
  }

  bool ElleviaLiveStream_RestartStream(LiveStream* l) { return ElleviaLiveStream_Stop(l) && ElleviaLiveStream_Start(l); }

  bool ElleviaLiveStream_Close(LiveStream* l, bool)
  {
    std::lock_guard<std::mutex> lock(Lock());
    l->Open = l->Running = false;
    return true;
  }

  bool ElleviaLiveStream_PeekPicture(LiveStream* l)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (!l->Open) { Fail(14, "The stream is not open."); return false; }
    Queue(l, lsnNoChanges, true);
    return true;
  }

  // A running stream hands out a picture whenever nothing else waits.
  bool ElleviaLiveStream_GetData(LiveStream* l, TStreamData* data)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (l->Queue.empty() && l->Running) Queue(l, lsnNoChanges, true);
    if (l->Queue.empty()) { Fail(15, "No data waits."); return false; }
    *data = l->Queue.front();
    l->Queue.pop_front();
    l->Pending = (int32_t)l->Queue.size();
    return true;
  }

  bool ElleviaLiveStream_DoneData(LiveStream*, TStreamData* data, bool release, int32_t, uint32_t)
  {
    if (release) { free(data->Data); data->Data = nullptr; }
    return true;
  }

  bool ElleviaLiveStream_SendSynchDSPCommand(LiveStream*, const void*, uint32_t, void**, uint32_t*)
  {
    Fail(16, "The stand-in has no DSP.");
    return false;
  }

  DataSet* ElleviaDataSet_Create(Connection* c)
  {
    if (!TargetOf(c)) return nullptr;
    DataSet* d = new DataSet();
    d->Owner = c;
    return d;
  }

  void ElleviaDataSet_Destroy(DataSet* d) { delete d; }

  bool ElleviaDataSet_SetSQLStatementW(DataSet* d, const char16_t* sql) { d->Statement = FromW(sql); return true; }

  bool ElleviaDataSet_Open(DataSet* d, int32_t)
  {
    std::lock_guard<std::mutex> lock(Lock());
    return Run(d);
  }

  bool ElleviaDataSet_OpenSqlW(DataSet* d, const char16_t* sql, int32_t options)
  {
    d->Statement = FromW(sql);
    return ElleviaDataSet_Open(d, options);
  }

  bool ElleviaDataSet_Close(DataSet* d) { d->Open = false; d->Rows.clear(); return true; }

  DataSet* ElleviaDataSet_FieldDefs(DataSet* d) { return d; }

  bool ElleviaDataSet_FindField(DataSet* d, TFieldDef* field, const char* table, const char* name, int32_t)
  {
    if (!d->Open) { Fail(17, "The data set is not open."); return false; }
    int col = Column(d->Columns, name);
    if (col < 0) { Fail(11, std::string("Unknown field: ") + (table && *table ? std::string(table) + "." : "") + name); return false; }
    *field = d->Fields[col];
    return true;
  }

  DataPacket* ElleviaDataPacket_Create(Connection* c)
  {
    if (!TargetOf(c)) return nullptr;
    DataPacket* p = new DataPacket();
    p->Owner = c;
    return p;
  }

  void ElleviaDataPacket_Destroy(DataPacket* p) { delete p; }

  // Fetch modes: first, next, last, previous (ElleviaSQLFetchMode); max 0 takes all.
  bool ElleviaDataPacket_Fetch(DataPacket* p, DataSet* d, int32_t mode, int32_t max)
  {
    if (!d->Open) { Fail(17, "The data set is not open."); return false; }
    size_t count = max > 0 ? (size_t)max : d->Rows.size();
    size_t begin = mode == 0 ? 0 : mode == 1 ? d->Cursor : mode == 2 ? (d->Rows.size() > count ? d->Rows.size() - count : 0)
                 : (d->Cursor > 2 * count ? d->Cursor - 2 * count : 0);
    begin = std::min(begin, d->Rows.size());
    size_t end = std::min(d->Rows.size(), begin + count);
    p->Rows.assign(d->Rows.begin() + begin, d->Rows.begin() + end);
    p->Columns = d->Columns;
    d->Cursor = end;
    p->Source = d;
    p->Fetched = true;
    p->Eof = end >= d->Rows.size();
    return true;
  }

  bool ElleviaDataPacket_Accept(DataPacket* p, int32_t, int32_t* count, int32_t* eof)
  {
    *count = (int32_t)p->Rows.size();
    *eof = p->Eof;
    if (!p->Fetched) { Fail(18, "Nothing was fetched."); return false; }
    p->Fetched = false;   // a fetch is accepted once; its rows stay readable
    return true;
  }

  bool ElleviaDataPacket_AsInt64(DataPacket* p, int32_t row, int32_t field, int64_t* value)
  {
    const std::string* cell = Cell(p, row, field);
    if (!cell) return false;
    *value = strtoll(cell->c_str(), nullptr, 10);
    return true;
  }

  bool ElleviaDataPacket_AsDouble(DataPacket* p, int32_t row, int32_t field, double* value)
  {
    const std::string* cell = Cell(p, row, field);
    if (!cell) return false;
    *value = atof(cell->c_str());
    return true;
  }

  int32_t ElleviaDataPacket_AsWideString(DataPacket* p, int32_t row, int32_t field, char16_t* text, int32_t size)
  {
    const std::string* cell = Cell(p, row, field);
    if (!cell) return -1;
    ustring w = Widen(*cell);
    CopyW(text, (size_t)size, w);
    return (int32_t)w.size();
  }

  // The blob is a copy that the caller releases with ElleviaDBI_ReleaseReference.
  bool ElleviaDataPacket_AsBlob(DataPacket* p, int32_t row, int32_t field, void** data, int64_t* size)
  {
    const std::string* cell = Cell(p, row, field);
    if (!cell) return false;
    *data = malloc(cell->size() + 1);
    memcpy(*data, cell->data(), cell->size());
    *size = (int64_t)cell->size();
    return true;
  }

  int32_t ElleviaDataPacket_FieldIndex(DataPacket* p, const char* name) { return Column(p->Columns, name); }

  bool ElleviaDBI_OpenDeviceBrowser(void (*callback)(void*, const TDeviceInfo*, bool), void* instance)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Browsers.push_back(new Browser{ callback, instance, {} });
    return true;
  }

  void ElleviaDBI_CloseDeviceBrowser(void* instance)
  {
    std::lock_guard<std::mutex> lock(Lock());
    for (auto it = Browsers.begin(); it != Browsers.end(); ++it)
      if ((*it)->Instance == instance) { delete *it; Browsers.erase(it); return; }
  }

  // Reports the devices of the local server to every open browser; a device it has not reported
  // before comes as a new module.
  bool ElleviaDBI_UpdateDeviceBrowser()
  {
    std::vector<std::pair<Browser, std::vector<std::pair<TDeviceInfo, bool>>>> calls;
    {
      std::lock_guard<std::mutex> lock(Lock());
      Server* s = FindServer("localhost");
      if (!s) { Fail(1, "No server on this machine."); return false; }
      for (Browser* b : Browsers)
      {
        std::vector<std::pair<TDeviceInfo, bool>> found;
        for (auto& d : s->Devices)
        {
          TDeviceInfo info{};
          CopyW(info.Name, 64, Widen(d.Name));
          CopyW(info.Address, 64, Widen(d.Address));
          CopyW(info.Type, 64, Widen(d.Type));
          CopyW(info.Serial, 64, Widen(d.Serial));
          bool isNew = std::find(b->Seen.begin(), b->Seen.end(), d.Serial) == b->Seen.end();
          if (isNew) b->Seen.push_back(d.Serial);
          found.push_back({ info, isNew });
        }
        calls.push_back({ *b, found });
      }
    }
    for (auto& c : calls)
      for (auto& f : c.second) c.first.Callback(c.first.Instance, &f.first, f.second);
    return true;
  }

  IpcList* IPCFilter_Create(Connection* c, char16_t separator)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(c);
    if (!s) return nullptr;
    return new IpcList{ c, separator, s->IpcCameras };
  }

  void IPCFilter_Destroy(IpcList* l) { delete l; }

  bool IPCFilter_Refresh(IpcList* l)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(l->Owner);
    if (!s) return false;
    l->Cameras = s->IpcCameras;
    return true;
  }

  uint32_t IPCFilter_Count(IpcList* l) { return (uint32_t)l->Cameras.size(); }

  uint32_t IPCFilter_Find(IpcList* l, const char16_t* mac)
  {
    std::string key = MacKey(Narrow(FromW(mac)));
    for (size_t i = 0; i < l->Cameras.size(); i++)
      if (!key.empty() && MacKey(l->Cameras[i].Mac) == key) return (uint32_t)i;
    return (uint32_t)l->Cameras.size();
  }

  // The MAC address is written with the list's separator.
  int32_t IPCFilter_GetCamera(IpcList* l, uint32_t index, char16_t* text, int32_t size)
  {
    if (index >= l->Cameras.size()) { Fail(2, "No such camera."); return -1; }
    const IpcCamera& c = l->Cameras[index];
    std::string key = MacKey(c.Mac), mac;
    for (size_t i = 0; i < key.size(); i += 2) mac += (i ? std::string(1, (char)l->Separator) : "") + key.substr(i, 2);
    std::string out = c.Name + "|" + mac + "|" + c.IPv4 + "|" + c.IPv6;
    for (auto& server : c.Servers)
    {
      std::string entry = server;
      std::replace(entry.begin(), entry.end(), '/', '|');
      out += "\n" + entry;
    }
    ustring w = Widen(out);
    CopyW(text, (size_t)size, w);
    return (int32_t)std::min(w.size(), (size_t)(size > 0 ? size - 1 : 0));
  }

  Search* MetaDataMOS_Create() { return new Search(); }
  void MetaDataMOS_Destroy(Search* s) { delete s; }

  bool MetaDataMOS_Setup(Search* search, Connection* c, int32_t, int64_t from, int64_t to, const int64_t* channels, int32_t count, int64_t max)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(c);
    if (!s) return false;
    search->Results.clear();
    Collect(s, search, 0, std::vector<int64_t>(channels, channels + count), from, to, (size_t)max);
    return true;
  }

  bool MetaDataMOS_FetchResult(Search* search, int64_t* channel, int64_t* start, int64_t* end)
  {
    bool found = Next(search, nullptr, channel, nullptr, start);
    if (found) *end = *start;
    return found;
  }

  Search* CachedMetaDataMOS_Create() { return new Search(); }
  void CachedMetaDataMOS_Destroy(Search* s) { delete s; }

  bool CachedMetaDataMOS_Setup(Search* search, Connection* c, const TCachedFilter* filter)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(c);
    if (!s) return false;
    search->Results.clear();
    Collect(s, search, 0, { filter->Channel }, filter->ScanStartUtcMs, INT64_MAX, (size_t)filter->CacheSize);
    return true;
  }

  bool CachedMetaDataMOS_FetchResult(Search* search, int64_t* channel, int64_t* start, int64_t* end)
  {
    return MetaDataMOS_FetchResult(search, channel, start, end);
  }

  Search* ConcurrentSearch_Create() { return new Search(); }
  void ConcurrentSearch_Destroy(Search* s) { delete s; }

  uint32_t ConcurrentSearch_AddSearchItem(Search* search, Connection* c, int64_t channel, bool, int64_t from, int64_t to)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = TargetOf(c);
    if (!s) return 0;
    uint32_t item = ++search->Items;
    Collect(s, search, item, { channel }, from, to, 0);
    return item;
  }

  bool ConcurrentSearch_Fetch(Search* search, uint32_t* item, int64_t* channel, int64_t* id, int64_t* time)
  {
    return Next(search, item, channel, id, time);
  }

  bool ConcurrentSearch_Clear(Search* search) { search->Results.clear(); search->Items = 0; return true; }
  bool ConcurrentSearch_Abort(Search* search) { search->Results.clear(); return true; }
}
