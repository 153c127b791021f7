// Stand-in for the native action library ElleviaActions (not available): the GCore_Action_*
// exports that part 008 imports (ALVEZO.Ellevia.PLC.ElleviaAct) and the IUnknown action objects
// they hand out, in the slot order of IGCoreMessage / IGCoreAction / IGCoreMatchAction.
#include "actions.h"

#include <atomic>
#include <cstdlib>
#include <cstring>

using namespace ElleviaActions;

namespace
{
  typedef int32_t HRESULT;
  const HRESULT S_OK = 0;
  const HRESULT E_NOINTERFACE = (HRESULT)0x80004002;
  const HRESULT E_POINTER = (HRESULT)0x80004003;

  // Return codes of the Create* exports: 0 is success.
  const int32_t CreateOk = 0, CreateUnknownAction = 1, CreateBadBuffer = 2;

  const TGuid IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
  const TGuid IID_IGCoreMessage = {0x714596EB, 0x24D2, 0x43BB, {0xA3, 0xE2, 0x1F, 0xA7, 0x8B, 0x5B, 0xEC, 0x09}};
  const TGuid IID_IGCoreAction = {0x98695A16, 0x40A5, 0x4C8F, {0xB1, 0xE4, 0x47, 0x10, 0x79, 0xC0, 0xBF, 0xE9}};
  const TGuid IID_IGCoreMatchAction = {0x2BDDC05F, 0xD399, 0x468A, {0xA1, 0x1D, 0x72, 0x40, 0x6B, 0x17, 0x69, 0xC4}};

  bool Same(const TGuid& a, const TGuid& b) { return memcmp(&a, &b, sizeof a) == 0; }

  // The native forms of the structured parameters (ALVEZO.Ellevia.PLC.TPlc*Base, TPlcVideoResultData).
  struct TPlcEventTypeIDBase { int64_t EventTypeID; const char16_t* EventName; };
  struct TPlcMediaChannelIDBase { int64_t ChannelID; int32_t GlobalNo; const char16_t* ChannelName; };
  struct TPlcResourceIDBase { TGuid ResourceID; const char16_t* ResourceName; };
  struct TPlcVideoResultData { TRect Rect; uint32_t Color; const char16_t* Text; };
  struct TPlcActionEventDataRecordBase { const uint8_t* Data; uint32_t Size; };

  // The catalogue records handed to the enumerators (ALVEZO.Ellevia.PLC.TGCore*PlainInfo).
  struct TGcoreActionClassPlainInfo { int32_t ActionClass; const char16_t *Name, *PlainName, *Description; };
  struct TGCoreActionPlainInfo { int32_t ActionCode, ActionClass, Priority, Flags; const char16_t *Name, *PlainName, *Description; };
  struct TGCoreParameterPlainInfo
  {
    int32_t ActionCode, ParameterType, Flags, ParameterView, DatabaseFlags, Priority;
    const char16_t *Name, *PlainName, *Description;
  };
  struct TGCoreEnumPlainInfo { int32_t EnumType, EnumValue; const char16_t *Name, *PlainName; };

  // A managed callback interface: IUnknown, then Enumerate.
  template <class... A> void CallEnumerate(void* callback, A... args)
  {
    typedef void (*Fn)(void*, A...);
    ((Fn*)*(void**)callback)[3](callback, args...);
  }

  // BSTR as Mono frees it: a 32-bit byte length before the characters, one allocation.
  char16_t* AllocBstr(const ustring& s)
  {
    uint32_t* p = (uint32_t*)malloc(4 + (s.size() + 1) * 2);
    p[0] = (uint32_t)(s.size() * 2);
    char16_t* text = (char16_t*)(p + 1);
    memcpy(text, s.data(), s.size() * 2);
    text[s.size()] = 0;
    return text;
  }

  ustring FromWide(const char16_t* s, int32_t size = -1)
  {
    if (!s) return ustring();
    size_t n = 0;
    while ((size < 0 || (int32_t)n < size) && s[n]) ++n;
    return ustring(s, n);
  }

  struct TObject;
  extern const void* ActionVtbl[];

  // One action or match action object; the first member is the interface table.
  struct TObject
  {
    const void* const* Vtbl = ActionVtbl;
    std::atomic<int32_t> Refs{1};
    TAction* Action;
    ustring Name;                                  // last structured parameter's name
    std::vector<uint8_t> EventData;                // last GetEventData
    std::vector<TVideoResult> Results;             // last result set read
    std::vector<TPlcVideoResultData> ResultsOut;

