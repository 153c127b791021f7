// Stand-in for the video-analytics library ElleviaVCA (the real library can't be had):
// motion-privacy masking. The parameter set keeps the privacy areas and modes; the callback
// object, registered with the decompressor, covers the static areas in each picture (black,
// pixelised or blurred). Motion and never areas are kept; no motion analysis is done here.
// A channel's privacy registry node, handed over as the registry's XML (SetXMLRegistry, or the
// client privacy XML of SetGSCPrivacyMasking), is read as a parameter set: the node's values
// StaticMaskingMode and ImagingFilter, and one sub-node per area with Type (int) and Points
// (string "x y x y ...", relative to the picture as AddPrivacyArea takes them).
#include "ElleviaVCA.h"
#include <algorithm>
#include <locale>
#include <sstream>
#include <vector>

namespace
{
enum { cbmBlack = 0, cbmBlur = 1, cbmPixelise = 4 };
enum { MaskingMode_Black = 0, MaskingMode_PrivacyImagingFilter = 1, MaskingMode_Unspec = 0x7fffffff };
enum { ImagingFilter_Pixelised = 0, ImagingFilter_Blur = 1, ImagingFilter_Unspec = 0x7fffffff };
enum { PrivacyZone_Unspec = 0, PrivacyZone_Static, PrivacyZone_Motion, PrivacyZone_Never };

struct TPrivacyArea
{
    int32_t Type;
    std::vector<float> Points;   // x, y pairs
};

bool Inside(const std::vector<float>& P, float X, float Y)
{
    bool In = false;
    size_t N = P.size() / 2;
    for (size_t i = 0, j = N - 1; i < N; j = i++) {
        float Xi = P[2 * i], Yi = P[2 * i + 1], Xj = P[2 * j], Yj = P[2 * j + 1];
        if ((Yi > Y) != (Yj > Y) && X < (Xj - Xi) * (Y - Yi) / (Yj - Yi) + Xi)
            In = !In;
    }
    return In;
}

// Covers one polygon of the picture: black, blocks of their mean colour, or a box blur.
void Cover(uint8_t* Image, const TRenderImageInfo& I, const std::vector<float>& P, int Mode)
{
    if (P.size() < 6)
        return;
    std::vector<uint8_t> Mask(size_t(I.Width) * I.Height);
    for (int y = 0; y < I.Height; ++y)
        for (int x = 0; x < I.Width; ++x)
            Mask[size_t(y) * I.Width + x] = Inside(P, (x + 0.5f) / I.Width, (y + 0.5f) / I.Height);
    std::vector<uint8_t> Source(Image, Image + size_t(I.Pitch) * I.Height);
    int Block = std::max(4, std::max(I.Width, I.Height) / 40);
    for (int y = 0; y < I.Height; ++y)
        for (int x = 0; x < I.Width; ++x) {
            if (!Mask[size_t(y) * I.Width + x])
                continue;
            uint8_t* Pixel = Image + size_t(y) * I.Pitch + x * 4;
            if (Mode == cbmBlack) {
                Pixel[0] = Pixel[1] = Pixel[2] = 0;
                continue;
            }
            int X0, X1, Y0, Y1;
            if (Mode == cbmPixelise) {
                X0 = x / Block * Block; Y0 = y / Block * Block;
                X1 = std::min(I.Width, X0 + Block) - 1; Y1 = std::min(I.Height, Y0 + Block) - 1;
            } else {
                X0 = std::max(0, x - Block); Y0 = std::max(0, y - Block);
                X1 = std::min(I.Width - 1, x + Block); Y1 = std::min(I.Height - 1, y + Block);
            }
            uint32_t Sum[3] = {0, 0, 0}, Count = 0;
            for (int v = Y0; v <= Y1; ++v)
                for (int u = X0; u <= X1; ++u, ++Count)
                    for (int c = 0; c < 3; ++c)
                        Sum[c] += Source[size_t(v) * I.Pitch + u * 4 + c];
            for (int c = 0; c < 3; ++c)
                Pixel[c] = uint8_t(Sum[c] / Count);
        }
}

class TParameterSet final : public IVCAMotionPrivacyParameterSet
{
public:
    VCA_REFCOUNT
    int32_t ImagingFilter = ImagingFilter_Unspec;
    int32_t StaticMaskingMode = MaskingMode_Unspec;
    double RatioOneMeter = 0, AssumeValue = 0, ResponsivityValue = 0;
    std::vector<TPrivacyArea> Areas;

    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        return HandOut(iid == IID_IUnknown || iid == IID_IVCAMotionPrivacyParameterSet ? static_cast<IVCAMotionPrivacyParameterSet*>(this) : nullptr, Object);
    }
    void SetInitialValues() override
    {
        ImagingFilter = ImagingFilter_Unspec;
        StaticMaskingMode = MaskingMode_Unspec;
        RatioOneMeter = AssumeValue = ResponsivityValue = 0;
        Areas.clear();
    }
    void SetImagingFilter(int32_t Filter) override { ImagingFilter = Filter; }
    void SetStaticMaskingMode(int32_t Mode) override { StaticMaskingMode = Mode; }
    void SetRatioOneMeter(double Ratio) override { RatioOneMeter = Ratio; }
    void SetAssumeValue(double Value) override { AssumeValue = Value; }
    void SetResponsivityValue(double Value) override { ResponsivityValue = Value; }
    void AddPrivacyArea(int32_t Type, const float* Points, uint32_t Length) override
    {
        if (Points && Length > 0)
            Areas.push_back({Type, std::vector<float>(Points, Points + 2 * size_t(Length))});
    }
};

