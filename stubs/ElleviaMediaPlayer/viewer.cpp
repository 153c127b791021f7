// Stand-in for the native media player library ElleviaMediaPlayer (not available): viewers. A
// viewer is connected to one media channel; its play mode decides which of the channel's pictures
// it shows next. Each picture shown goes, on the calling thread (without the viewer's lock), to the new-data callback (when the
// media mask lets its kind through), and, decoded to 32-bit pixels, through the registered render
// callbacks in their order, to the custom-draw callback and, off-screen, into the buffer before the
// off-screen callback.
#include "player.h"

#include <algorithm>
#include <ctime>

using namespace dbi;

// ElleviaViewerPlayMode
enum { pmStop = 0, pmPlayForward, pmPlayBackward, pmFastForward, pmFastBackward, pmSlowForward, pmSlowBackward,
       pmStepForward, pmStepBackward, pmNextEvent, pmPrevEvent, pmPlayLive, pmPlayStream, pmPlayLoop, pmGotoStart };
// ElleviaAlarmPlayMode: apmShowFirstAlarmPictureOnly shows only the event's first picture.
enum { apmShowFirstAlarmPictureOnly = 0 };
// ElleviaMediaMask bits of the media classes (video, audio, report; the live and out-of-band kinds
// count as video and audio).
const int MaskOfClass[] = { 1, 2, 4, 1, 2, 1 };
// ElleviaExportDestType: only bitmaps are written.
enum { edtBMP = 0 };

typedef void (*NewDataCallback)(void* instance, const TElleviaMediaDesc* desc);
typedef void (*CustomDrawCallback)(void* instance, void* data);
typedef void (*OffscreenCallback)(void* instance, const TPicData* data);

struct TCustomDrawData { void* Pixels; int32_t Width, Height, Pitch; TRect SrcRect, ClientRect; TPicData PicData; uint8_t DoUpdateBackbuffer; };
struct TViewerStatus
{
  int32_t StructSize, PlayMode;
  int64_t MediaChID;
  int32_t PlaySpeedFactor, LiveStreamNotification, SyncMode, ThreadJob, Error;
  uint8_t IsConnected, IsEmpty, IsEOD, IsBOD, IsStatic, IsZoomed, LSCaptureAvail, HasPropertyForm, FilterActive, MOSactive, AudioRunning, Reserved0;
  int64_t Reserved1, Reserved2;
};
struct TPictureExportParams { int32_t StructSize, DestType; const char16_t* FileName; };

struct Viewer
{
  std::recursive_mutex Lock;
  void* Window = nullptr;
  bool Enabled = false;
  DecompBuffer* Buffer = nullptr;        // off-screen viewers only
  Connection* Target = nullptr;
  int64_t Channel = 0, BeginUtcMs = 0, EndUtcMs = 0;
  int32_t Mode = pmStop;
  std::vector<Picture> Selection;
  int64_t Position = -1;                 // index of the picture shown in Selection
  uint8_t Text[176] = {}, Play[40] = {}, Adjust[32] = {};
  bool Zoomed = false;
  TRect ZoomRect{};
  NewDataCallback NewData = nullptr; void* NewDataInstance = nullptr; int32_t MediaMask = 0;
  CustomDrawCallback CustomDraw = nullptr; void* CustomDrawInstance = nullptr;
  OffscreenCallback Offscreen = nullptr; void* OffscreenInstance = nullptr;
  std::vector<std::pair<uint32_t, IDecompressorRenderCallback*>> RenderCallbacks;
  int32_t ShownWidth = 0, ShownHeight = 0;
  std::vector<uint8_t> Shown;            // the picture shown last, as 32-bit pixels
};

namespace
{
  Viewer* Connected(Viewer* v)
  {
    if (v->Target && v->Target->Target) return v;
    player::Fail(10, "The viewer is not connected.");
    return nullptr;
  }

