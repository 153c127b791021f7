// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had):
// analytics events and overlays. An event keeps a time and an action; the draw object follows
// the G-Tect alarms of its media channel (from single actions, or from the events up to a
// playback time) and, while drawings are active, frames each picture in red while an alarm is
// raised. The G-Tect action codes are part 008's (ActionCode.Code), kept in GTectCodes.h.
#include "ElleviaVCA.h"
#include "GCoreAction.h"
#include "GTectCodes.h"
#include <algorithm>
#include <cstdlib>
#include <set>
#include <vector>

namespace
{
const int64_t MillisecondMask = (int64_t(1) << 48) - 1;

class TVCAEvent final : public IVCAEvent
{
public:
    VCA_REFCOUNT
    int64_t Time;
    IUnknown* Action;

    TVCAEvent(int64_t time, IUnknown* action) : Time(time), Action(action)
    {
        if (Action)
            Action->AddRef();
    }
    ~TVCAEvent()
    {
        if (Action)
            Action->Release();
    }
    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        return HandOut(iid == IID_IUnknown || iid == IID_IVCAEvent ? static_cast<IVCAEvent*>(this) : nullptr, Object);
    }
    int64_t* GetStartTime() override
    {
        int64_t* Result = static_cast<int64_t*>(malloc(sizeof(int64_t)));
        if (Result)
            *Result = Time;
        return Result;
    }
    void* GetAction() override { return Action; }
};

class TGTectDraw final : public IVCAGTectDraw_2, public IDecompressorRenderCallback
{
public:
    VCA_REFCOUNT
    int64_t MediaChannelID = 0;
    uint32_t GlobalNumber = 0;
    bool DrawingsActive = true;
    uint32_t ClientWidth = 0, ClientHeight = 0;
    std::set<uint32_t> RaisedAlarms;

    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        if (iid == IID_IUnknown || iid == IID_IVCAGTectDraw || iid == IID_IVCAGTectDraw_2)
            return HandOut(static_cast<IVCAGTectDraw_2*>(this), Object);
        return HandOut(iid == IID_IDecompressorRenderCallback ? static_cast<IDecompressorRenderCallback*>(this) : nullptr, Object);
    }
    void Initialize(int64_t ChannelID) override
    {
        MediaChannelID = ChannelID;
        RaisedAlarms.clear();
    }
    void SetGlobalNumber(uint32_t Number) override { GlobalNumber = Number; }
    void SetDrawingsActive(bool Active) override { DrawingsActive = Active; }
    void SetClientRect(uint32_t Width, uint32_t Height) override
    {
        ClientWidth = Width;
        ClientHeight = Height;
    }
    // An alarm of this channel is raised; its finishing action clears it.
    void NotifyAction(void* Action) override
    {
        uint32_t Code = Action ? ReadActionCode(Action) : 0;
        if (!IsGTectCode(Code) || !OfChannel(Action))
            return;
        for (const TGTectAlarm& Alarm : GTectAlarms) {
            if (Code == Alarm.Raised)
                RaisedAlarms.insert(Alarm.Raised);
            else if (Code == Alarm.Finished)
                RaisedAlarms.erase(Alarm.Raised);
        }
    }
    // The state at ActTime: the events that started by then, in the order of their times.
    void NotifyActions(int64_t* ActTime, uint32_t Length, IVCAEvent** Events) override
    {
        RaisedAlarms.clear();
        if (!ActTime || !Events)
            return;
        std::vector<std::pair<int64_t, void*>> Started;
        for (uint32_t i = 0; i < Length; ++i) {
            if (!Events[i])
                continue;
            int64_t* Start = Events[i]->GetStartTime();
            if (Start && (*Start & MillisecondMask) <= (*ActTime & MillisecondMask))
                Started.push_back({*Start & MillisecondMask, Events[i]->GetAction()});
            free(Start);
        }
        std::stable_sort(Started.begin(), Started.end(),
                         [](const std::pair<int64_t, void*>& a, const std::pair<int64_t, void*>& b) { return a.first < b.first; });
        for (const auto& Event : Started)
            NotifyAction(Event.second);
    }
    bool OfChannel(void* Action)
    {
        int64_t ChannelID;
        uint32_t GlobalNo;
        if (!ReadActionChannel(Action, ChannelID, GlobalNo))
            return true;   // an action without a channel concerns every channel
        return ChannelID == MediaChannelID || (GlobalNumber != 0 && GlobalNo == GlobalNumber);
    }

    bool WillModifyImage(void*, void*) override { return DrawingsActive && !RaisedAlarms.empty(); }
    void* AnalyseOrModifyRenderImage(void* Image, void* Info) override
    {
        const TRenderImageInfo* I = ArgbInfo(Image, Info);
        if (!I || !WillModifyImage(Image, Info))
            return Image;
        // three pixels of the client window, in picture pixels
        int Width = ClientWidth ? int((3 * I->Width + ClientWidth - 1) / ClientWidth) : 3;
        Width = std::max(1, std::min(Width, std::min(I->Width, I->Height) / 2));
        for (int y = 0; y < I->Height; ++y)
            for (int x = 0; x < I->Width; ++x)
                if (x < Width || y < Width || x >= I->Width - Width || y >= I->Height - Width) {
                    uint8_t* Pixel = static_cast<uint8_t*>(Image) + size_t(y) * I->Pitch + x * 4;
                    Pixel[0] = 0;
                    Pixel[1] = 0;
                    Pixel[2] = 255;
                }
        return Image;
    }
};
}

extern "C" int32_t CreateVCAEvent(const int64_t* Time, IUnknown* Action, IVCAEvent** Result)
{
    if (!Time || !Result)
        return E_POINTER;
    *Result = new TVCAEvent(*Time, Action);
    return S_OK;
}

extern "C" int32_t CreateGTectDrawObject(IVCAGTectDraw** Result) { return CreateObject<TGTectDraw>(Result); }

extern "C" int32_t CreateGTectDrawObject_2(IVCAGTectDraw_2** Result) { return CreateObject<TGTectDraw>(Result); }

extern "C" bool IsGTectNeededActionCode(uint32_t ActionCode) { return IsGTectCode(ActionCode); }
