// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had).
// Declarations shared by its sources, and by any stand-in that drives its callback objects:
// the COM interfaces in the slot order part 009 declares, and the decompressor's render
// callback, through which a motion-privacy, overlay or fisheye object works on a picture.
#pragma once
#include <atomic>
#include <cstdint>
#include <cstring>
#include <string>

struct GUID
{
    uint32_t Data1;
    uint16_t Data2, Data3;
    uint8_t Data4[8];
};
inline bool operator==(const GUID& a, const GUID& b) { return memcmp(&a, &b, sizeof(GUID)) == 0; }

typedef int32_t HRESULT;
const HRESULT S_OK = 0;
const HRESULT E_NOINTERFACE = (HRESULT)0x80004002;
const HRESULT E_POINTER = (HRESULT)0x80004003;

const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46}};
const GUID IID_IDecompressorRenderCallback = {0xFFEEFFF7, 0x227C, 0x1123, {0x9A, 0x3A, 0xDB, 0x42, 0x3A, 0xFF, 0xD9, 0xEF}};
const GUID IID_IVCAEvent = {0x1AB39A61, 0x2AD8, 0x44E0, {0x96, 0x40, 0xE3, 0x18, 0x0A, 0x12, 0x69, 0x31}};
const GUID IID_IVCAGTectDraw = {0x2F9D20D2, 0xFA7F, 0x42A6, {0xBB, 0x83, 0xA3, 0xB4, 0xD9, 0x6E, 0xD8, 0xF8}};
const GUID IID_IVCAGTectDraw_2 = {0xD52B93D1, 0xB210, 0x49DD, {0x8E, 0x3F, 0x30, 0x82, 0x91, 0xEA, 0x9E, 0x27}};
const GUID IID_IVCAMotionPrivacy = {0x74F46642, 0x112B, 0x42A4, {0x8A, 0x00, 0xD8, 0xC0, 0x75, 0x52, 0x38, 0x5A}};
const GUID IID_IVCAMotionPrivacyParameterSet = {0xBFFE35E0, 0xB5E9, 0x4D1E, {0x86, 0x94, 0x47, 0x2E, 0xA1, 0x24, 0x09, 0xD4}};
const GUID IID_IFishEyeDewrap = {0x1ED4B839, 0x52D4, 0x4397, {0xB2, 0xE4, 0x5C, 0x90, 0x0F, 0xD6, 0x5B, 0x5D}};
const GUID IID_IFishEyeDewrap2 = {0xE8912B2B, 0x13EF, 0x4290, {0x9F, 0x76, 0xA2, 0x66, 0x34, 0xD3, 0xD4, 0xCE}};
const GUID IID_IFishEyeDewarpSettings = {0xABE8CEC8, 0x6F7F, 0x41C8, {0x85, 0x9B, 0x2E, 0x74, 0xFF, 0x99, 0x1B, 0xA3}};

struct IUnknown
{
    virtual HRESULT QueryInterface(const GUID& iid, void** object) = 0;
    virtual uint32_t AddRef() = 0;
    virtual uint32_t Release() = 0;
};

// A picture as the decompressor hands it to a render callback: packed 32-bit pixels
// (FOURCC 'ARGB', bytes B, G, R, A in memory), Pitch bytes from one row to the next.
struct TRenderImageInfo
{
    int32_t Width;
    int32_t Height;
    int32_t Pitch;
    uint32_t FourCC;
};
const uint32_t rccARGB = 0x42475241;

// IDecompressorRenderCallback: the decompressor calls it with each rendered picture. The
// callback works on the picture in place and returns the picture to show (InputImage).
struct IDecompressorRenderCallback : IUnknown
{
    virtual void* AnalyseOrModifyRenderImage(void* InputImage, void* InputImageInfo) = 0;
    virtual bool WillModifyImage(void* InputImage, void* InputImageInfo) = 0;
};

struct IVCAEvent : IUnknown
{
    virtual int64_t* GetStartTime() = 0;   // malloc'd; the caller frees it
    virtual void* GetAction() = 0;         // the IGCoreAction held by the event, not AddRef'd
};

struct IVCAGTectDraw : IUnknown
{
    virtual void Initialize(int64_t MediaChannelID) = 0;
    virtual void NotifyAction(void* Action) = 0;
    virtual void NotifyActions(int64_t* ActTime, uint32_t Length, IVCAEvent** Events) = 0;
    virtual void SetDrawingsActive(bool Active) = 0;
    virtual void SetClientRect(uint32_t Width, uint32_t Height) = 0;
};

