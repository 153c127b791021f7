// Stand-in for the native action library ElleviaActions (not available): the ElleviaAct_* entry
// points that part 019's C++/CLI glue calls. They work on the same action objects, catalogue and
// binary/text forms as the rest of this stand-in (actions.h), so an action written here is read by
// part 008's entry points and the other way round. A handle (CElleviaMessage / CElleviaAction) is
// a TAction; strings are UTF-16.
#include "actions.h"

#include <cstring>
#include <map>
#include <mutex>

using namespace ElleviaActions;

namespace
{
  // One parameter value as part 019 passes it (ElleviaPLC.TElleviaActValue).
  struct TNativeResult { int16_t Left, Top, Right, Bottom; uint32_t Color; const char16_t* Text; };
  struct TNativeValue
  {
    int64_t Int;
    int32_t Int2;
    double Float;
    const char16_t* Text;
    TGuid Guid;
    int16_t Left, Top, Right, Bottom;
    TNativeResult* Items;
  };
  struct TEventDataRecord { void* Data; uint32_t Size; };

  // ElleviaPLC.ElleviaMessageClass: the kind byte of the binary form.
  const int32_t MsgAction = 3, MsgMatchAction = 4;

  // What an entry point hands out that must live as long as the action (or the next call).
  struct TScratch
  {
    std::vector<TNativeResult> Results;
    ustring Name, Value;
    std::vector<uint8_t> EventData;
  };
  std::mutex ScratchLock;
  std::map<const TAction*, TScratch> Scratches;

  TScratch& ScratchOf(const TAction* action)
  {
    std::lock_guard<std::mutex> lock(ScratchLock);
    return Scratches[action];
  }

  TAction* AsAction(void* handle) { return static_cast<TAction*>(handle); }

  // The text form of one parameter of the action (strings as they are).
  ustring ValueText(const TAction& action, const TParam& param, bool plain)
  {
    if (param.Value.Type == ptString) return param.Value.Text;
    TAction single(action.Def);
    single.Params.push_back(param);
    ustring text = WriteText(single, plain);
    size_t eq = text.find(u'=');
    size_t close = text.rfind(u')');
    return eq == ustring::npos || close == ustring::npos || close < eq ? ustring() : text.substr(eq + 1, close - eq - 1);
  }

  // A parameter the action's own definition does not list: a generic or an undeclared one.
  bool IsProperty(const TAction& action, const ustring& name)
  {
    for (auto& d : action.Def->Params) if (d.Name == name) return false;
    return true;
  }

  bool IsAction(const TAction* action, const char16_t* name)
  {
    const TActionDef* def = action ? FindAction(ustring(name)) : nullptr;
    return def && action->Def->Code == def->Code;
  }
}

