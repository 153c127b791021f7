// Stand-in for the native client library ElleviaDBI (not available): the PLC. An action sent by
// any connection reaches every PLC of the server that subscribed to actions, as a notification
// carrying the same bytes; actions that start or stop an event type start or stop an event
// (recorded for the data sets, numbered in one sequence with the pictures); tours, cycles, timers and blocking filters notify their
// subscribers when they are started, stepped or stopped.
#include "dbi.h"

#include <algorithm>
#include <functional>
#include <set>

using namespace dbi;

// ElleviaPlcNotificationType
enum { pnAction = 1, pnEvent, pnTour, pnCycle, pnTimer, pnBlockingFilter, pnConnectionLost };
// Started, stopped, paused, resumed, position/channel (tour and cycle notification types)
enum { stStarted, stStopped, stPaused, stResumed, stStep };

struct TActionData { uint32_t Size; const void* Data; };
struct TTourData { uint32_t StructSize; char16_t Name[64]; int32_t TourId, Running, GlobalNo, Position, Kind; };
struct TCycleData { uint32_t StructSize; char16_t Name[64]; int32_t CycleId, Running, ViewerId, GlobalNo, Kind; };
struct TTimerData { uint32_t StructSize; char16_t Name[64]; int32_t TimerId, Running; };
struct TFilterData { uint32_t StructSize; char16_t Name[64]; Guid Id; int32_t Active; };
struct TEventData { int64_t StructSize; int32_t Kind; char16_t Name[64]; int64_t EventId, TypeId, StartUtcMs, StopUtcMs; };
struct TFilterById { Guid Id; int32_t Active; };
struct TFilterByName { const char16_t* Name; int32_t Active; };

struct Notification
{
  int Type = 0;
  std::vector<uint8_t> Action;
  TTourData Tour{};
  TCycleData Cycle{};
  TTimerData Timer{};
  TFilterData Filter{};
  TEventData Event{};
};

typedef void (*PlcCallback)(void* instance, Notification* notification);

namespace dbi
{
  struct Plc
  {
    Connection* Owner = nullptr;
    Server* Target = nullptr;
    PlcCallback Callback = nullptr;
    void* Instance = nullptr;
    bool Actions = false, Events = false, Tours = false, Cycles = false, Timers = false, Filters = false;
    std::set<int32_t> ActionCodes;   // empty: every action
  };
}

namespace
{
  // A running tour or cycle: its number in the server's list and the current position.
  struct Runner { int Item; int Position; bool Paused; };
  std::map<std::pair<Server*, int>, Runner> Tours, Cycles;   // by global number / viewer
  std::map<std::pair<Server*, int>, bool> Timers;            // by timer ID

  Server* TargetOf(Plc* p)
  {
    if (p->Owner && p->Owner->Target) return p->Target = p->Owner->Target;
    Fail(5, "The PLC's connection is not connected.");
    return nullptr;
  }

  int32_t ActionCode(const uint8_t* data, uint32_t size);

  // Collects under the lock, delivers after it (a callback may send again).
  void Deliver(Server* s, bool Plc::*subscribed, const Notification& n)
  {
    std::vector<std::pair<PlcCallback, void*>> targets;
    {
      std::lock_guard<std::mutex> lock(Lock());
      for (Plc* p : s->Plcs)
        if (p->Callback && p->*subscribed && (n.Type != pnAction || p->ActionCodes.empty()
            || p->ActionCodes.count(ActionCode(n.Action.data(), (uint32_t)n.Action.size()))))
          targets.push_back({ p->Callback, p->Instance });
    }
    for (auto& t : targets) t.first(t.second, new Notification(n));
  }

  int32_t ActionCode(const uint8_t* data, uint32_t size)
  {
    // Binary form of the action library: "GCA", kind byte, int32 code (little endian).
    if (size < 8 || memcmp(data, "GCA", 3) != 0) return 0;
    int32_t code;
    memcpy(&code, data + 4, 4);
    return code;
  }