// A registry node as the registry's XML holds it: <node name=".."><value name=".." type="..">text
// </value>...<node ..>..</node></node>.
struct TRegNode
{
    std::vector<std::pair<std::string, std::string>> Values;
    std::vector<TRegNode> Nodes;
};

std::string Attribute(const std::string& Tag, const std::string& Name)
{
    size_t Start = Tag.find(" " + Name + "=\"");
    if (Start == std::string::npos)
        return std::string();
    Start += Name.size() + 3;
    return Tag.substr(Start, Tag.find('"', Start) - Start);
}

// Reads the <node> element at Pos into Node; returns the position after it.
size_t ReadNode(const std::string& X, size_t Pos, TRegNode& Node)
{
    size_t End = X.find('>', Pos);
    if (End == std::string::npos || X[End - 1] == '/')
        return End == std::string::npos ? End : End + 1;
    for (Pos = X.find('<', End); Pos != std::string::npos; Pos = X.find('<', Pos)) {
        if (X.compare(Pos, 6, "</node") == 0)
            return X.find('>', Pos) + 1;
        if (X.compare(Pos, 6, "<node ") == 0) {
            Node.Nodes.emplace_back();
            Pos = ReadNode(X, Pos, Node.Nodes.back());
            continue;
        }
        End = X.find('>', Pos);
        if (End == std::string::npos)
            break;
        if (X.compare(Pos, 7, "<value ") == 0) {
            std::string Name = Attribute(X.substr(Pos, End - Pos), "name");
            if (X[End - 1] == '/') {
                Node.Values.emplace_back(Name, std::string());
            } else {
                size_t Close = X.find("</value>", End);
                if (Close == std::string::npos)
                    break;
                Node.Values.emplace_back(Name, X.substr(End + 1, Close - End - 1));
                End = Close + 7;
            }
        }
        Pos = End + 1;
    }
    return std::string::npos;
}

std::string Value(const TRegNode& Node, const char* Name)
{
    for (const auto& V : Node.Values)
        if (V.first == Name)
            return V.second;
    return std::string();
}

template <class T> std::vector<T> Numbers(const std::string& Text)
{
    std::istringstream In(Text);
    In.imbue(std::locale::classic());
    std::vector<T> Result;
    for (T Number; In >> Number;)
        Result.push_back(Number);
    return Result;
}

// The parameter set that the privacy registry node in XML describes, or null when there is none.
TParameterSet* SetFromXML(const std::u16string& XML)
{
    std::string X(XML.begin(), XML.end());
    size_t Root = X.find("<node ");
    if (Root == std::string::npos)
        return nullptr;
    TRegNode Node;
    ReadNode(X, Root, Node);
    TParameterSet* Set = new TParameterSet();
    for (int32_t Mode : Numbers<int32_t>(Value(Node, "StaticMaskingMode")))
        Set->SetStaticMaskingMode(Mode);
    for (int32_t Filter : Numbers<int32_t>(Value(Node, "ImagingFilter")))
        Set->SetImagingFilter(Filter);
    for (const TRegNode& Area : Node.Nodes) {
        std::vector<float> Points = Numbers<float>(Value(Area, "Points"));
        for (int32_t Type : Numbers<int32_t>(Value(Area, "Type")))
            Set->AddPrivacyArea(Type, Points.data(), uint32_t(Points.size() / 2));
    }
    return Set;
}