    explicit TObject(TAction* action) : Action(action) {}
    ~TObject() { delete Action; }
  };

  TObject* Obj(void* self) { return (TObject*)self; }
  const TAction& Act(void* self) { return *Obj(self)->Action; }
  TAction& MutAct(void* self) { return *Obj(self)->Action; }

  // IUnknown
  HRESULT QueryInterface(void* self, const TGuid* iid, void** out)
  {
    if (!out) return E_POINTER;
    bool match = Act(self).Match;
    if (Same(*iid, IID_IUnknown) || Same(*iid, IID_IGCoreMessage) ||
        (!match && Same(*iid, IID_IGCoreAction)) || (match && Same(*iid, IID_IGCoreMatchAction)))
    {
      ++Obj(self)->Refs;
      *out = self;
      return S_OK;
    }
    *out = nullptr;
    return E_NOINTERFACE;
  }

  uint32_t AddRef(void* self) { return (uint32_t)++Obj(self)->Refs; }

  uint32_t Release(void* self)
  {
    int32_t n = --Obj(self)->Refs;
    if (n == 0) delete Obj(self);
    return (uint32_t)n;
  }

  // IGCoreMessage
  int32_t GetMessageClass(void* self) { return Act(self).Match ? 4 : 3; }   // ElleviaMatchAction / ElleviaAction
  void WriteToTextInternal(void* self, char16_t** out) { *out = AllocBstr(WriteText(Act(self), false)); }
  void WriteToTextPlain(void* self, char16_t** out) { *out = AllocBstr(WriteText(Act(self), true)); }

  // The bytes follow their 32-bit count in one allocation (see part 008's BinBufferMarshaler).
  void WriteToBinBuffer(void* self, uint8_t** out, int32_t* size)
  {
    std::vector<uint8_t> bytes;
    WriteBin(Act(self), bytes);
    uint8_t* block = (uint8_t*)malloc(4 + bytes.size());
    int32_t n = (int32_t)bytes.size();
    memcpy(block, &n, 4);
    memcpy(block + 4, bytes.data(), bytes.size());
    *out = block + 4;
    *size = n;
  }

  // IGCoreAction
  int32_t GetActionCode(void* self) { return Act(self).Def->Code; }
  int32_t GetActionClassCode(void* self) { return Act(self).Def->Class; }
  const char16_t* GetActionClassName(void* self)
  {
    auto c = FindClass(Act(self).Def->Class);
    return c ? c->Name.c_str() : u"";
  }
  const char16_t* GetActionName(void* self) { return Act(self).Def->Name.c_str(); }
  const char16_t* GetActionPlainName(void* self) { return Act(self).Def->PlainName.c_str(); }
  const char16_t* GetActionDescription(void* self) { return Act(self).Def->Description.c_str(); }
  int32_t GetActionPriority(void* self) { return Act(self).Def->Priority; }
  int32_t GetActionFlags(void* self) { return Act(self).Def->Flags; }

  void* CreateTemplateAction(void* self)
  {
    TAction* match = new TAction(Act(self).Def, true);
    match->Params = Act(self).Params;
    return new TObject(match);
  }

  bool GetEventData(void* self, TPlcActionEventDataRecordBase* record)
  {
    auto& data = Obj(self)->EventData;
    data.clear();
    WriteBin(Act(self), data);
    record->Data = data.data();
    record->Size = (uint32_t)data.size();
    return true;
  }

  int32_t GetNumberOfParameters(void* self) { return (int32_t)Act(self).Params.size(); }

  void EnumerateParameters(void* self, void* enumerator)
  {
    if (!enumerator) return;
    auto params = Act(self).Params;    // the callback may change the action
    for (auto& p : params) CallEnumerate(enumerator, p.Name.c_str(), (int32_t)p.Value.Type, (int32_t)p.Value.Flag);
  }

  bool HasParameter(void* self, const char16_t* name) { return Act(self).Has(FromWide(name)); }
  bool RemoveParameter(void* self, const char16_t* name) { return MutAct(self).Remove(FromWide(name)); }
  int32_t GetParameterType(void* self, const char16_t* name) { auto p = Act(self).Find(FromWide(name)); return p ? p->Value.Type : ptUnavailable; }
  int32_t GetParameterFlags(void* self, const char16_t* name) { auto p = Act(self).Find(FromWide(name)); return p ? p->Value.Flag : 0; }