extern "C"
{
  void* ElleviaAct_CreateByCode(int32_t code)
  {
    return CreateByCode(code);
  }

  int32_t ElleviaAct_GetActionCode(void* handle)
  {
    TAction* action = AsAction(handle);
    return action ? action->Def->Code : 0;
  }

  const char16_t* ElleviaAct_GetActionName(void* handle)
  {
    TAction* action = AsAction(handle);
    return action ? action->Def->Name.c_str() : u"";
  }

  void* ElleviaAct_CreateFromBinBuffer(const void* buffer, uint32_t size, int32_t expectedClass, uint32_t* readChars)
  {
    size_t used = 0;
    TAction* action = buffer ? ReadBin(static_cast<const uint8_t*>(buffer), size, &used) : nullptr;
    if (action && ((expectedClass == MsgAction && action->Match) || (expectedClass == MsgMatchAction && !action->Match)))
    {
      delete action;
      action = nullptr;
    }
    if (readChars) *readChars = action ? (uint32_t)used : 0;
    return action;
  }

  // The buffer holds UTF-16 characters, or with useUtf8 as many UTF-8 bytes.
  void* ElleviaAct_CreateFromTextBufferW(const char16_t* buffer, uint32_t size, int32_t expectedClass, bool useUtf8, uint32_t* readChars)
  {
    if (!buffer) return nullptr;
    ustring text = useUtf8 ? FromUtf8(std::string(reinterpret_cast<const char*>(buffer), size)) : ustring(buffer, size);
    TAction* action = ReadText(text);
    if (action && ((expectedClass == MsgAction && action->Match) || (expectedClass == MsgMatchAction && !action->Match)))
    {
      delete action;
      action = nullptr;
    }
    if (readChars) *readChars = action ? size : 0;
    return action;
  }

  // Writes the binary form to buffer and returns its size; with a null buffer only the size.
  uint32_t ElleviaAct_EncodeToBinBuffer(void* buffer, void* handle)
  {
    TAction* action = AsAction(handle);
    if (!action) return 0;
    std::vector<uint8_t> bytes;
    WriteBin(*action, bytes);
    if (buffer) memcpy(buffer, bytes.data(), bytes.size());
    return (uint32_t)bytes.size();
  }

  // Writes the binary form when it fits; *written gets its size either way.
  bool ElleviaAct_StoreToBinBuffer(void* handle, void* buffer, uint32_t size, uint32_t* written)
  {
    TAction* action = AsAction(handle);
    if (!action) return false;
    std::vector<uint8_t> bytes;
    WriteBin(*action, bytes);
    if (written) *written = (uint32_t)bytes.size();
    if (!buffer || bytes.size() > size) return false;
    memcpy(buffer, bytes.data(), bytes.size());
    return true;
  }

  void ElleviaAct_CloseHandle(void* handle)
  {
    TAction* action = AsAction(handle);
    if (!action) return;
    {
      std::lock_guard<std::mutex> lock(ScratchLock);
      Scratches.erase(action);
    }
    delete action;
  }

  bool ElleviaAct_SetParameter(void* handle, const char16_t* name, int32_t type, const TNativeValue* value)
  {
    TAction* action = AsAction(handle);
    if (!action || !name || !value) return false;
    TValue v;
    v.Type = type;
    switch (type)
    {
      case ptBoolean: v.Bool = value->Int != 0; break;
      case ptNumeric32: case ptNumeric64: case ptDateTime: v.Int = value->Int; break;
      case ptFloat: v.Float = value->Float; break;
      case ptString: v.Text = value->Text ? value->Text : u""; break;
      case ptGuid: v.Id = value->Guid; break;
      case ptEventType: v.Int = value->Int; v.Text = value->Text ? value->Text : u""; break;
      case ptMediaChannel: v.Int = value->Int; v.GlobalNo = value->Int2; v.Text = value->Text ? value->Text : u""; break;
      case ptResource: v.Id = value->Guid; v.Text = value->Text ? value->Text : u""; break;
      case ptRect: v.Rect = TRect{value->Left, value->Top, value->Right, value->Bottom}; break;
      case ptVideoResultDataSet:
        for (int32_t i = 0; i < value->Int2; ++i)
        {
          const TNativeResult& r = value->Items[i];
          v.Results.push_back(TVideoResult{TRect{r.Left, r.Top, r.Right, r.Bottom}, r.Color, r.Text ? r.Text : u""});
        }
        break;
      default: return false;
    }
    return action->Set(name, v);
  }

  // Strings and data sets point into the action (or its scratch) and live as long as it does.
  bool ElleviaAct_GetParameter(void* handle, const char16_t* name, int32_t type, TNativeValue* value)
  {
    TAction* action = AsAction(handle);
    if (!action || !name || !value) return false;
    TValue v;
    if (!action->Get(name, type, v)) return false;
    const TParam* stored = action->Find(name);
    memset(value, 0, sizeof(*value));
    value->Int = type == ptBoolean ? (v.Bool ? 1 : 0) : v.Int;
    value->Int2 = v.GlobalNo;
    value->Float = v.Float;
    value->Text = stored->Value.Text.c_str();
    value->Guid = v.Id;
    value->Left = v.Rect.Left;
    value->Top = v.Rect.Top;
    value->Right = v.Rect.Right;
    value->Bottom = v.Rect.Bottom;
    if (type == ptVideoResultDataSet)
    {
      TScratch& scratch = ScratchOf(action);
      scratch.Results.clear();
      for (auto& r : stored->Value.Results)
        scratch.Results.push_back(TNativeResult{r.Rect.Left, r.Rect.Top, r.Rect.Right, r.Rect.Bottom, r.Color, r.Text.c_str()});
      value->Items = scratch.Results.data();
      value->Int2 = (int32_t)scratch.Results.size();
    }
    return true;
  }

  // Action properties: the parameters outside the action's own definition (the generic ones
  // that any action may carry), as text.
  void ElleviaAct_SetProperty(void* handle, const char16_t* key, const char16_t* value)
  {
    TAction* action = AsAction(handle);
    if (!action || !key || !*key) return;
    ustring text = value ? value : u"";
    const TParamDef* def = FindParam(action->Def, key);
    if (!def || def->Type == ptString)
    {
      action->SetString(key, text);
      return;
    }
    TAction* parsed = ReadText(action->Def->Name + u"(" + key + u"=" + text + u")");
    if (parsed)
    {
      if (const TParam* p = parsed->Find(key)) action->Set(key, p->Value);
      delete parsed;
    }
  }

  int32_t ElleviaAct_GetPropertyCount(void* handle)
  {
    TAction* action = AsAction(handle);
    if (!action) return 0;
    int32_t count = 0;
    for (auto& p : action->Params) if (IsProperty(*action, p.Name)) ++count;
    return count;
  }

  bool ElleviaAct_GetProperty(void* handle, int32_t index, const char16_t** key, const char16_t** value)
  {
    TAction* action = AsAction(handle);
    if (!action || index < 0) return false;
    for (auto& p : action->Params)
    {
      if (!IsProperty(*action, p.Name) || index-- > 0) continue;
      TScratch& scratch = ScratchOf(action);
      scratch.Name = p.Name;
      scratch.Value = ValueText(*action, p, false);
      *key = scratch.Name.c_str();
      *value = scratch.Value.c_str();
      return true;
    }
    return false;
  }

  int32_t ElleviaAct_GetParameterCount(void* handle)
  {
    TAction* action = AsAction(handle);
    return action ? (int32_t)action->Params.size() : 0;
  }

  // The name and the plain text of the value of the parameter at index (until the next call).
  bool ElleviaAct_GetParameterText(void* handle, int32_t index, const char16_t** name, const char16_t** value)
  {
    TAction* action = AsAction(handle);
    if (!action || index < 0 || index >= (int32_t)action->Params.size()) return false;
    TScratch& scratch = ScratchOf(action);
    scratch.Name = action->Params[index].Name;
    scratch.Value = ValueText(*action, action->Params[index], true);
    *name = scratch.Name.c_str();
    *value = scratch.Value.c_str();
    return true;
  }

  // The event data of an action is its binary form; Data points into the action.
  bool ElleviaAct_GetActionEventData(void* handle, TEventDataRecord* record, bool* dataComplete)
  {
    TAction* action = AsAction(handle);
    if (!action || !record) return false;
    TScratch& scratch = ScratchOf(action);
    scratch.EventData.clear();
    WriteBin(*action, scratch.EventData);
    record->Data = scratch.EventData.data();
    record->Size = (uint32_t)scratch.EventData.size();
    if (dataComplete) *dataComplete = true;
    return true;
  }

  // True when the action is the named one.
  bool ElleviaAct_DecodeAbortAllAutoBackups(void* a) { return IsAction(AsAction(a), u"AbortAllAutoBackups"); }
  bool ElleviaAct_DecodeABCDisconnect(void* a) { return IsAction(AsAction(a), u"ABCDisconnect"); }
  bool ElleviaAct_DecodeCaseClosed(void* a) { return IsAction(AsAction(a), u"CaseClosed"); }
  bool ElleviaAct_DecodeCaseOpened(void* a) { return IsAction(AsAction(a), u"CaseOpened"); }
  bool ElleviaAct_DecodeGTectAnalyticsLiveCheck(void* a) { return IsAction(AsAction(a), u"GTectAnalyticsLiveCheck"); }
  bool ElleviaAct_DecodeIOI43ResetMainboard(void* a) { return IsAction(AsAction(a), u"IOI43ResetMainboard"); }
  bool ElleviaAct_DecodeIOI43WDActivate(void* a) { return IsAction(AsAction(a), u"IOI43WDActivate"); }
  bool ElleviaAct_DecodeIOI43WDDeactivate(void* a) { return IsAction(AsAction(a), u"IOI43WDDeactivate"); }
  bool ElleviaAct_DecodeIOI43WDTrigger(void* a) { return IsAction(AsAction(a), u"IOI43WDTrigger"); }
  bool ElleviaAct_DecodeKillAllEvents(void* a) { return IsAction(AsAction(a), u"KillAllEvents"); }
  bool ElleviaAct_DecodeLenelRefreshNames(void* a) { return IsAction(AsAction(a), u"LenelRefreshNames"); }
  bool ElleviaAct_DecodeRedundantPowerFailure(void* a) { return IsAction(AsAction(a), u"RedundantPowerFailure"); }
  bool ElleviaAct_DecodeRedundantPowerOk(void* a) { return IsAction(AsAction(a), u"RedundantPowerOk"); }
  bool ElleviaAct_DecodeResetMainboard(void* a) { return IsAction(AsAction(a), u"ResetMainboard"); }
  bool ElleviaAct_DecodeSMRPViewerCleared(void* a) { return IsAction(AsAction(a), u"SMRPViewerCleared"); }
  bool ElleviaAct_DecodeStopAllEvents(void* a) { return IsAction(AsAction(a), u"StopAllEvents"); }
  bool ElleviaAct_DecodeWatchdogActivate(void* a) { return IsAction(AsAction(a), u"WatchdogActivate"); }
  bool ElleviaAct_DecodeWatchdogDeactivate(void* a) { return IsAction(AsAction(a), u"WatchdogDeactivate"); }
  bool ElleviaAct_DecodeWatchdogTrigger(void* a) { return IsAction(AsAction(a), u"WatchdogTrigger"); }
}
