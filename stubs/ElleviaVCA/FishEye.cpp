// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had):
// fisheye dewarping. The settings object reads a fisheye setup (XML attributes or elements
// LensType, InstallationPosition, DefaultView, EFlip, Radius, X, Y, CorrectionAngle; numbers,
// circle in pixels of the source picture, angle in degrees). The dewarp object, registered
// with the decompressor, maps its view into each picture: an equidistant 180 degree lens seen
// through one (PTZ), two (Double) or four (Quad) virtual cameras, or unrolled to a panorama
// (Board). Positions: pan and tilt in 1/100 degree (tilt from the image plane towards the
// lens axis, 0..9000), zoom in 1/100 of magnification (100 = 90 degree field, up to 1000).
// PTZ moves a virtual camera by Speed units per rendered picture until its stop command.
#include "ElleviaVCA.h"
#include <algorithm>
#include <cmath>
#include <cstdlib>
#include <vector>

namespace
{
enum { fevBoard = 0, fevDouble, fevPTZ, fevQuad, fevUnknown = 0x7fffffff };
enum { felUniversal = 0, felImmerVisionAutoDetect = 8, felUnknown = 0x7fffffff };
enum { feiCeiling = 0, feiUnknown = 0x7fffffff };
enum { fezIn = 0, fezOut, fezNone };
enum { fepPanLeft = 0, fepPanRight, fepPanStop, fepTiltUp, fepTiltDown, fepTiltStop, fepZoomIn, fepZoomOut, fepZoomStop };
const int MaxViews = 4;
const double Pi = 3.14159265358979323846;

struct TSetup
{
    int32_t LensType = felUniversal;
    int32_t InstallationPosition = feiCeiling;
    int32_t DefaultView = fevPTZ;
    bool EFlip = false;
    float Radius = 0, X = 0, Y = 0;   // 0: the largest circle centred in the picture
    float CorrectionAngle = 0;
};

// The value of Name in Text, as an attribute (Name="v") or an element (<Name>v</Name>).
bool FindValue(const std::string& Text, const std::string& Name, std::string& Value)
{
    for (size_t At = Text.find(Name); At != std::string::npos; At = Text.find(Name, At + 1)) {
        char Before = At ? Text[At - 1] : ' ';
        size_t End = At + Name.size();
        if (!(Before == ' ' || Before == '<' || Before == '\t' || Before == '\n' || Before == '\r') || End >= Text.size())
            continue;
        size_t From, To;
        if (Before == '<' && Text[End] == '>') {
            From = End + 1;
            To = Text.find('<', From);
        } else {
            size_t Eq = Text.find_first_not_of(" \t\r\n", End);
            if (Eq == std::string::npos || Text[Eq] != '=')
                continue;
            From = Text.find_first_not_of(" \t\r\n", Eq + 1);
            if (From == std::string::npos || (Text[From] != '"' && Text[From] != '\''))
                continue;
            To = Text.find(Text[From], From + 1);
            ++From;
        }
        if (To == std::string::npos)
            return false;
        Value = Text.substr(From, To - From);
        return true;
    }
    return false;
}

bool ToNumber(const std::string& Value, double& Number)
{
    char* End = nullptr;
    Number = strtod(Value.c_str(), &End);
    return End != Value.c_str() && *End == 0;
}

// Reads a setup; false when the text is no XML, holds none of the names, or a value is no number.
bool ParseSetup(const std::string& Text, TSetup& Setup)
{
    size_t Start = Text.find_first_not_of(" \t\r\n\xEF\xBB\xBF");
    if (Start == std::string::npos || Text[Start] != '<')
        return false;
    TSetup Read = Setup;
    bool Found = false;
    std::string Value;
    double Number;
    int32_t* Ints[] = {&Read.LensType, &Read.InstallationPosition, &Read.DefaultView};
    const char* IntNames[] = {"LensType", "InstallationPosition", "DefaultView"};
    for (int i = 0; i < 3; ++i)
        if (FindValue(Text, IntNames[i], Value)) {
            if (!ToNumber(Value, Number))
                return false;
            *Ints[i] = int32_t(Number);
            Found = true;
        }
    float* Floats[] = {&Read.Radius, &Read.X, &Read.Y, &Read.CorrectionAngle};
    const char* FloatNames[] = {"Radius", "X", "Y", "CorrectionAngle"};
    for (int i = 0; i < 4; ++i)
        if (FindValue(Text, FloatNames[i], Value)) {
            if (!ToNumber(Value, Number))
                return false;
            *Floats[i] = float(Number);
            Found = true;
        }
    if (FindValue(Text, "EFlip", Value)) {
        if (Value != "true" && Value != "false" && Value != "1" && Value != "0")
            return false;
        Read.EFlip = Value == "true" || Value == "1";
        Found = true;
    }
    if (Found)
        Setup = Read;
    return Found;
}

std::string Narrow(const char16_t* Text)
{
    std::string Result;
    for (; Text && *Text; ++Text)
        Result += *Text < 128 ? char(*Text) : '?';
    return Result;
}

class TDewarpSettings final : public IFishEyeDewarpSettings
{
public:
    VCA_REFCOUNT
    TSetup Setup;

    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        return HandOut(iid == IID_IUnknown || iid == IID_IFishEyeDewarpSettings ? static_cast<IFishEyeDewarpSettings*>(this) : nullptr, Object);
    }
    bool ParseXMLSetupW(const char16_t* Text) override { return ParseSetup(Narrow(Text), Setup); }
    bool ParseXMLSetupUTF8(const char* Text) override { return Text && ParseSetup(Text, Setup); }
    int32_t GetLensType() override { return Setup.LensType; }
    int32_t GetInstallationPosition() override { return Setup.InstallationPosition; }
    int32_t GetDefaultView() override { return Setup.DefaultView; }
    bool GetEFlip() override { return Setup.EFlip; }
    void GetFishEyePosition(float* Radius, float* X, float* Y) override
    {
        *Radius = Setup.Radius;
        *X = Setup.X;
        *Y = Setup.Y;
    }
    float GetCorrectionAngle() override { return Setup.CorrectionAngle; }
};