  bool GetBoolean(void* self, const char16_t* name, bool* v) { *v = false; return Act(self).GetBool(FromWide(name), *v); }
  bool GetNumeric32(void* self, const char16_t* name, int32_t* v) { *v = 0; return Act(self).GetInt32(FromWide(name), *v); }
  bool GetNumeric64(void* self, const char16_t* name, int64_t* v) { *v = 0; return Act(self).GetInt64(FromWide(name), *v); }
  bool GetFloat(void* self, const char16_t* name, double* v) { *v = 0; return Act(self).GetFloat(FromWide(name), *v); }

  bool GetString(void* self, const char16_t* name, char16_t** v)
  {
    ustring s;
    bool ok = Act(self).GetString(FromWide(name), s);
    *v = ok ? AllocBstr(s) : nullptr;
    return ok;
  }

  bool GetDateTime(void* self, const char16_t* name, int64_t* v) { *v = 0; return Act(self).GetTime(FromWide(name), *v); }
  bool GetGuid(void* self, const char16_t* name, TGuid* v) { *v = TGuid(); return Act(self).GetGuid(FromWide(name), *v); }

  bool GetEventType(void* self, const char16_t* name, TPlcEventTypeIDBase* v)
  {
    *v = TPlcEventTypeIDBase();
    ustring& text = Obj(self)->Name;
    bool ok = Act(self).GetEventType(FromWide(name), v->EventTypeID, text);
    if (ok) v->EventName = text.c_str();
    return ok;
  }

  bool GetMediaChannel(void* self, const char16_t* name, TPlcMediaChannelIDBase* v)
  {
    *v = TPlcMediaChannelIDBase();
    ustring& text = Obj(self)->Name;
    bool ok = Act(self).GetMediaChannel(FromWide(name), v->ChannelID, v->GlobalNo, text);
    if (ok) v->ChannelName = text.c_str();
    return ok;
  }

  bool GetResource(void* self, const char16_t* name, TPlcResourceIDBase* v)
  {
    *v = TPlcResourceIDBase();
    ustring& text = Obj(self)->Name;
    bool ok = Act(self).GetResource(FromWide(name), v->ResourceID, text);
    if (ok) v->ResourceName = text.c_str();
    return ok;
  }

  bool GetRect(void* self, const char16_t* name, TRect* v) { *v = TRect(); return Act(self).GetRect(FromWide(name), *v); }

  // The entries stay owned by the object until the next call.
  bool GetResultSet(void* self, const char16_t* name, const TPlcVideoResultData** values, uint32_t* size)
  {
    TObject* o = Obj(self);
    o->Results.clear();
    o->ResultsOut.clear();
    bool ok = Act(self).GetResults(FromWide(name), o->Results);
    for (auto& r : o->Results) o->ResultsOut.push_back(TPlcVideoResultData{r.Rect, r.Color, r.Text.c_str()});
    *values = o->ResultsOut.data();
    *size = (uint32_t)o->ResultsOut.size();
    return ok;
  }

  bool SetBoolean(void* self, const char16_t* name, bool v) { return MutAct(self).SetBool(FromWide(name), v); }
  bool SetNumeric32(void* self, const char16_t* name, int32_t v) { return MutAct(self).SetInt32(FromWide(name), v); }
  bool SetNumeric64(void* self, const char16_t* name, const int64_t* v) { return MutAct(self).SetInt64(FromWide(name), *v); }
  bool SetFloat(void* self, const char16_t* name, const double* v) { return MutAct(self).SetFloat(FromWide(name), *v); }
  bool SetString(void* self, const char16_t* name, const char16_t* v) { return MutAct(self).SetString(FromWide(name), FromWide(v)); }
  bool SetDateTime(void* self, const char16_t* name, const int64_t* v) { return MutAct(self).SetTime(FromWide(name), *v); }
  bool SetGuid(void* self, const char16_t* name, const TGuid* v) { return MutAct(self).SetGuid(FromWide(name), *v); }
  bool SetEventType(void* self, const char16_t* name, const TPlcEventTypeIDBase* v) { return MutAct(self).SetEventType(FromWide(name), v->EventTypeID, FromWide(v->EventName)); }
  bool SetMediaChannel(void* self, const char16_t* name, const TPlcMediaChannelIDBase* v) { return MutAct(self).SetMediaChannel(FromWide(name), v->ChannelID, v->GlobalNo, FromWide(v->ChannelName)); }
  bool SetResource(void* self, const char16_t* name, const TPlcResourceIDBase* v) { return MutAct(self).SetResource(FromWide(name), v->ResourceID, FromWide(v->ResourceName)); }
  bool SetRect(void* self, const char16_t* name, const TRect* v) { return MutAct(self).SetRect(FromWide(name), *v); }

