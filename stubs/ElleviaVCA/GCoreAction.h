// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had):
// the leading slots of an action object of the native action library (part 008's
// ALVEZO.Ellevia.PLC.IGCoreAction, IGCoreMessage members first), as far as this library reads it.
#pragma once
#include "ElleviaVCA.h"

struct IGCoreAction : IUnknown
{
    virtual int32_t GetMessageClass() = 0;
    virtual void WriteToTextInternal(void** Output) = 0;
    virtual void WriteToTextPlain(void** Output) = 0;
    virtual void WriteToBinBuffer(void** Output, int32_t* Size) = 0;
    virtual int32_t GetActionCode() = 0;
};

inline bool ReadActionCode(void* Action, uint32_t& Code)
{
    Code = uint32_t(static_cast<IGCoreAction*>(Action)->GetActionCode());
    return true;
}

// The media channel of an action's "Channel" parameter; false when it has none.
inline bool ReadActionChannel(void* Action, int64_t& ChannelID, uint32_t& GlobalNo)
{
    return false;
}