  // "yyyy/MM/dd HH:mm:ss,fff" in local time, or in UTC when utc is set, as milliseconds since 1601.
  bool ParseTime(const std::string& text, bool utc, int64_t& ms)
  {
    struct tm t{};
    int f = 0;
    if (sscanf(text.c_str(), "%d/%d/%d %d:%d:%d,%d", &t.tm_year, &t.tm_mon, &t.tm_mday, &t.tm_hour, &t.tm_min, &t.tm_sec, &f) < 3) return false;
    t.tm_year -= 1900;
    t.tm_mon -= 1;
    t.tm_isdst = -1;
    time_t seconds = utc ? timegm(&t) : mktime(&t);
    ms = (int64_t)seconds * 1000 + f + 11644473600000LL;
    return true;
  }

  // A condition "local(Samples.Time) between ["from", "to"]" (or utc(...)) restricts the pictures
  // to that time range; an empty one selects all.
  bool ParseCondition(const std::string& sql, int64_t& beginUtcMs, int64_t& endUtcMs)
  {
    beginUtcMs = endUtcMs = 0;
    if (sql.find_first_not_of(" ") == std::string::npos) return true;
    size_t between = sql.find("between");
    size_t a = sql.find('"', between), b = sql.find('"', a + 1), c = sql.find('"', b + 1), d = sql.find('"', c + 1);
    bool utc = sql.compare(0, 4, "utc(") == 0;
    if (between == std::string::npos || d == std::string::npos
        || !ParseTime(sql.substr(a + 1, b - a - 1), utc, beginUtcMs) || !ParseTime(sql.substr(c + 1, d - c - 1), utc, endUtcMs))
    {
      player::Fail(11, "The stand-in understands only a time range: " + sql);
      return false;
    }
    return true;
  }

  void Reload(Viewer* v)
  {
    v->Selection = player::Pictures(v->Target, v->Channel, v->BeginUtcMs, v->EndUtcMs);
  }

  typedef std::vector<Picture> Frames;

  // Shows a picture: hands it to the callbacks (taken under the lock, called without it, so a
  // callback may call the viewer again). NewData is false for a refresh.
  void Show(Viewer* v, const Picture& p, bool newData)
  {
    NewDataCallback newDataCallback;
    CustomDrawCallback customDraw;
    void *newDataInstance, *customDrawInstance;
    int32_t mask;
    TRect zoom;
    bool zoomed;
    Connection* target;
    std::vector<IDecompressorRenderCallback*> renderCallbacks;
    {
      std::lock_guard<std::recursive_mutex> lock(v->Lock);
      newDataCallback = v->NewData; newDataInstance = v->NewDataInstance; mask = v->MediaMask;
      customDraw = v->CustomDraw; customDrawInstance = v->CustomDrawInstance;
      zoom = v->ZoomRect; zoomed = v->Zoomed; target = v->Target;
      for (auto& r : v->RenderCallbacks) { r.second->AddRef(); renderCallbacks.push_back(r.second); }
    }
    TElleviaMediaDesc desc{ p.Id, p.Channel, p.TimeUtcMs, 0, 0, 0, (uint32_t)p.Data.size(), p.Data.data() };
    std::vector<uint8_t> pixels;
    bool decoded = player::DecodeBitmap(p.Data, desc.Width, desc.Height, pixels);
    if (newData && newDataCallback && (mask & MaskOfClass[desc.MediaClass]))
      newDataCallback(newDataInstance, &desc);
    TRenderImageInfo info{ desc.Width, desc.Height, desc.Width * 4, rccARGB };
    for (auto* r : renderCallbacks)
    {
      void* result = decoded ? r->AnalyseOrModifyRenderImage(pixels.data(), &info) : nullptr;
      if (result && result != pixels.data()) memcpy(pixels.data(), result, pixels.size());
      r->Release();
    }
    if (!decoded) return;
    int64_t eventId = 0, eventType = 0;
    bool inEvent = player::EventOf(target, p.Channel, p.TimeUtcMs, eventId, eventType);
    TPicData pic{ &desc, p.TimeUtcMs, p.Id, eventId, eventType, inEvent ? 1 : 0, 0, 0 };
    if (customDraw)
    {
      std::vector<uint8_t> backbuffer = pixels;
      TRect source{ 0, 0, desc.Width, desc.Height };
      TCustomDrawData data{ backbuffer.data(), desc.Width, desc.Height, desc.Width * 4, source, zoomed ? zoom : source, pic, 0 };
      customDraw(customDrawInstance, &data);
      if (data.DoUpdateBackbuffer) pixels.swap(backbuffer);
    }
    OffscreenCallback offscreen = nullptr;
    void* offscreenInstance = nullptr;
    {
      std::lock_guard<std::recursive_mutex> lock(v->Lock);
      v->ShownWidth = desc.Width;
      v->ShownHeight = desc.Height;
      v->Shown = pixels;
      if (v->Buffer)
      {
        v->Buffer->Width = desc.Width;
        v->Buffer->Height = desc.Height;
        v->Buffer->Pixels = pixels;
        offscreen = v->Offscreen;
        offscreenInstance = v->OffscreenInstance;
      }
    }
    if (offscreen) offscreen(offscreenInstance, &pic);
  }