  bool SetResultSet(void* self, const char16_t* name, const TPlcVideoResultData* values, size_t size)
  {
    std::vector<TVideoResult> results;
    for (size_t i = 0; i < size; ++i) results.push_back(TVideoResult{values[i].Rect, values[i].Color, FromWide(values[i].Text)});
    return MutAct(self).SetResults(FromWide(name), results);
  }

  bool SetEnum(void* self, const char16_t* name, int32_t v, int32_t flag) { return MutAct(self).SetEnum(FromWide(name), v, flag); }

  // Slot order: IUnknown, IGCoreMessage, IGCoreAction (IGCoreMatchAction uses the first seven).
  const void* ActionVtbl[] = {
    (void*)QueryInterface, (void*)AddRef, (void*)Release,
    (void*)GetMessageClass, (void*)WriteToTextInternal, (void*)WriteToTextPlain, (void*)WriteToBinBuffer,
    (void*)GetActionCode, (void*)GetActionClassCode, (void*)GetActionClassName, (void*)GetActionName,
    (void*)GetActionPlainName, (void*)GetActionDescription, (void*)GetActionPriority, (void*)GetActionFlags,
    (void*)CreateTemplateAction, (void*)GetEventData,
    (void*)GetNumberOfParameters, (void*)EnumerateParameters, (void*)HasParameter, (void*)RemoveParameter,
    (void*)GetParameterType, (void*)GetParameterFlags,
    (void*)GetBoolean, (void*)GetNumeric32, (void*)GetNumeric64, (void*)GetFloat, (void*)GetString,
    (void*)GetDateTime, (void*)GetGuid, (void*)GetEventType, (void*)GetMediaChannel, (void*)GetResource,
    (void*)GetRect, (void*)GetResultSet,
    (void*)SetBoolean, (void*)SetNumeric32, (void*)SetNumeric64, (void*)SetFloat, (void*)SetString,
    (void*)SetDateTime, (void*)SetGuid, (void*)SetEventType, (void*)SetMediaChannel, (void*)SetResource,
    (void*)SetRect, (void*)SetResultSet, (void*)SetEnum,
  };

  // Hands out the object, or null and the error code.
  int32_t Hand(TAction* action, bool wantMatch, void** out, int32_t error)
  {
    if (out) *out = nullptr;
    if (!action) return error;
    action->Match = wantMatch;
    if (!out) { delete action; return error; }
    *out = new TObject(action);
    return CreateOk;
  }

  int32_t PriorityLevel = PriorityDefault;
}