struct TVirtualCamera
{
    int32_t Pan = 0, Tilt = 4500, Zoom = 100;
    int32_t PanSpeed = 0, TiltSpeed = 0, ZoomSpeed = 0;

    void Limit()
    {
        Pan = ((Pan % 36000) + 36000) % 36000;
        Tilt = std::min(9000, std::max(0, Tilt));
        Zoom = std::min(1000, std::max(100, Zoom));
    }
    // The lens direction (x, y, along the axis) of a point u, v in -1..1 of this camera's picture.
    void Ray(double u, double v, double Aspect, double Correction, double Dir[3]) const
    {
        double P = (Pan / 100.0 + Correction) * Pi / 180, T = Tilt / 100.0 * Pi / 180;
        double F = std::tan(45.0 * 100 / Zoom * Pi / 180);
        double Forward[3] = {std::cos(T) * std::cos(P), std::cos(T) * std::sin(P), std::sin(T)};
        double Right[3] = {-std::sin(P), std::cos(P), 0};
        double Down[3] = {-std::sin(T) * std::cos(P), -std::sin(T) * std::sin(P), std::cos(T)};
        for (int c = 0; c < 3; ++c)
            Dir[c] = Forward[c] + u * F * Right[c] + v * F / Aspect * Down[c];
    }
};

class TDewarp final : public IFishEyeDewrap2, public IDecompressorRenderCallback
{
public:
    VCA_REFCOUNT
    TSetup Setup;
    int32_t View = fevUnknown;   // the setup's default view until one is set
    TVirtualCamera Cameras[MaxViews];