  void ShowAll(Viewer* v, const Frames& frames)
  {
    for (auto& p : frames) Show(v, p, true);
  }

  void MoveTo(Viewer* v, int64_t position, Frames& frames)
  {
    if (position < 0 || position >= (int64_t)v->Selection.size()) return;
    v->Position = position;
    frames.push_back(v->Selection[position]);
  }

  // The first picture of the next (forward) or previous event of the channel from the position on.
  int64_t EventPicture(Viewer* v, bool forward)
  {
    int64_t current = 0, target = 0, id, type;
    if (v->Position >= 0) player::EventOf(v->Target, v->Channel, v->Selection[v->Position].TimeUtcMs, current, type);
    int64_t found = -1;
    for (int64_t i = forward ? v->Position + 1 : v->Position - 1; i >= 0 && i < (int64_t)v->Selection.size(); i += forward ? 1 : -1)
    {
      id = 0;
      player::EventOf(v->Target, v->Channel, v->Selection[i].TimeUtcMs, id, type);
      if (!target)
      {
        if (!id || id == current) continue;
        if (forward) return i;
        target = id;
      }
      else if (id != target) break;
      found = i;
    }
    return found;
  }

  // Moves in the mode from the position (the picture there included when from is set) and gives
  // the pictures to show, in order.
  Frames Run(Viewer* v, int32_t mode, bool from)
  {
    Frames frames;
    v->Mode = mode;
    int64_t count = (int64_t)v->Selection.size();
    switch (mode)
    {
      case pmPlayForward: case pmFastForward: case pmSlowForward: case pmPlayLoop:
        for (int64_t i = from ? std::max<int64_t>(v->Position, 0) : v->Position + 1; i < count; i++) MoveTo(v, i, frames);
        break;
      case pmPlayBackward: case pmFastBackward: case pmSlowBackward:
        for (int64_t i = from ? v->Position : v->Position - 1; i >= 0; i--) MoveTo(v, i, frames);
        break;
      case pmStepForward: MoveTo(v, v->Position + 1, frames); break;
      case pmStepBackward: MoveTo(v, v->Position - 1, frames); break;
      case pmNextEvent: MoveTo(v, EventPicture(v, true), frames); break;
      case pmPrevEvent: MoveTo(v, EventPicture(v, false), frames); break;
      case pmPlayLive: case pmPlayStream: Reload(v); MoveTo(v, (int64_t)v->Selection.size() - 1, frames); break;
      case pmGotoStart: MoveTo(v, 0, frames); break;
      default: if (from) MoveTo(v, std::max<int64_t>(v->Position, 0), frames); break;   // stand still, showing the picture there
    }
    return frames;
  }
}