struct IVCAGTectDraw_2 : IVCAGTectDraw
{
    virtual void SetGlobalNumber(uint32_t GlobalNumber) = 0;
};

struct IVCAMotionPrivacyParameterSet;

struct IVCAMotionPrivacy : IUnknown
{
    virtual void SetDebugMode(int32_t Mode) = 0;
    virtual void SetBlurringMode(int32_t BlurMode) = 0;
    virtual void SetRatioOneMeter(double Ratio) = 0;
    virtual void SetAssumeValue(double Value) = 0;
    virtual void SetResponsivityValue(double Value) = 0;
    virtual void SetXMLSetup(const char16_t* XML) = 0;
    virtual void SetXMLRegistry(const char16_t* XML) = 0;
    virtual void SetParameterSet(IVCAMotionPrivacyParameterSet* ParamSet) = 0;
    virtual void SetGSCPrivacyMasking(const char16_t* ClientPrivacyXML, const char16_t* ADPZXML,
                                      bool MotionPrivacyEnabled, bool ClientPrivacyEnabled) = 0;
};

struct IVCAMotionPrivacyParameterSet : IUnknown
{
    virtual void SetInitialValues() = 0;
    virtual void SetImagingFilter(int32_t Filter) = 0;
    virtual void SetStaticMaskingMode(int32_t Mode) = 0;
    virtual void SetRatioOneMeter(double Ratio) = 0;
    virtual void SetAssumeValue(double Value) = 0;
    virtual void SetResponsivityValue(double Value) = 0;
    // Points: Length (x, y) pairs, relative to the picture (0..1 from the top left corner).
    virtual void AddPrivacyArea(int32_t Type, const float* Points, uint32_t Length) = 0;
};

struct IFishEyeDewrap : IUnknown
{
    virtual void SetView(int32_t View) = 0;
    virtual void SetSetup(const char16_t* Setup) = 0;
    virtual bool PTZ(int32_t Command, int32_t Speed, int32_t ViewNumber) = 0;
    virtual bool GoToAbsolutePosition(int32_t Pan, int32_t Tilt, int32_t Zoom, int32_t ViewNumber) = 0;
    virtual bool GetAbsolutePosition(int32_t* Pan, int32_t* Tilt, int32_t* Zoom, int32_t ViewNumber) = 0;
};

struct IFishEyeDewrap2 : IFishEyeDewrap
{
    virtual bool GoToZoomArea(float CenterX, float CenterY, float Size, int32_t ZoomDirection, int32_t ViewNumber) = 0;
};

struct IFishEyeDewarpSettings : IUnknown
{
    virtual bool ParseXMLSetupW(const char16_t* Setup) = 0;
    virtual bool ParseXMLSetupUTF8(const char* Setup) = 0;
    virtual int32_t GetLensType() = 0;
    virtual int32_t GetInstallationPosition() = 0;
    virtual int32_t GetDefaultView() = 0;
    virtual bool GetEFlip() = 0;
    virtual void GetFishEyePosition(float* Radius, float* X, float* Y) = 0;
    virtual float GetCorrectionAngle() = 0;
};

// AddRef and Release of an object created with a count of one.
#define VCA_REFCOUNT                                                       \
    std::atomic<uint32_t> RefCount{1};                                     \
    uint32_t AddRef() override { return ++RefCount; }                      \
    uint32_t Release() override                                            \
    {                                                                      \
        uint32_t Count = --RefCount;                                       \
        if (Count == 0)                                                    \
            delete this;                                                   \
        return Count;                                                      \
    }

// A UTF-16 string from the managed side (null stays empty).
inline std::u16string FromWide(const char16_t* Text) { return Text ? std::u16string(Text) : std::u16string(); }

// The ARGB picture a render callback is given, or null when it is not one.
inline const TRenderImageInfo* ArgbInfo(void* Image, void* Info)
{
    const TRenderImageInfo* I = static_cast<const TRenderImageInfo*>(Info);
    if (!Image || !I || I->FourCC != rccARGB || I->Width <= 0 || I->Height <= 0 || I->Pitch < I->Width * 4)
        return nullptr;
    return I;
}

// The end of a QueryInterface: hands out Interface (null when the object has none of that iid).
inline HRESULT HandOut(IUnknown* Interface, void** Object)
{
    if (!Object)
        return E_POINTER;
    *Object = Interface;
    if (!Interface)
        return E_NOINTERFACE;
    Interface->AddRef();
    return S_OK;
}

// A factory: a new object, handed out with a count of one.
template <class TObject, class TInterface> int32_t CreateObject(TInterface** Result)
{
    if (!Result)
        return E_POINTER;
    *Result = new TObject();
    return S_OK;
}
