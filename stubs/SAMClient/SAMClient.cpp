// Stand-in for the licence client library (the real library and its licence server can't be
// had). It hands out the monitoring, setup and client objects that part 017's GSAM.TSAMData asks
// for, as IUnknown COM objects in the slot order of part 017's interfaces (ISAMMonitoring,
// ISAMSetupEx2, ISAMClientEx5; every base interface of each is answered by the same object).
// Behind them stands a licence server that always refuses: it holds no licence and no dongle,
// reports the demo state, and refuses every transaction (licence key import), soft-dongle request
// and answer, licence request and routed command; every count is 0. It uses no remote licence
// server.
#include <atomic>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <string>

struct GUID
{
    uint32_t Data1;
    uint16_t Data2, Data3;
    uint8_t Data4[8];
};
static bool operator==(const GUID& a, const GUID& b) { return memcmp(&a, &b, sizeof(GUID)) == 0; }

typedef int32_t HRESULT;
typedef char16_t* BSTR;
const HRESULT S_OK = 0;
const HRESULT E_NOINTERFACE = (HRESULT)0x80004002;
const HRESULT E_POINTER = (HRESULT)0x80004003;

const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46}};
const GUID IID_ISAMServerBase = {0xCE255546, 0x0A96, 0x4B42, {0xA1, 0x9E, 0xAA, 0x11, 0x02, 0xCC, 0xC3, 0x9B}};
const GUID IID_ISAMServerBaseEx = {0x79A4AF57, 0xAA48, 0x4761, {0x81, 0xA1, 0x70, 0xF2, 0x3F, 0x46, 0x2C, 0x16}};
const GUID IID_ISAMServerBaseEx2 = {0x21E8D42F, 0x3039, 0x4E2E, {0x98, 0xD1, 0x01, 0x1F, 0xAC, 0x8E, 0xC7, 0x84}};
const GUID IID_ISAMMonitoring = {0x04FF0CB0, 0x6492, 0x48F1, {0x9F, 0xB2, 0xB1, 0x04, 0x81, 0xBB, 0x0B, 0x42}};
const GUID IID_ISAMSetup = {0xA762285B, 0x045F, 0x4F7B, {0x9E, 0x50, 0x33, 0xB0, 0x9A, 0xAD, 0x91, 0x99}};
const GUID IID_ISAMSetupEx = {0xD392E1CE, 0x27A5, 0x475D, {0x8C, 0x89, 0xAC, 0xCC, 0x40, 0x93, 0x36, 0xC4}};
const GUID IID_ISAMSetupEx2 = {0x7470C5FF, 0x360B, 0x4E72, {0xB7, 0x65, 0xC1, 0x6E, 0x10, 0xFC, 0xD6, 0x05}};
const GUID IID_ISAMClientEx4 = {0x8DC23E2E, 0xB33C, 0x4581, {0xA8, 0xB1, 0x64, 0x65, 0x9B, 0x14, 0xA3, 0xFF}};
const GUID IID_ISAMClientEx5 = {0x9D87C32F, 0x359F, 0x44AF, {0xAF, 0x6A, 0xB9, 0x3D, 0x1A, 0x72, 0xBB, 0x03}};

// SAMApi enums and the layouts of the classes passed by pointer.
enum { alsUnknown, alsDemo, alsRestricted, alsLicenced };
enum { csEstablished = 1, csLost, csSearching, csFailure, csReconnected, csNoSAM };
enum { omNone, omNormal, omDemo, omFree };
struct TRemoteSettings { bool UseRemoteSAM; char16_t RemoteIP[256]; };
struct TRemoteStatus { int32_t Status; };
struct TSAMInfo { int32_t OperationMode; char16_t Version[64]; };
struct TRegisterSession { GUID SessionID; int32_t ClientType; const char16_t* IPAddress; const char16_t* NWName; };

static const char16_t Version[] = u"licence client stand-in 1.0";

struct IUnknown
{
    virtual HRESULT QueryInterface(const GUID& iid, void** object) = 0;
    virtual uint32_t AddRef() = 0;
    virtual uint32_t Release() = 0;
};