  Notification EventNotification(const EventRecord& e, int kind)
  {
    Notification n;
    n.Type = pnEvent;
    n.Event.StructSize = sizeof(TEventData);
    n.Event.Kind = kind;
    CopyW(n.Event.Name, 64, Widen(e.Name));
    n.Event.EventId = e.Id;
    n.Event.TypeId = e.TypeId;
    n.Event.StartUtcMs = e.StartUtcMs;
    n.Event.StopUtcMs = e.StopUtcMs;
    return n;
  }

  int FindNamed(const std::vector<Named>& list, int id, const char16_t* name)
  {
    for (size_t i = 0; i < list.size(); i++)
      if (name ? Lower(list[i].Name) == Lower(Narrow(name)) : list[i].Id == id) return (int)i;
    Fail(2, "Unknown tour, cycle or timer.");
    return -1;
  }

  Notification TourNotification(Server* s, int globalNo, const Runner& r, bool running, int kind)
  {
    Notification n;
    n.Type = pnTour;
    n.Tour.StructSize = sizeof(TTourData);
    CopyW(n.Tour.Name, 64, Widen(s->Tours[r.Item].Name));
    n.Tour.TourId = s->Tours[r.Item].Id;
    n.Tour.Running = running;
    n.Tour.GlobalNo = globalNo;
    n.Tour.Position = r.Position;
    n.Tour.Kind = kind;
    return n;
  }

  Notification CycleNotification(Server* s, int viewer, const Runner& r, bool running, int kind)
  {
    Notification n;
    n.Type = pnCycle;
    n.Cycle.StructSize = sizeof(TCycleData);
    CopyW(n.Cycle.Name, 64, Widen(s->Cycles[r.Item].Name));
    n.Cycle.CycleId = s->Cycles[r.Item].Id;
    n.Cycle.Running = running;
    n.Cycle.ViewerId = viewer;
    n.Cycle.GlobalNo = r.Position;
    n.Cycle.Kind = kind;
    return n;
  }

  // Starts, steps or stops a tour (Tour) or a cycle; step -1/+1 moves the position, wrapping round.
  bool Run(Plc* p, bool tour, int key, int id, const char16_t* name, int action)
  {
    Notification n;
    Server* s;
    {
      std::lock_guard<std::mutex> lock(Lock());
      s = TargetOf(p);
      if (!s) return false;
      auto& runners = tour ? Tours : Cycles;
      auto& list = tour ? s->Tours : s->Cycles;
      auto it = runners.find({ s, key });
      int kind = stStep;
      if (action == 0)
      {
        int item = FindNamed(list, id, name);
        if (item < 0) return false;
        it = runners.insert_or_assign({ s, key }, Runner{ item, 1, false }).first;
        kind = stStarted;
      }
      else if (it == runners.end()) { Fail(2, "Nothing runs there."); return false; }
      Runner& r = it->second;
      int count = std::max(1, list[r.Item].Count);
      if (action == 1) { r.Paused = true; kind = stPaused; }
      else if (action == 2) { r.Paused = false; kind = stResumed; }
      else if (action == 3) r.Position = (r.Position + count - 2) % count + 1;
      else if (action == 4) r.Position = r.Position % count + 1;
      Runner copy = r;
      if (action == 5) { kind = stStopped; runners.erase(it); }
      n = tour ? TourNotification(s, key, copy, action != 5, kind) : CycleNotification(s, key, copy, action != 5, kind);
    }
    Deliver(s, tour ? &Plc::Tours : &Plc::Cycles, n);
    return true;
  }

  bool RunTimer(Plc* p, int id, const char16_t* name, bool start)
  {
    Notification n;
    Server* s;
    {
      std::lock_guard<std::mutex> lock(Lock());
      s = TargetOf(p);
      if (!s) return false;
      int item = FindNamed(s->Timers, id, name);
      if (item < 0) return false;
      Timers[{ s, s->Timers[item].Id }] = start;
      n.Type = pnTimer;
      n.Timer.StructSize = sizeof(TTimerData);
      CopyW(n.Timer.Name, 64, Widen(s->Timers[item].Name));
      n.Timer.TimerId = s->Timers[item].Id;
      n.Timer.Running = start;
    }
    Deliver(s, &Plc::Timers, n);
    return true;
  }

