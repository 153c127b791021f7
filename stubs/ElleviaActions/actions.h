// Stand-in for the native action library ElleviaActions (not available): the action model shared by
// the library's entry points. The catalogue (classes, actions with their parameters, enum values)
// is generated from part 008's sources into catalogue.txt; an action object holds typed parameters
// and is written to and read from one binary form and one text form.
//
// Text form:   Name(Param=value,Param=value)   a match action is written "@ Name(...)".
//   Boolean true|false, numbers in decimal ('.' as decimal point), enums by number (plain text: by
//   name), strings "quoted" with \" and \\ escaped (an unquoted value is taken as it stands),
//   times 2024-05-01 13:45:10[.123][+01:00] (no offset: local time), GUIDs without braces,
//   event types  id "name", media channels  globalNo "name" channelID, resources  GUID "name"
//   (a bare number or name is read too), rectangles as 24 digits (left top right bottom, six
//   each) or (l t r b), video result sets as [l t r b color "text";...].
// Binary form (little endian): "GCA" + kind byte (1 action, 2 match action), int32 code, uint16
//   count, then per parameter: string name, uint8 type, int32 flag, value.  A string is uint32
//   length in UTF-16 units + UTF-16LE; values: bool uint8, int32, int64, double, string, time int64,
//   GUID 16 bytes, event type int64 + string, channel int64 id + int32 globalNo + string, resource
//   GUID + string, rect 4 x int16, result set uint32 count + per entry 4 x int16, uint32, string.
#pragma once

#include <cstdint>
#include <cstddef>
#include <string>
#include <vector>

namespace ElleviaActions
{
  typedef std::u16string ustring;

  // ALVEZO.Ellevia.PLC.ParameterType
  enum ParamType
  {
    ptUnavailable = 0, ptBoolean = 1, ptNumeric32 = 2, ptNumeric64 = 3, ptFloat = 4, ptString = 5,
    ptDateTime = 6, ptGuid = 7, ptEventType = 8, ptMediaChannel = 9, ptResource = 10, ptRect = 11,
    ptVideoResultDataSet = 12
  };

  // ALVEZO.Ellevia.PLC.ParameterFlag: 0 none, >= 4096 names an enumeration.
  const int32_t FlagEnum = 4096;
  const int32_t PriorityDefault = 5;

  struct TGuid { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; };   // System.Guid layout
  struct TRect { int16_t Left, Top, Right, Bottom; };                        // TPlcRect
  struct TVideoResult { TRect Rect; uint32_t Color; ustring Text; };

  // One parameter value. Which members count depends on Type:
  //   ptBoolean Bool; ptNumeric32 Int (an enum when Flag >= FlagEnum); ptNumeric64 and ptDateTime
  //   Int; ptFloat Float; ptString Text; ptGuid Id; ptEventType Int (ID) + Text;
  //   ptMediaChannel Int (channel ID) + GlobalNo + Text; ptResource Id + Text; ptRect Rect;
  //   ptVideoResultDataSet Results.  A time is the PLC time: low 48 bits UTC ms since 1601, top 16
  //   bits the signed bias in minutes (= -offset).
  struct TValue
  {
    int Type = ptUnavailable;
    int32_t Flag = 0;
    bool Bool = false;
    int64_t Int = 0;
    int32_t GlobalNo = 0;
    double Float = 0;
    ustring Text;
    TGuid Id = {};
    TRect Rect = {};
    std::vector<TVideoResult> Results;
  };

  struct TParam { ustring Name; TValue Value; };

  // Catalogue entries; their strings stay valid while the library is loaded.
  struct TParamDef { ustring Name, PlainName, Description; int Type; int32_t Flag; int Priority; };
  struct TActionDef
  {
    int32_t Code; int32_t Class; ustring Name, PlainName, Description; int Priority; int32_t Flags;
    std::vector<TParamDef> Params;
  };
  struct TClassDef { int32_t Code; ustring Name, PlainName, Description; };
  struct TEnumDef { int32_t Flag; int32_t Value; ustring Name, PlainName; };