// ISAMConnectionCallback, implemented by the caller.
struct ISAMConnectionCallback : IUnknown
{
    virtual void LicenceChanged(int32_t Status, uint32_t TypeID, GUID ResourceGUID) = 0;
    virtual void LicenceListChanged() = 0;
    virtual void ConnectionStatusChanged(int32_t StatusFlag) = 0;
};

namespace
{
    // A BSTR as the runtime frees it: the byte length before the text, a terminating 0 after it.
    BSTR AllocBSTR(const char16_t* Text)
    {
        size_t Length = std::char_traits<char16_t>::length(Text);
        uint32_t* Block = (uint32_t*)malloc(sizeof(uint32_t) + (Length + 1) * sizeof(char16_t));
        *Block = (uint32_t)(Length * sizeof(char16_t));
        BSTR Result = (BSTR)(Block + 1);
        memcpy(Result, Text, (Length + 1) * sizeof(char16_t));
        return Result;
    }
}

// ISAMServerBase: the connection part that all three objects share.
struct ISAMServerBase : IUnknown
{
    virtual bool Connect(bool* ConnectionResult, const char16_t* IPAddress, int32_t Timeout) = 0;
    virtual bool ConnectAsync(const char16_t* IPAddress) = 0;
    virtual void Disconnect() = 0;
    virtual bool SetCallback(ISAMConnectionCallback* CallbackObject) = 0;
    virtual bool SetConnectParams(int32_t ClientType, int32_t WaitForLicenceTimeout, GUID ResourceHostGUID) = 0;
    virtual bool IsConnected() = 0;
    virtual bool DemoModeActive(GUID* ServerSystemGUID) = 0;
    virtual bool IsLicenced(int32_t* ApplicationLicenceStatus) = 0;
    virtual bool GetVersionInfo(BSTR* SAMVersion) = 0;
};

// The connection state and IUnknown; Base is the object's most derived interface.
template <class Base>
struct TSAMObject : Base
{
    std::atomic<uint32_t> Refs{1};
    const GUID* const* IIDs;
    bool Connected = false;
    ISAMConnectionCallback* Callback = nullptr;

    explicit TSAMObject(const GUID* const* Chain) : IIDs(Chain) {}
    virtual ~TSAMObject() { if (Callback) Callback->Release(); }

    HRESULT QueryInterface(const GUID& iid, void** Object) override
    {
        if (!Object) return E_POINTER;
        *Object = nullptr;
        bool Known = iid == IID_IUnknown;
        for (const GUID* const* Id = IIDs; *Id && !Known; ++Id) Known = iid == **Id;
        if (!Known) return E_NOINTERFACE;
        AddRef();
        *Object = static_cast<Base*>(this);
        return S_OK;
    }
    uint32_t AddRef() override { return ++Refs; }
    uint32_t Release() override
    {
        uint32_t Left = --Refs;
        if (Left == 0) delete this;
        return Left;
    }

    // The licence server is reached under any address; it runs in this process.
    bool Connect(bool* ConnectionResult, const char16_t* IPAddress, int32_t) override
    {
        Connected = IPAddress && *IPAddress;
        if (ConnectionResult) *ConnectionResult = Connected;
        return true;
    }
    bool ConnectAsync(const char16_t* IPAddress) override
    {
        bool Result;
        Connect(&Result, IPAddress, 0);
        if (Callback) Callback->ConnectionStatusChanged(Result ? csEstablished : csFailure);
        return true;
    }
    void Disconnect() override { Connected = false; }
    bool SetCallback(ISAMConnectionCallback* CallbackObject) override
    {
        if (CallbackObject) CallbackObject->AddRef();
        if (Callback) Callback->Release();
        Callback = CallbackObject;
        return true;
    }
    bool SetConnectParams(int32_t, int32_t, GUID) override { return true; }
    bool IsConnected() override { return Connected; }
    bool DemoModeActive(GUID*) override { return Connected; }
    bool IsLicenced(int32_t* Status) override
    {
        if (!Connected) return false;
        *Status = alsDemo;
        return true;
    }
    bool GetVersionInfo(BSTR* SAMVersion) override
    {
        *SAMVersion = AllocBSTR(Version);
        return true;
    }
};