class TMotionPrivacy final : public IVCAMotionPrivacy, public IDecompressorRenderCallback
{
public:
    VCA_REFCOUNT
    int32_t DebugMode = 0;
    int32_t BlurringMode = cbmBlack;
    double RatioOneMeter = 0, AssumeValue = 0, ResponsivityValue = 0;
    std::u16string XMLSetup, XMLRegistry, ClientPrivacyXML, ADPZXML;
    bool MotionPrivacyEnabled = true, ClientPrivacyEnabled = true;
    TParameterSet* ParamSet = nullptr;

    ~TMotionPrivacy()
    {
        if (ParamSet)
            ParamSet->Release();
    }
    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        if (iid == IID_IUnknown || iid == IID_IVCAMotionPrivacy)
            return HandOut(static_cast<IVCAMotionPrivacy*>(this), Object);
        return HandOut(iid == IID_IDecompressorRenderCallback ? static_cast<IDecompressorRenderCallback*>(this) : nullptr, Object);
    }
    void SetDebugMode(int32_t Mode) override { DebugMode = Mode; }
    void SetBlurringMode(int32_t Mode) override { BlurringMode = Mode; }
    void SetRatioOneMeter(double Ratio) override { RatioOneMeter = Ratio; }
    void SetAssumeValue(double Value) override { AssumeValue = Value; }
    void SetResponsivityValue(double Value) override { ResponsivityValue = Value; }
    void SetXMLSetup(const char16_t* XML) override { XMLSetup = FromWide(XML); }
    void SetXMLRegistry(const char16_t* XML) override
    {
        XMLRegistry = FromWide(XML);
        SetAreasFromXML(XMLRegistry);
    }
    // The areas and modes of a privacy registry node replace those in use (none without one).
    void SetAreasFromXML(const std::u16string& XML)
    {
        TParameterSet* Set = SetFromXML(XML);
        SetParameterSet(Set);
        if (Set)
            Set->Release();
    }
    void SetParameterSet(IVCAMotionPrivacyParameterSet* Set) override
    {
        // Only this library's parameter sets exist in the process; the set is kept, not copied.
        TParameterSet* Kept = static_cast<TParameterSet*>(Set);
        if (Kept)
            Kept->AddRef();
        if (ParamSet)
            ParamSet->Release();
        ParamSet = Kept;
    }
    void SetGSCPrivacyMasking(const char16_t* ClientPrivacy, const char16_t* ADPZ, bool MotionPrivacy,
                              bool ClientPrivacyOn) override
    {
        ClientPrivacyXML = FromWide(ClientPrivacy);
        ADPZXML = FromWide(ADPZ);
        SetAreasFromXML(ClientPrivacyXML);
        MotionPrivacyEnabled = MotionPrivacy;
        ClientPrivacyEnabled = ClientPrivacyOn;
    }

    // The covering of static areas: the set's masking mode, its imaging filter, or else the
    // object's blurring mode.
    int StaticMode() const
    {
        if (ParamSet->StaticMaskingMode == MaskingMode_Black)
            return cbmBlack;
        if (ParamSet->StaticMaskingMode == MaskingMode_PrivacyImagingFilter) {
            if (ParamSet->ImagingFilter == ImagingFilter_Pixelised)
                return cbmPixelise;
            if (ParamSet->ImagingFilter == ImagingFilter_Blur)
                return cbmBlur;
        }
        return BlurringMode;
    }
    bool WillModifyImage(void*, void*) override
    {
        if (!ClientPrivacyEnabled || !ParamSet)
            return false;
        for (const TPrivacyArea& Area : ParamSet->Areas)
            if (Area.Type == PrivacyZone_Static)
                return true;
        return false;
    }
    void* AnalyseOrModifyRenderImage(void* Image, void* Info) override
    {
        const TRenderImageInfo* I = ArgbInfo(Image, Info);
        if (I && WillModifyImage(Image, Info))
            for (const TPrivacyArea& Area : ParamSet->Areas)
                if (Area.Type == PrivacyZone_Static)
                    Cover(static_cast<uint8_t*>(Image), *I, Area.Points, StaticMode());
        return Image;
    }
};
}

extern "C" int32_t CreateMotionPrivacyParameterSetObject(IVCAMotionPrivacyParameterSet** Result) { return CreateObject<TParameterSet>(Result); }

extern "C" int32_t CreateMotionPrivacyCallbackObject(IVCAMotionPrivacy** Result) { return CreateObject<TMotionPrivacy>(Result); }