extern "C"
{
  // The interface this stand-in implements (ALVEZO.Ellevia.PLC.ElleviaActionsAPI).
  int32_t GCore_Action_InterfaceVersion() { return 102; }
  const char16_t* GCore_Action_InterfaceDate() { return u"20.08.2014"; }

  int32_t GCore_Action_SetPriorityLevel(int32_t priority)
  {
    if (priority < 1 || priority > 10) return 0;
    PriorityLevel = priority;
    return 1;
  }

  int32_t GCore_Action_GetPriorityLevel(int32_t* priority)
  {
    if (!priority) return 0;
    *priority = PriorityLevel;
    return 1;
  }

  int32_t GCore_Action_EnumerateActionClassesInterface(void* enumerator)
  {
    if (!enumerator) return 0;
    for (auto& c : Classes())
    {
      TGcoreActionClassPlainInfo info{c.Code, c.Name.c_str(), c.PlainName.c_str(), c.Description.c_str()};
      CallEnumerate(enumerator, &info);
    }
    return 1;
  }

  int32_t GCore_Action_EnumerateActionsInterface(void* enumerator)
  {
    if (!enumerator) return 0;
    for (auto& a : Actions())
    {
      if (a.Code == 0) continue;
      TGCoreActionPlainInfo info{a.Code, a.Class, a.Priority, a.Flags, a.Name.c_str(), a.PlainName.c_str(), a.Description.c_str()};
      CallEnumerate(enumerator, &info);
    }
    return 1;
  }

  // Code 0 (Unavailable) lists the generic parameters that any action may carry.
  int32_t GCore_Action_EnumerateActionParametersInterface(void* enumerator, int32_t actionCode)
  {
    const TActionDef* def = actionCode == 0 ? &GenericParams() : FindAction(actionCode);
    if (!enumerator || !def) return 0;
    for (auto& p : def->Params)
    {
      TGCoreParameterPlainInfo info{actionCode, p.Type, p.Flag, ViewOf(*def, p), 0, p.Priority, p.Name.c_str(), p.PlainName.c_str(), p.Description.c_str()};
      CallEnumerate(enumerator, &info);
    }
    return 1;
  }

  // The values of one enumeration (flag), or of all with flag 0.
  int32_t GCore_Action_EnumerateEnumValuesInterface(void* enumerator, int32_t enumType, int32_t enumFlag)
  {
    if (!enumerator) return 0;
    for (auto& e : EnumValues())
    {
      if (enumFlag != 0 && e.Flag != enumFlag) continue;
      TGCoreEnumPlainInfo info{e.Flag, e.Value, e.Name.c_str(), e.PlainName.c_str()};
      CallEnumerate(enumerator, &info);
    }
    return 1;
  }

  int32_t GCore_Action_CreateIElleviaActionPointerByName(void** action, const char16_t* name)
  {
    return Hand(CreateByName(FromWide(name)), false, action, CreateUnknownAction);
  }

  int32_t GCore_Action_CreateIElleviaActionPointerByCode(void** action, int32_t code)
  {
    return Hand(CreateByCode(code), false, action, CreateUnknownAction);
  }

  int32_t GCore_Action_CreateIElleviaMatchActionPointerByName(void** action, const char16_t* name)
  {
    return Hand(CreateByName(FromWide(name)), true, action, CreateUnknownAction);
  }

  int32_t GCore_Action_CreateIElleviaMatchActionPointerByCode(void** action, int32_t code)
  {
    return Hand(CreateByCode(code), true, action, CreateUnknownAction);
  }

  int32_t GCore_Action_CreateIElleviaActionPointerFromBinBuffer(void** action, const uint8_t* buffer, int32_t size)
  {
    return Hand(size > 0 ? ReadBin(buffer, (size_t)size) : nullptr, false, action, CreateBadBuffer);
  }

  int32_t GCore_Action_CreateIElleviaMatchActionPointerFromBinBuffer(void** action, const uint8_t* buffer, int32_t size)
  {
    return Hand(size > 0 ? ReadBin(buffer, (size_t)size) : nullptr, true, action, CreateBadBuffer);
  }

  int32_t GCore_Action_CreateIElleviaActionPointerFromTextBuffer(void** action, const char16_t* buffer, int32_t size)
  {
    return Hand(ReadText(FromWide(buffer, size)), false, action, CreateBadBuffer);
  }

  int32_t GCore_Action_CreateIElleviaMatchActionPointerFromTextBuffer(void** action, const char16_t* buffer, int32_t size)
  {
    return Hand(ReadText(FromWide(buffer, size)), true, action, CreateBadBuffer);
  }

  // A message keeps the kind its buffer names.
  int32_t GCore_Action_CreateIElleviaMessagePointerFromBinBuffer(void** message, const uint8_t* buffer, int32_t size)
  {
    TAction* a = size > 0 ? ReadBin(buffer, (size_t)size) : nullptr;
    return Hand(a, a && a->Match, message, CreateBadBuffer);
  }

  int32_t GCore_Action_CreateIElleviaMessagePointerFromTextBuffer(void** message, const char16_t* buffer, int32_t size)
  {
    TAction* a = ReadText(FromWide(buffer, size));
    return Hand(a, a && a->Match, message, CreateBadBuffer);
  }

  int32_t GCore_Action_CreateIElleviaActionPointerFromEventData(void** action, const TPlcActionEventDataRecordBase* data)
  {
    return Hand(data && data->Size ? ReadBin(data->Data, data->Size) : nullptr, false, action, CreateBadBuffer);
  }

  int32_t GCore_Action_CreateIElleviaMatchActionPointerFromEventData(void** action, const TPlcActionEventDataRecordBase* data)
  {
    return Hand(data && data->Size ? ReadBin(data->Data, data->Size) : nullptr, true, action, CreateBadBuffer);
  }
}

extern "C"
{
  // The sibling server kind's text form of an action; this library writes both kinds' actions in one
  // text form, so the action is read and written back. False for a text that holds no action.
  bool GCore_Action_ConvertElleviaActionTextToGscActionText(const char16_t* text, char16_t** gscText)
  {
    TAction* action = text ? ReadText(FromWide(text)) : nullptr;
    *gscText = action ? AllocBstr(WriteText(*action, true)) : nullptr;
    delete action;
    return action != nullptr;
  }
}