// ISAMMonitoring: its bool results are 4-byte BOOLs.
struct ISAMMonitoring : ISAMServerBase
{
    virtual int32_t GetDongleInformation(IUnknown* CallbackObj) = 0;
    virtual int32_t GetLicenceList(IUnknown* CallbackObj, BSTR* UpgradeExpireDate, uint32_t* LicencedDBSize, uint32_t* RegisteredDBSize) = 0;
    virtual int32_t GetConsumerInfo(const char16_t* ConsumerID, IUnknown* CallbackObj) = 0;
    virtual int32_t GetFailedRequestsList(IUnknown* CallbackObj) = 0;
    virtual int32_t GetConnectionHandlerList(IUnknown* CallbackObj) = 0;
    virtual int32_t SetTimeOffset(int32_t Offset) = 0;
};

const GUID* const MonitoringIIDs[] = {&IID_ISAMServerBase, &IID_ISAMMonitoring, nullptr};

struct TMonitoring : TSAMObject<ISAMMonitoring>
{
    TMonitoring() : TSAMObject(MonitoringIIDs) {}

    // No dongle, no licence, no consumer: the lists are read and stay empty.
    int32_t GetDongleInformation(IUnknown*) override { return Connected; }
    int32_t GetLicenceList(IUnknown*, BSTR* UpgradeExpireDate, uint32_t* LicencedDBSize, uint32_t* RegisteredDBSize) override
    {
        *UpgradeExpireDate = AllocBSTR(u"");
        *LicencedDBSize = 0;
        *RegisteredDBSize = 0;
        return Connected;
    }
    int32_t GetConsumerInfo(const char16_t*, IUnknown*) override { return false; }
    int32_t GetFailedRequestsList(IUnknown*) override { return Connected; }
    int32_t GetConnectionHandlerList(IUnknown*) override { return Connected; }
    int32_t SetTimeOffset(int32_t) override { return 0; }
};

// ISAMSetup, ISAMSetupEx and ISAMSetupEx2.
struct ISAMSetupEx2 : ISAMServerBase
{
    virtual bool CreateRequestFile(BSTR* RequestFile, const char16_t* DongleSNR) = 0;
    virtual bool SetTransaction(bool* Result, const char16_t* LicenceFile, uint64_t LicenceFileSize, const char16_t* DongleSNR) = 0;
    virtual bool GetAllDongleSNRs(BSTR* DongleSNRs, uint32_t* DongleCount) = 0;
    virtual bool GetDongleFingerPrint(char** FingerPrint, const char16_t* DongleSNR) = 0;
    virtual bool SetRemoteSAMConfig(const TRemoteSettings* Settings) = 0;
    virtual bool GetRemoteSAMConfig(TRemoteSettings* Settings) = 0;
    virtual bool GetRemoteSAMStatus(TRemoteStatus* Status) = 0;
    virtual bool AddSoftDongle(bool* Result, const char* SMAFile) = 0;
    virtual bool CreateSMI(bool* Result, BSTR* SMIData, const char16_t* SNR) = 0;
};

const GUID* const SetupIIDs[] = {&IID_ISAMServerBase, &IID_ISAMSetup, &IID_ISAMSetupEx, &IID_ISAMSetupEx2, nullptr};

struct TSetup : TSAMObject<ISAMSetupEx2>
{
    TSetup() : TSAMObject(SetupIIDs) {}