    TDewarp()
    {
        for (int i = 0; i < MaxViews; ++i)
            Cameras[i].Pan = i * 9000;
    }
    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        if (iid == IID_IUnknown || iid == IID_IFishEyeDewrap || iid == IID_IFishEyeDewrap2)
            return HandOut(static_cast<IFishEyeDewrap2*>(this), Object);
        return HandOut(iid == IID_IDecompressorRenderCallback ? static_cast<IDecompressorRenderCallback*>(this) : nullptr, Object);
    }
    bool ImmerVision() const { return Setup.LensType > felUniversal && Setup.LensType <= felImmerVisionAutoDetect; }
    int32_t ShownView() const { return View == fevUnknown ? Setup.DefaultView : View; }

    void SetView(int32_t NewView) override { View = NewView; }
    void SetSetup(const char16_t* Text) override { ParseSetup(Narrow(Text), Setup); }
    bool PTZ(int32_t Command, int32_t Speed, int32_t ViewNumber) override
    {
        if (ViewNumber < 0 || ViewNumber >= MaxViews || Speed < -511 || Speed > 511)
            return false;
        TVirtualCamera& C = Cameras[ViewNumber];
        int32_t S = std::abs(Speed);
        switch (Command) {
        case fepPanLeft: C.PanSpeed = -S; break;
        case fepPanRight: C.PanSpeed = S; break;
        case fepPanStop: C.PanSpeed = 0; break;
        case fepTiltUp: C.TiltSpeed = -S; break;
        case fepTiltDown: C.TiltSpeed = S; break;
        case fepTiltStop: C.TiltSpeed = 0; break;
        case fepZoomIn: C.ZoomSpeed = S; break;
        case fepZoomOut: C.ZoomSpeed = -S; break;
        case fepZoomStop: C.ZoomSpeed = 0; break;
        default: return false;
        }
        return true;
    }
    bool GoToAbsolutePosition(int32_t Pan, int32_t Tilt, int32_t Zoom, int32_t ViewNumber) override
    {
        if (!ImmerVision() || ViewNumber < 0 || ViewNumber >= MaxViews)
            return false;
        TVirtualCamera& C = Cameras[ViewNumber];
        C.Pan = Pan;
        C.Tilt = Tilt;
        C.Zoom = Zoom;
        C.PanSpeed = C.TiltSpeed = C.ZoomSpeed = 0;
        C.Limit();
        return true;
    }
    bool GetAbsolutePosition(int32_t* Pan, int32_t* Tilt, int32_t* Zoom, int32_t ViewNumber) override
    {
        if (!ImmerVision() || ViewNumber < 0 || ViewNumber >= MaxViews)
            return false;
        *Pan = Cameras[ViewNumber].Pan;
        *Tilt = Cameras[ViewNumber].Tilt;
        *Zoom = Cameras[ViewNumber].Zoom;
        return true;
    }
    // Centres the camera on a point of its picture (0..1024 both ways) and zooms by the area's size.
    bool GoToZoomArea(float CenterX, float CenterY, float Size, int32_t Direction, int32_t ViewNumber) override
    {
        if (!ImmerVision() || ViewNumber < 0 || ViewNumber >= MaxViews || Size <= 0 || Size > 1024)
            return false;
        TVirtualCamera& C = Cameras[ViewNumber];
        double Dir[3];
        C.Ray(CenterX / 512.0 - 1, CenterY / 512.0 - 1, 1, 0, Dir);
        C.Pan = int32_t(std::lround(std::atan2(Dir[1], Dir[0]) * 18000 / Pi));
        C.Tilt = int32_t(std::lround(std::atan2(Dir[2], std::hypot(Dir[0], Dir[1])) * 18000 / Pi));
        if (Direction == fezIn)
            C.Zoom = int32_t(C.Zoom * 1024.0 / Size);
        else if (Direction == fezOut)
            C.Zoom = int32_t(C.Zoom * Size / 1024.0);
        C.Limit();
        return true;
    }

    bool WillModifyImage(void*, void*) override { return true; }
    void* AnalyseOrModifyRenderImage(void* Image, void* Info) override
    {
        const TRenderImageInfo* I = ArgbInfo(Image, Info);
        if (!I)
            return Image;
        for (TVirtualCamera& C : Cameras) {
            C.Pan += C.PanSpeed;
            C.Tilt += C.TiltSpeed;
            C.Zoom += C.ZoomSpeed;
            C.Limit();
        }
        uint8_t* Out = static_cast<uint8_t*>(Image);
        std::vector<uint8_t> Source(Out, Out + size_t(I->Pitch) * I->Height);
        double R = Setup.Radius > 0 ? Setup.Radius : std::min(I->Width, I->Height) / 2.0;
        double Cx = Setup.Radius > 0 ? Setup.X : I->Width / 2.0, Cy = Setup.Radius > 0 ? Setup.Y : I->Height / 2.0;
        int32_t Shown = ShownView();
        int Columns = Shown == fevDouble || Shown == fevQuad ? 2 : 1, Rows = Shown == fevQuad ? 2 : 1;
        int TileW = I->Width / Columns, TileH = I->Height / Rows;
        for (int y = 0; y < I->Height; ++y)
            for (int x = 0; x < I->Width; ++x) {
                int Tx = std::min(x / TileW, Columns - 1), Ty = std::min(y / TileH, Rows - 1);
                double u = (x - Tx * TileW + 0.5) / TileW * 2 - 1, v = (y - Ty * TileH + 0.5) / TileH * 2 - 1;
                if (Setup.EFlip)
                    u = -u;
                double Phi, Theta;   // around and away from the lens axis
                if (Shown == fevBoard) {
                    Phi = (u + 1) * Pi + Setup.CorrectionAngle * Pi / 180;
                    Theta = (1 - v) / 2 * Pi / 2;
                } else {
                    double Dir[3];
                    Cameras[Ty * Columns + Tx].Ray(u, v, double(TileW) / TileH, Setup.CorrectionAngle, Dir);
                    Phi = std::atan2(Dir[1], Dir[0]);
                    Theta = std::atan2(std::hypot(Dir[0], Dir[1]), Dir[2]);
                }
                double r = R * Theta / (Pi / 2);
                int Sx = int(std::floor(Cx + r * std::cos(Phi))), Sy = int(std::floor(Cy + r * std::sin(Phi)));
                uint8_t* Pixel = Out + size_t(y) * I->Pitch + x * 4;
                if (Theta > Pi / 2 || Sx < 0 || Sy < 0 || Sx >= I->Width || Sy >= I->Height)
                    Pixel[0] = Pixel[1] = Pixel[2] = 0;
                else
                    memcpy(Pixel, &Source[size_t(Sy) * I->Pitch + Sx * 4], 4);
            }
        return Image;
    }
};
}

extern "C" int32_t CreateFishEyeUnwrapCallbackObject(IFishEyeDewrap** Result) { return CreateObject<TDewarp>(Result); }

extern "C" int32_t CreateFishEyeUnwrapSettingsObject(IFishEyeDewarpSettings** Result, const char16_t* XMLSetup)
{
    if (!Result)
        return E_POINTER;
    TDewarpSettings* Settings = new TDewarpSettings();
    if (XMLSetup)
        Settings->ParseXMLSetupW(XMLSetup);
    *Result = Settings;
    return S_OK;
}