  bool Subscribe(Plc* p, bool Plc::*flag, bool on)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (!TargetOf(p)) return false;
    p->*flag = on;
    return true;
  }
}

extern "C"
{
  Plc* ElleviaPLC_Create(Connection* c)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (!c->Target) { Fail(5, "The connection is not connected."); return nullptr; }
    Plc* p = new Plc();
    p->Owner = c;
    p->Target = c->Target;
    c->Target->Plcs.push_back(p);
    return p;
  }

  void ElleviaPLC_Destroy(Plc* p)
  {
    std::lock_guard<std::mutex> lock(Lock());
    auto& plcs = p->Target->Plcs;
    plcs.erase(std::remove(plcs.begin(), plcs.end(), p), plcs.end());
    delete p;
  }

  bool ElleviaPLC_OpenCallback(Plc* p, PlcCallback callback, void* instance)
  {
    std::lock_guard<std::mutex> lock(Lock());
    p->Callback = callback;
    p->Instance = instance;
    return true;
  }

  bool ElleviaPLC_CloseCallback(Plc* p)
  {
    std::lock_guard<std::mutex> lock(Lock());
    p->Callback = nullptr;
    p->Instance = nullptr;
    return true;
  }

  bool ElleviaPLC_SubscribeActionsAll(Plc* p) { p->ActionCodes.clear(); return Subscribe(p, &Plc::Actions, true); }
  bool ElleviaPLC_SubscribeEventsAll(Plc* p) { return Subscribe(p, &Plc::Events, true); }
  bool ElleviaPLC_SubscribeToursAll(Plc* p) { return Subscribe(p, &Plc::Tours, true); }
  bool ElleviaPLC_SubscribeCyclesAll(Plc* p) { return Subscribe(p, &Plc::Cycles, true); }
  bool ElleviaPLC_SubscribeTimersAll(Plc* p) { return Subscribe(p, &Plc::Timers, true); }
  bool ElleviaPLC_SubscribeBlockingFiltersAll(Plc* p) { return Subscribe(p, &Plc::Filters, true); }
  bool ElleviaPLC_UnsubscribeTours(Plc* p) { return Subscribe(p, &Plc::Tours, false); }
  bool ElleviaPLC_UnsubscribeCycles(Plc* p) { return Subscribe(p, &Plc::Cycles, false); }
  bool ElleviaPLC_UnsubscribeTimers(Plc* p) { return Subscribe(p, &Plc::Timers, false); }

  // Subscribes the actions of the given codes only.
  bool ElleviaPLC_SubscribeActions(Plc* p, const int32_t* codes, int32_t count)
  {
    std::lock_guard<std::mutex> lock(Lock());
    if (!TargetOf(p)) return false;
    p->ActionCodes.insert(codes, codes + count);
    p->Actions = true;
    return true;
  }

  bool ElleviaPLC_UnsubscribeAll(Plc* p, bool actions, bool events)
  {
    if (actions) p->ActionCodes.clear();
    return (!actions || Subscribe(p, &Plc::Actions, false)) && (!events || Subscribe(p, &Plc::Events, false));
  }

  bool ElleviaPLC_SendAction(Plc* p, uint32_t size, const void* buffer)
  {
    const uint8_t* bytes = (const uint8_t*)buffer;
    Server* s;
    std::vector<Notification> events;
    {
      std::lock_guard<std::mutex> lock(Lock());
      s = TargetOf(p);
      if (!s) return false;
      int32_t code = ActionCode(bytes, size);
      if (!code) { Fail(8, "The buffer holds no action."); return false; }
      for (auto& type : s->EventTypes)
      {
        if (code == type.StartCode)
        {
          s->Events.push_back({ s->NextPictureId++, type.Id, type.Name, NowUtcMs(), 0, type.Channels });
          events.push_back(EventNotification(s->Events.back(), 0));
        }
        else if (code == type.StopCode)
          for (auto& e : s->Events)
            if (e.TypeId == type.Id && e.StopUtcMs == 0)
            {
              e.StopUtcMs = NowUtcMs();
              events.push_back(EventNotification(e, 1));
            }
      }
    }
    Notification n;
    n.Type = pnAction;
    n.Action.assign(bytes, bytes + size);
    Deliver(s, &Plc::Actions, n);
    for (auto& e : events) Deliver(s, &Plc::Events, e);
    return true;
  }

  // Starts an event of the type directly (not through an action) and notifies the event subscribers.
  bool ElleviaPLC_StartEvent(Plc* p, int64_t typeId, int64_t, bool, int64_t* eventId)
  {
    Server* s;
    Notification n;
    {
      std::lock_guard<std::mutex> lock(Lock());
      s = TargetOf(p);
      if (!s) return false;
      const EventType* type = nullptr;
      for (auto& t : s->EventTypes) if (t.Id == typeId) type = &t;
      if (!type) { Fail(2, "Unknown event type."); return false; }
      s->Events.push_back({ s->NextPictureId++, type->Id, type->Name, NowUtcMs(), 0, type->Channels });
      *eventId = s->Events.back().Id;
      n = EventNotification(s->Events.back(), 0);
    }
    Deliver(s, &Plc::Events, n);
    return true;
  }

  bool ElleviaPLC_StopEventByTypeID(Plc* p, int64_t typeId, int64_t* eventId)
  {
    Server* s;
    std::vector<Notification> stopped;
    {
      std::lock_guard<std::mutex> lock(Lock());
      s = TargetOf(p);
      if (!s) return false;
      for (auto& e : s->Events)
        if (e.TypeId == typeId && e.StopUtcMs == 0)
        {
          e.StopUtcMs = NowUtcMs();
          *eventId = e.Id;
          stopped.push_back(EventNotification(e, 1));
        }
      if (stopped.empty()) { Fail(2, "No event of the type runs."); return false; }
    }
    for (auto& n : stopped) Deliver(s, &Plc::Events, n);
    return true;
  }

  bool ElleviaPLC_StartTourByID(Plc* p, int32_t globalNo, int32_t id) { return Run(p, true, globalNo, id, nullptr, 0); }
  bool ElleviaPLC_StartTourByName(Plc* p, int32_t globalNo, const char16_t* name) { return Run(p, true, globalNo, 0, name, 0); }
  bool ElleviaPLC_PauseTour(Plc* p, int32_t globalNo) { return Run(p, true, globalNo, 0, nullptr, 1); }
  bool ElleviaPLC_ResumeTour(Plc* p, int32_t globalNo) { return Run(p, true, globalNo, 0, nullptr, 2); }
  bool ElleviaPLC_PrevTourPosition(Plc* p, int32_t globalNo) { return Run(p, true, globalNo, 0, nullptr, 3); }
  bool ElleviaPLC_NextTourPosition(Plc* p, int32_t globalNo) { return Run(p, true, globalNo, 0, nullptr, 4); }
  bool ElleviaPLC_StopTour(Plc* p, int32_t globalNo) { return Run(p, true, globalNo, 0, nullptr, 5); }
  bool ElleviaPLC_StartCycleByID(Plc* p, int32_t viewer, int32_t id) { return Run(p, false, viewer, id, nullptr, 0); }
  bool ElleviaPLC_StartCycleByName(Plc* p, int32_t viewer, const char16_t* name) { return Run(p, false, viewer, 0, name, 0); }
  bool ElleviaPLC_PauseCycle(Plc* p, int32_t viewer) { return Run(p, false, viewer, 0, nullptr, 1); }
  bool ElleviaPLC_ResumeCycle(Plc* p, int32_t viewer) { return Run(p, false, viewer, 0, nullptr, 2); }
  bool ElleviaPLC_PrevCycleChannel(Plc* p, int32_t viewer) { return Run(p, false, viewer, 0, nullptr, 3); }
  bool ElleviaPLC_NextCycleChannel(Plc* p, int32_t viewer) { return Run(p, false, viewer, 0, nullptr, 4); }
  bool ElleviaPLC_StopCycle(Plc* p, int32_t viewer) { return Run(p, false, viewer, 0, nullptr, 5); }
  bool ElleviaPLC_StartTimerByID(Plc* p, int32_t id) { return RunTimer(p, id, nullptr, true); }
  bool ElleviaPLC_StartTimerByName(Plc* p, const char16_t* name) { return RunTimer(p, 0, name, true); }
  bool ElleviaPLC_StopTimerByID(Plc* p, int32_t id) { return RunTimer(p, id, nullptr, false); }
  bool ElleviaPLC_StopTimerByName(Plc* p, const char16_t* name) { return RunTimer(p, 0, name, false); }

  // Each filter named (by ID or by name) is set active or inactive and notified.
  bool SetFilters(Plc* p, uint32_t count, const std::function<int(Server*, uint32_t, bool&)>& pick)
  {
    Server* s;
    std::vector<Notification> changes;
    {
      std::lock_guard<std::mutex> lock(Lock());
      s = TargetOf(p);
      if (!s) return false;
      for (uint32_t i = 0; i < count; i++)
      {
        bool active = false;
        int item = pick(s, i, active);
        if (item < 0) { Fail(2, "Unknown blocking filter."); return false; }
        Notification n;
        n.Type = pnBlockingFilter;
        n.Filter.StructSize = sizeof(TFilterData);
        CopyW(n.Filter.Name, 64, Widen(s->BlockingFilters[item].Name));
        n.Filter.Id = s->BlockingFilters[item].Id;
        n.Filter.Active = active;
        changes.push_back(n);
      }
    }
    for (auto& n : changes) Deliver(s, &Plc::Filters, n);
    return true;
  }

  bool ElleviaPLC_SetBlockingFilterByID(Plc* p, uint32_t count, const TFilterById* filters)
  {
    return SetFilters(p, count, [filters](Server* s, uint32_t i, bool& active) {
      active = filters[i].Active != 0;
      for (size_t k = 0; k < s->BlockingFilters.size(); k++)
        if (memcmp(s->BlockingFilters[k].Id.Bytes, filters[i].Id.Bytes, 16) == 0) return (int)k;
      return -1;
    });
  }

  bool ElleviaPLC_SetBlockingFilterByName(Plc* p, uint32_t count, const TFilterByName* filters)
  {
    return SetFilters(p, count, [filters](Server* s, uint32_t i, bool& active) {
      active = filters[i].Active != 0;
      for (size_t k = 0; k < s->BlockingFilters.size(); k++)
        if (Lower(s->BlockingFilters[k].Name) == Lower(Narrow(FromW(filters[i].Name)))) return (int)k;
      return -1;
    });
  }

  int32_t ElleviaPLC_Notification_GetType(Notification* n) { return n->Type; }

  void ElleviaPLC_Notification_Destroy(Notification* n) { delete n; }

  bool ElleviaPLC_Notification_GetActionData(Notification* n, TActionData* d)
  {
    if (n->Type != pnAction) { Fail(9, "The notification carries no action."); return false; }
    d->Size = (uint32_t)n->Action.size();
    d->Data = n->Action.data();
    return true;
  }

#define NOTIFICATION_DATA(Function, Kind, DataType, Field, What) \
  bool Function(Notification* n, DataType* d) \
  { \
    if (n->Type != Kind) { Fail(9, "The notification carries no " What "."); return false; } \
    *d = n->Field; \
    return true; \
  }

  NOTIFICATION_DATA(ElleviaPLC_Notification_GetEventData, pnEvent, TEventData, Event, "event")
  NOTIFICATION_DATA(ElleviaPLC_Notification_GetTourData, pnTour, TTourData, Tour, "tour")
  NOTIFICATION_DATA(ElleviaPLC_Notification_GetCycleData, pnCycle, TCycleData, Cycle, "cycle")
  NOTIFICATION_DATA(ElleviaPLC_Notification_GetTimerData, pnTimer, TTimerData, Timer, "timer")
  NOTIFICATION_DATA(ElleviaPLC_Notification_GetBlockingFilterData, pnBlockingFilter, TFilterData, Filter, "blocking filter")
}