    // There is no dongle to make a request for or to fingerprint.
    bool CreateRequestFile(BSTR* RequestFile, const char16_t*) override
    {
        *RequestFile = nullptr;
        return false;
    }
    bool GetDongleFingerPrint(char** FingerPrint, const char16_t*) override
    {
        *FingerPrint = nullptr;
        return false;
    }
    // Licence keys, soft dongle requests and answers are refused.
    bool SetTransaction(bool* Result, const char16_t*, uint64_t, const char16_t*) override
    {
        *Result = false;
        return Connected;
    }
    bool AddSoftDongle(bool* Result, const char*) override
    {
        *Result = false;
        return Connected;
    }
    bool CreateSMI(bool* Result, BSTR* SMIData, const char16_t*) override
    {
        *Result = false;
        *SMIData = nullptr;
        return Connected;
    }
    bool GetAllDongleSNRs(BSTR* DongleSNRs, uint32_t* DongleCount) override
    {
        *DongleSNRs = AllocBSTR(u"");
        *DongleCount = 0;
        return Connected;
    }
    // No remote licence server is configured, and none can be set here.
    bool SetRemoteSAMConfig(const TRemoteSettings*) override { return false; }
    bool GetRemoteSAMConfig(TRemoteSettings* Settings) override
    {
        if (!Connected || !Settings) return false;
        Settings->UseRemoteSAM = false;
        Settings->RemoteIP[0] = 0;
        return true;
    }
    bool GetRemoteSAMStatus(TRemoteStatus* Status) override
    {
        if (!Connected || !Status) return false;
        Status->Status = csNoSAM;
        return true;
    }
};

// ISAMServerBaseEx, ISAMServerBaseEx2, ISAMClientEx4 and ISAMClientEx5.
struct ISAMClientEx5 : ISAMServerBase
{
    virtual bool ConnectEx(bool* ConnectionResult, const char16_t* IPAddress, int32_t Timeout, void* AbortHandle) = 0;
    virtual bool GetLicencePacketName(BSTR* LicencePacketName, int32_t Category, uint32_t Reserved) = 0;
    virtual bool GetSAMInfo(TSAMInfo* Info) = 0;
    virtual bool GetLicence(bool* Licenced, uint32_t LicenceType, GUID* ResourceGUID, const char16_t* Description, GUID* SystemGUID, uint32_t Count, bool TemporaryLicence) = 0;
    virtual bool ReleaseLicence(uint32_t LicenceType, GUID* SystemGUID, GUID* ResourceGUID) = 0;
    virtual bool BeginSynchronization(size_t ArraySize, const uint32_t* LicenceTypes) = 0;
    virtual bool EndSynchronization() = 0;
    virtual bool RoutedCommand(uint32_t* AnswerSize, void** Answer, uint32_t* ReadOffset, uint8_t CmdSetID, uint32_t CmdID, uint32_t CmdDataSize, void* CmdData, GUID* SessionID, GUID* SystemGUID) = 0;
    virtual bool RoutedCommandEx(uint32_t* AnswerSize, void** Answer, uint32_t* ReadOffset, uint32_t CmdDataSize, void* CmdData, GUID* SessionID, GUID* SystemGUID) = 0;
    virtual bool RegisterNewSession(bool* Registered, GUID* SessionID, int32_t ClientType, const char16_t* IPAddress, const char16_t* NWName) = 0;
    virtual bool DeregisterSession(GUID* SessionID) = 0;
    virtual bool EncryptAES(uint8_t* Data, uint32_t DataSize, void* EncryptedData, uint32_t* EncryptedDataSize, const char16_t* DongleSNR) = 0;
    virtual bool DecryptAES(uint8_t* Data, uint32_t DataSize, void* DecryptedData, uint32_t* DecryptedDataSize, const char16_t* DongleSNR) = 0;
    virtual bool IsResourceLicenced(bool* Licenced, uint32_t LicenceType, GUID* ResourceGUID, bool AnyClient, GUID* SystemGUID, uint32_t Count) = 0;
    virtual bool GetDongleSNRs(BSTR* DongleSNRs, uint32_t* DongleCount) = 0;
    virtual bool GetLicenceEx(uint32_t* Licenced, uint32_t LicenceType, GUID* ResourceGUID, const char16_t* Description, GUID* SystemGUID, uint32_t Count) = 0;
    virtual bool RegisterNewSessionEx(bool* Registered, const TRegisterSession* RegisterData) = 0;
    virtual bool GetAvailableLicenceCount(uint32_t LicenceType, uint32_t* AvailableLicences) = 0;
    virtual bool IsGCoreFailoverSystem() = 0;
};

