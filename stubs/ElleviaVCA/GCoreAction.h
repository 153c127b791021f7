// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had):
// the leading slots of an action object of the native action library (part 008's
// ALVEZO.Ellevia.PLC.IGCoreAction, IGCoreMessage members first), as far as this library reads it.
#pragma once
#include "ElleviaVCA.h"

struct TPlcMediaChannelIDBase
{
    int64_t ChannelID;
    int32_t GlobalNo;
    const char16_t* ChannelName;
};

struct IGCoreAction : IUnknown
{
    virtual int32_t GetMessageClass() = 0;
    virtual void WriteToTextInternal(void** Output) = 0;
    virtual void WriteToTextPlain(void** Output) = 0;
    virtual void WriteToBinBuffer(void** Output, int32_t* Size) = 0;
    virtual int32_t GetActionCode() = 0;
    virtual int32_t GetActionClassCode() = 0;
    virtual const char16_t* GetActionClassName() = 0;
    virtual const char16_t* GetActionName() = 0;
    virtual const char16_t* GetActionPlainName() = 0;
    virtual const char16_t* GetActionDescription() = 0;
    virtual int32_t GetActionPriority() = 0;
    virtual int32_t GetActionFlags() = 0;
    virtual void* CreateTemplateAction() = 0;
    virtual bool GetEventData(void* Data) = 0;
    virtual int32_t GetNumberOfParameters() = 0;
    virtual void EnumerateParameters(void* Enumerator) = 0;
    virtual bool HasParameter(const char16_t* Name) = 0;
    virtual bool RemoveParameter(const char16_t* Name) = 0;
    virtual int32_t GetParameterType(const char16_t* Name) = 0;
    virtual int32_t GetParameterFlags(const char16_t* Name) = 0;
    virtual bool GetParameterAsBoolean(const char16_t* Name, bool* Value) = 0;
    virtual bool GetParameterAsNumeric32Bit(const char16_t* Name, int32_t* Value) = 0;
    virtual bool GetParameterAsNumeric64Bit(const char16_t* Name, int64_t* Value) = 0;
    virtual bool GetParameterAsNumericFloat(const char16_t* Name, double* Value) = 0;
    virtual bool GetParameterAsString(const char16_t* Name, void** Value) = 0;
    virtual bool GetParameterAsDateTime(const char16_t* Name, int64_t* Value) = 0;
    virtual bool GetParameterAsGuid(const char16_t* Name, GUID* Value) = 0;
    virtual bool GetParameterAsEventType(const char16_t* Name, void* Value) = 0;
    virtual bool GetParameterAsMediaChannel(const char16_t* Name, TPlcMediaChannelIDBase* Value) = 0;
};

inline uint32_t ReadActionCode(void* Action) { return uint32_t(static_cast<IGCoreAction*>(Action)->GetActionCode()); }

// The media channel of an action's "Channel" parameter; false when it has none.
inline bool ReadActionChannel(void* Action, int64_t& ChannelID, uint32_t& GlobalNo)
{
    TPlcMediaChannelIDBase Channel = {};
    if (!static_cast<IGCoreAction*>(Action)->GetParameterAsMediaChannel(u"Channel", &Channel))
        return false;
    ChannelID = Channel.ChannelID;
    GlobalNo = uint32_t(Channel.GlobalNo);
    return true;
}