extern "C"
{
  bool GMP_CreateViewer(void* window, bool enabled, Viewer** viewer)
  {
    *viewer = new Viewer();
    (*viewer)->Window = window;
    (*viewer)->Enabled = enabled;
    return true;
  }

  bool GMP_CreateOffscreenViewer(DecompBuffer* buffer, Viewer** viewer)
  {
    *viewer = new Viewer();
    (*viewer)->Buffer = buffer;
    return true;
  }

  bool Viewer_Destroy(Viewer* v)
  {
    for (auto& r : v->RenderCallbacks) r.second->Release();
    delete v;
    return true;
  }

  bool Viewer_ConnectDB(Viewer* v, const TMPConnectData* data, int32_t mode, const char16_t* sql, void*, void*)
  {
    std::unique_lock<std::recursive_mutex> lock(v->Lock);
    if (!data->Connection || !data->Connection->Target) { player::Fail(12, "The connect data names no connected server."); return false; }
    int64_t begin, end;
    if (!ParseCondition(Narrow(FromW(sql ? sql : u"")), begin, end)) return false;
    v->Target = data->Connection;
    v->Channel = data->MediaChID;
    v->BeginUtcMs = begin;
    v->EndUtcMs = end;
    Reload(v);
    v->Position = -1;
    Frames frames = Run(v, mode, true);
    lock.unlock();
    ShowAll(v, frames);
    return true;
  }

  bool Viewer_Disconnect(Viewer* v, bool)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    v->Target = nullptr;
    v->Selection.clear();
    v->Position = -1;
    return true;
  }

  bool Viewer_SetPlayMode(Viewer* v, int32_t mode)
  {
    std::unique_lock<std::recursive_mutex> lock(v->Lock);
    if (!Connected(v)) return false;
    Frames frames = Run(v, mode, false);
    lock.unlock();
    ShowAll(v, frames);
    return true;
  }

  // Time: milliseconds since 1601 in the low 48 bits (UTC here).
  bool Viewer_PlayFromTime(Viewer* v, const int64_t* time, int32_t, int32_t mode, bool)
  {
    std::unique_lock<std::recursive_mutex> lock(v->Lock);
    if (!Connected(v)) return false;
    int64_t at = *time & 0xFFFFFFFFFFFFLL, count = (int64_t)v->Selection.size();
    bool backward = mode == pmPlayBackward || mode == pmFastBackward || mode == pmSlowBackward || mode == pmStepBackward;
    int64_t i = 0;
    while (i < count && v->Selection[i].TimeUtcMs < at) i++;
    if (backward && (i == count || v->Selection[i].TimeUtcMs > at)) i--;
    v->Position = std::min(i, count - 1);
    Frames frames = Run(v, mode, true);
    lock.unlock();
    ShowAll(v, frames);
    return true;
  }

  bool Viewer_PlayEventImages(Viewer* v, int32_t alarmPlayMode, int64_t eventId, int64_t, int32_t)
  {
    std::unique_lock<std::recursive_mutex> lock(v->Lock);
    if (!Connected(v)) return false;
    int64_t begin = 0, end = 0;
    {
      std::lock_guard<std::mutex> serverLock(Lock());
      auto& events = v->Target->Target->Events;
      auto e = std::find_if(events.begin(), events.end(), [&](const EventRecord& r) { return r.Id == eventId; });
      if (e == events.end()) { player::Fail(13, "No such event."); return false; }
      begin = e->StartUtcMs;
      end = e->StopUtcMs;
    }
    v->BeginUtcMs = begin;
    v->EndUtcMs = end;
    Reload(v);
    v->Position = -1;
    Frames frames = Run(v, alarmPlayMode == apmShowFirstAlarmPictureOnly ? pmGotoStart : pmPlayLoop, true);
    lock.unlock();
    ShowAll(v, frames);
    return true;
  }

  // Shows the current picture again (not as new data).
  bool Viewer_Refresh(Viewer* v, bool)
  {
    Frames frames;
    {
      std::lock_guard<std::recursive_mutex> lock(v->Lock);
      if (v->Position >= 0 && v->Position < (int64_t)v->Selection.size()) frames.push_back(v->Selection[v->Position]);
    }
    for (auto& p : frames) Show(v, p, false);
    return true;
  }

  bool Viewer_Zoom(Viewer* v, TRect rect, bool enabled)
  {
    {
      std::lock_guard<std::recursive_mutex> lock(v->Lock);
      v->Zoomed = enabled;
      v->ZoomRect = rect;
    }
    return Viewer_Refresh(v, false);
  }

  bool Viewer_GetStatus(Viewer* v, TViewerStatus* s)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    int64_t count = (int64_t)v->Selection.size();
    *s = TViewerStatus{};
    s->StructSize = sizeof(TViewerStatus);
    s->PlayMode = v->Mode;
    s->MediaChID = v->Channel;
    s->IsConnected = v->Target != nullptr;
    s->IsEmpty = count == 0;
    s->IsBOD = count > 0 && v->Position == 0;
    s->IsEOD = count > 0 && v->Position == count - 1;
    s->IsZoomed = v->Zoomed;
    return true;
  }

  // The parameters are kept as they are set (the leading int holds their size).
  bool Viewer_SetTextParams(Viewer* v, const void* p) { memcpy(v->Text, p, sizeof(v->Text)); return true; }
  bool Viewer_GetTextParams(Viewer* v, void* p) { memcpy(p, v->Text, sizeof(v->Text)); *(int32_t*)p = sizeof(v->Text); return true; }
  bool Viewer_SetPlayParams(Viewer* v, const void* p) { memcpy(v->Play, p, sizeof(v->Play)); return true; }
  bool Viewer_GetPlayParams(Viewer* v, void* p) { memcpy(p, v->Play, sizeof(v->Play)); *(int32_t*)p = sizeof(v->Play); return true; }
  bool Viewer_SetPicAdjustParams(Viewer* v, const void* p) { memcpy(v->Adjust, p, sizeof(v->Adjust)); return true; }
  bool Viewer_GetPicAdjustParams(Viewer* v, void* p) { memcpy(p, v->Adjust, sizeof(v->Adjust)); *(int32_t*)p = sizeof(v->Adjust); return true; }

  bool Viewer_SetNewDataCallback(Viewer* v, NewDataCallback callback, void* instance, int32_t mask)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    v->NewData = callback;
    v->NewDataInstance = instance;
    v->MediaMask = mask;
    return true;
  }

  bool Viewer_SetCustomDrawCallback(Viewer* v, CustomDrawCallback callback, void* instance)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    v->CustomDraw = callback;
    v->CustomDrawInstance = instance;
    return true;
  }

  bool Viewer_SetOffscreenViewerCallback(Viewer* v, OffscreenCallback callback, void* instance)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    if (!v->Buffer && callback) { player::Fail(14, "The viewer is no off-screen viewer."); return false; }
    v->Offscreen = callback;
    v->OffscreenInstance = instance;
    return true;
  }

  // Render callbacks run in ascending order; each is held (AddRef) while registered.
  bool Viewer_RegisterDecompressorCallback(Viewer* v, uint32_t order, IDecompressorRenderCallback* callback)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    callback->AddRef();
    auto at = std::find_if(v->RenderCallbacks.begin(), v->RenderCallbacks.end(), [&](const std::pair<uint32_t, IDecompressorRenderCallback*>& r) { return r.first > order; });
    v->RenderCallbacks.insert(at, { order, callback });
    return true;
  }

  // Drops the callbacks that answer to the interface id.
  bool Viewer_DeregisterDecompressorCallback(Viewer* v, const GUID* id)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    for (size_t i = 0; i < v->RenderCallbacks.size();)
    {
      void* object = nullptr;
      IDecompressorRenderCallback* callback = v->RenderCallbacks[i].second;
      if (callback->QueryInterface(*id, &object) == S_OK)
      {
        ((IUnknown*)object)->Release();
        callback->Release();
        v->RenderCallbacks.erase(v->RenderCallbacks.begin() + i);
      }
      else i++;
    }
    return true;
  }

  bool Viewer_ExportSinglePicture(Viewer* v, const TPictureExportParams* p)
  {
    std::lock_guard<std::recursive_mutex> lock(v->Lock);
    if (v->Shown.empty()) { player::Fail(15, "The viewer shows no picture."); return false; }
    if (p->DestType != edtBMP) { player::Fail(16, "The stand-in writes bitmaps only: it has no JPEG encoder."); return false; }
    return player::WriteBitmap(FromW(p->FileName), v->ShownWidth, v->ShownHeight, v->Shown.data());
  }
}