const GUID* const ClientIIDs[] = {&IID_ISAMServerBase, &IID_ISAMServerBaseEx, &IID_ISAMServerBaseEx2, &IID_ISAMClientEx4, &IID_ISAMClientEx5, nullptr};

struct TClient : TSAMObject<ISAMClientEx5>
{
    TClient() : TSAMObject(ClientIIDs) {}

    bool ConnectEx(bool* ConnectionResult, const char16_t* IPAddress, int32_t Timeout, void*) override
    {
        return Connect(ConnectionResult, IPAddress, Timeout);
    }
    bool GetLicencePacketName(BSTR* LicencePacketName, int32_t, uint32_t) override
    {
        *LicencePacketName = nullptr;
        return false;
    }
    bool GetSAMInfo(TSAMInfo* Info) override
    {
        if (!Connected || !Info) return false;
        Info->OperationMode = omDemo;
        std::char_traits<char16_t>::copy(Info->Version, Version, sizeof(Version) / sizeof(char16_t));
        return true;
    }
    // Every licence request is refused; there is nothing to release.
    bool GetLicence(bool* Licenced, uint32_t, GUID*, const char16_t*, GUID*, uint32_t, bool) override
    {
        *Licenced = false;
        return Connected;
    }
    bool GetLicenceEx(uint32_t* Licenced, uint32_t, GUID*, const char16_t*, GUID*, uint32_t) override
    {
        *Licenced = 0;
        return Connected;
    }
    bool IsResourceLicenced(bool* Licenced, uint32_t, GUID*, bool, GUID*, uint32_t) override
    {
        *Licenced = false;
        return Connected;
    }
    bool GetAvailableLicenceCount(uint32_t, uint32_t* AvailableLicences) override
    {
        *AvailableLicences = 0;
        return Connected;
    }
    bool ReleaseLicence(uint32_t, GUID*, GUID*) override { return false; }
    bool BeginSynchronization(size_t, const uint32_t*) override { return Connected; }
    bool EndSynchronization() override { return Connected; }
    // Sessions are not registered, routed commands and encryption are refused.
    bool RoutedCommand(uint32_t* AnswerSize, void** Answer, uint32_t* ReadOffset, uint8_t, uint32_t, uint32_t, void*, GUID*, GUID*) override
    {
        *AnswerSize = 0;
        *Answer = nullptr;
        *ReadOffset = 0;
        return false;
    }
    bool RoutedCommandEx(uint32_t* AnswerSize, void** Answer, uint32_t* ReadOffset, uint32_t, void*, GUID*, GUID*) override
    {
        return RoutedCommand(AnswerSize, Answer, ReadOffset, 0, 0, 0, nullptr, nullptr, nullptr);
    }
    bool RegisterNewSession(bool* Registered, GUID*, int32_t, const char16_t*, const char16_t*) override
    {
        *Registered = false;
        return Connected;
    }
    bool RegisterNewSessionEx(bool* Registered, const TRegisterSession*) override
    {
        *Registered = false;
        return Connected;
    }
    bool DeregisterSession(GUID*) override { return false; }
    bool EncryptAES(uint8_t*, uint32_t, void*, uint32_t*, const char16_t*) override { return false; }
    bool DecryptAES(uint8_t*, uint32_t, void*, uint32_t*, const char16_t*) override { return false; }
    bool GetDongleSNRs(BSTR* DongleSNRs, uint32_t* DongleCount) override
    {
        *DongleSNRs = AllocBSTR(u"");
        *DongleCount = 0;
        return Connected;
    }
    bool IsGCoreFailoverSystem() override { return false; }
};

extern "C"
{
    HRESULT CreateSAMMonitoringObject(ISAMMonitoring** Obj)
    {
        if (!Obj) return E_POINTER;
        *Obj = new TMonitoring();
        return S_OK;
    }

    HRESULT CreateSAMSetupObject(ISAMSetupEx2** Obj)
    {
        if (!Obj) return E_POINTER;
        *Obj = new TSetup();
        return S_OK;
    }

    HRESULT CreateSAMClientObject(ISAMClientEx5** Obj)
    {
        if (!Obj) return E_POINTER;
        *Obj = new TClient();
        return S_OK;
    }
}