  const std::vector<TClassDef>& Classes();
  const std::vector<TActionDef>& Actions();      // the first entry is code 0: the generic parameters
  const std::vector<TEnumDef>& EnumValues();
  const TClassDef* FindClass(int32_t code);
  const TActionDef* FindAction(int32_t code);    // null when unknown (code 0 is not an action)
  const TActionDef* FindAction(const ustring& name);
  const TActionDef& GenericParams();
  // The definition of a parameter of the action, else of the generic parameters, else null.
  const TParamDef* FindParam(const TActionDef* action, const ustring& name);
  const TEnumDef* FindEnum(int32_t flag, int32_t value);
  const TEnumDef* FindEnum(int32_t flag, const ustring& name);   // by name or plain name
  // The view (ALVEZO.Ellevia.PLC.ParameterView) a parameter of the action reports (views.cpp).
  int32_t ViewOf(const TActionDef& action, const TParamDef& param);

  class TAction
  {
  public:
    const TActionDef* Def;
    bool Match;                   // a match (template) action
    std::vector<TParam> Params;    // in the order they were set

    explicit TAction(const TActionDef* def, bool match = false) : Def(def), Match(match) {}

    const TParam* Find(const ustring& name) const;
    bool Has(const ustring& name) const { return Find(name) != nullptr; }
    bool Remove(const ustring& name);
    // The type of a declared (or generic) parameter, else of the stored value, else ptUnavailable.
    int TypeOf(const ustring& name) const;
    int32_t FlagOf(const ustring& name) const;

    // Stores the value. A declared parameter keeps its declared type: numbers and booleans are
    // converted between each other, other kinds must match, else false. An undeclared name is
    // stored as given.
    bool Set(const ustring& name, const TValue& value);
    // Reads the value as the given type (numbers and booleans convert); false when the parameter
    // is missing or of another kind.
    bool Get(const ustring& name, int type, TValue& out) const;

    bool SetBool(const ustring& name, bool v);
    bool SetInt32(const ustring& name, int32_t v);
    bool SetInt64(const ustring& name, int64_t v);
    bool SetFloat(const ustring& name, double v);
    bool SetString(const ustring& name, const ustring& v);
    bool SetTime(const ustring& name, int64_t plcTime);
    bool SetGuid(const ustring& name, const TGuid& v);
    bool SetEventType(const ustring& name, int64_t id, const ustring& eventName);
    bool SetMediaChannel(const ustring& name, int64_t channelID, int32_t globalNo, const ustring& channelName);
    bool SetResource(const ustring& name, const TGuid& id, const ustring& resourceName);
    bool SetRect(const ustring& name, const TRect& v);
    bool SetResults(const ustring& name, const std::vector<TVideoResult>& v);
    bool SetEnum(const ustring& name, int32_t v, int32_t flag);

    bool GetBool(const ustring& name, bool& v) const;
    bool GetInt32(const ustring& name, int32_t& v) const;
    bool GetInt64(const ustring& name, int64_t& v) const;
    bool GetFloat(const ustring& name, double& v) const;
    bool GetString(const ustring& name, ustring& v) const;
    bool GetTime(const ustring& name, int64_t& plcTime) const;
    bool GetGuid(const ustring& name, TGuid& v) const;
    bool GetEventType(const ustring& name, int64_t& id, ustring& eventName) const;
    bool GetMediaChannel(const ustring& name, int64_t& channelID, int32_t& globalNo, ustring& channelName) const;
    bool GetResource(const ustring& name, TGuid& id, ustring& resourceName) const;
    bool GetRect(const ustring& name, TRect& v) const;
    bool GetResults(const ustring& name, std::vector<TVideoResult>& v) const;
  };

  // New actions (delete them when done); null for an unknown code or name.
  TAction* CreateByCode(int32_t code, bool match = false);
  TAction* CreateByName(const ustring& name, bool match = false);

  void WriteBin(const TAction& action, std::vector<uint8_t>& out);
  // Reads one action from the buffer; *used gets the bytes read. Null when the buffer holds no
  // valid action.
  TAction* ReadBin(const uint8_t* data, size_t size, size_t* used = nullptr);

  ustring WriteText(const TAction& action, bool plain = false);
  // Reads "Name(...)" or "@ Name(...)"; text before a leading '@' is skipped. Null on a syntax
  // error or an unknown action name.
  TAction* ReadText(const ustring& text);

  // UTF-8 <-> UTF-16 helpers.
  ustring FromUtf8(const std::string& s);
  std::string ToUtf8(const ustring& s);
}
