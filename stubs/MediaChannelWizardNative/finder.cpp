// Stand-in for the native camera finder library MediaChannelWizardNative (not available), which part 012
// loads by name (GetFindingInterface, SetHardwareCallbackInterface). Cameras are devices: this finder sends
// no network traffic. Its cameras come from a seed (cameras.txt, compiled in; the environment variable
// MEDIACHANNELWIZARDNATIVE_CAMERAS names another file). A hand-added address answers as a new camera; a
// settings change answers with the new address, or a failure when the address is malformed or taken;
// credentials are valid when they are the camera's seeded ones (or the "use default credentials" mark);
// previews are a small grey placeholder bitmap. The objects are IUnknown COM objects in the slot order of
// part 012's Ellevia.CameraFinding interfaces; callbacks run on a thread of their own.
#include <arpa/inet.h>
#include <atomic>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <memory>
#include <mutex>
#include <sstream>
#include <string>
#include <thread>
#include <vector>

extern const char CameraSeed[];

namespace
{
  typedef std::u16string ustring;
  const ustring DefaultCredentials = u"$#*USDC*4%";
  enum Notification : uint32_t { Removed = 0, NewIPAddress = 1, ChangeFailed, NewCameraDetected, CredentialsValid };

  ustring Widen(const std::string& s) { return ustring(s.begin(), s.end()); }
  std::string Narrow(const ustring& s) { return std::string(s.begin(), s.end()); }
  ustring In(const char16_t* s) { return s ? ustring(s) : ustring(); }

  // A BSTR as Mono frees it: the byte length before the characters, the block from malloc.
  char16_t* Bstr(const ustring& s)
  {
    char* block = (char*)malloc(4 + s.size() * 2 + 2);
    *(uint32_t*)block = (uint32_t)(s.size() * 2);
    char16_t* chars = (char16_t*)(block + 4);
    memcpy(chars, s.data(), s.size() * 2);
    chars[s.size()] = 0;
    return chars;
  }
  void FreeBstr(char16_t* s) { if (s) free((char*)s - 4); }

  // Calls slot n of a COM object's table.
  template <typename R, typename... A> R Call(void* itf, int slot, A... args)
  {
    return ((R(*)(void*, A...))(*(void***)itf)[slot])(itf, args...);
  }
  void AddRef(void* itf) { if (itf) Call<uint32_t>(itf, 1); }
  void Release(void* itf) { if (itf) Call<uint32_t>(itf, 2); }

  bool ValidIPv4(const ustring& s)
  {
    in_addr a;
    return inet_pton(AF_INET, Narrow(s).c_str(), &a) == 1;
  }

  struct CameraInfo
  {
    const void* const* Vtbl;
    std::atomic<int32_t> Refs{1};
    ustring Mac, Ip, Mask, Gateway, VendorName, Model, Firmware, Plugin, User, Password, Name;
    ustring SeedUser, SeedPassword;
    bool Dhcp = false, Manually = false;
    uint32_t Type = 0, Credentials = 1;
    uint64_t Vendor = 0;
    // Settings set on the camera and sent by ChangeCameraSettings.
    ustring NewIp, NewMask, NewGateway;
    bool NewDhcp = false, IpPending = false;
  };

  CameraInfo* I(void* self) { return (CameraInfo*)self; }
  std::mutex& Lock() { static std::mutex m; return m; }

  int32_t QueryInterface(void* self, const void*, void** out)
  {
    // One interface besides IUnknown per object: every request gets the object.
    if (!out) return (int32_t)0x80004002;
    *out = self;
    AddRef(self);
    return 0;
  }
  uint32_t AddRefInfo(void* self) { return (uint32_t)++I(self)->Refs; }
  uint32_t ReleaseInfo(void* self)
  {
    int32_t n = --I(self)->Refs;
    if (n == 0) delete I(self);
    return (uint32_t)n;
  }
  ustring Get(void* self, ustring CameraInfo::*field)
  {
    std::lock_guard<std::mutex> lock(Lock());
    return I(self)->*field;
  }
  uint32_t CameraType(void* self) { return I(self)->Type; }
  char16_t* CameraName(void* self) { return Bstr(Get(self, &CameraInfo::Name)); }
  char16_t* IPAddress(void* self) { return Bstr(Get(self, &CameraInfo::Ip)); }
  char16_t* SubnetMask(void* self) { return Bstr(Get(self, &CameraInfo::Mask)); }
  char16_t* Gateway(void* self) { return Bstr(Get(self, &CameraInfo::Gateway)); }
  char16_t* FirmwareVersion(void* self) { return Bstr(Get(self, &CameraInfo::Firmware)); }
  char16_t* Model(void* self) { return Bstr(Get(self, &CameraInfo::Model)); }
  char16_t* MacAddress(void* self) { return Bstr(Get(self, &CameraInfo::Mac)); }
  char16_t* Username(void* self) { return Bstr(Get(self, &CameraInfo::User)); }
  char16_t* Password(void* self) { return Bstr(Get(self, &CameraInfo::Password)); }
  uint8_t DhcpActive(void* self) { std::lock_guard<std::mutex> lock(Lock()); return I(self)->Dhcp; }
  char16_t* PluginName(void* self) { return Bstr(Get(self, &CameraInfo::Plugin)); }
  uint8_t ManuallyAdded(void* self) { return I(self)->Manually; }
  uint8_t ObsoleteSetNetworkSettings(void*, uint8_t, const char16_t*, const char16_t*, uint8_t, const char16_t*, const char16_t*)
  {
    return 0;   // the old direct form: cameras are changed through the finder
  }
  void SetUserInfo(void* self, const char16_t* user, const char16_t* password)
  {
    std::lock_guard<std::mutex> lock(Lock());
    I(self)->User = In(user);
    I(self)->Password = In(password);
  }
  void SetCameraIPSettings(void* self, const char16_t* ip, const char16_t* mask, uint8_t dhcp, const char16_t* gateway)
  {
    std::lock_guard<std::mutex> lock(Lock());
    CameraInfo* c = I(self);
    c->NewIp = In(ip);
    c->NewMask = In(mask);
    c->NewGateway = In(gateway);
    c->NewDhcp = dhcp != 0;
    c->IpPending = true;
  }
  uint32_t IPCDiscoverMethode(void* self) { return I(self)->Manually ? 0x20000 : 0x1000; }
  uint64_t IPCameraVendorType(void* self) { return I(self)->Vendor; }
  uint8_t IPChangeable(void*) { return 1; }
  uint8_t GatewayChangeable(void*) { return 1; }
  uint32_t CredentialsStatus(void* self) { std::lock_guard<std::mutex> lock(Lock()); return I(self)->Credentials; }
  char16_t* VendorDisplayName(void* self) { return Bstr(Get(self, &CameraInfo::VendorName)); }

  // ICameraInfo slot order.
  const void* InfoVtbl[] =
  {
    (void*)QueryInterface, (void*)AddRefInfo, (void*)ReleaseInfo,
    (void*)CameraType, (void*)CameraName, (void*)IPAddress, (void*)SubnetMask, (void*)Gateway,
    (void*)FirmwareVersion, (void*)Model, (void*)MacAddress, (void*)Username, (void*)Password,
    (void*)DhcpActive, (void*)PluginName, (void*)ManuallyAdded, (void*)ObsoleteSetNetworkSettings,
    (void*)SetUserInfo, (void*)SetCameraIPSettings, (void*)IPCDiscoverMethode, (void*)IPCameraVendorType,
    (void*)IPChangeable, (void*)GatewayChangeable, (void*)CredentialsStatus, (void*)VendorDisplayName,
  };

  CameraInfo* NewCamera()
  {
    CameraInfo* c = new CameraInfo();
    c->Vtbl = InfoVtbl;
    return c;
  }

  // Credentials are valid when they are the seeded ones or the mark for them.
  void CheckCredentials(CameraInfo* c)
  {
    bool defaults = c->User == DefaultCredentials && c->Password == DefaultCredentials;
    c->Credentials = defaults || (c->User == c->SeedUser && c->Password == c->SeedPassword) ? 1 : 0;
  }

  std::vector<CameraInfo*> LoadSeed()
  {
    std::string text = CameraSeed;
    if (const char* file = getenv("MEDIACHANNELWIZARDNATIVE_CAMERAS"))
    {
      std::ifstream in(file);
      std::stringstream all;
      all << in.rdbuf();
      text = all.str();
    }
    std::vector<CameraInfo*> cameras;
    std::istringstream lines(text);
    std::string line;
    while (std::getline(lines, line))
    {
      if (line.compare(0, 6, "camera") != 0 || line.find('=') == std::string::npos) continue;
      std::vector<ustring> p;
      std::istringstream fields(line.substr(line.find('=') + 1));
      std::string field;
      while (std::getline(fields, field, '|'))
      {
        size_t b = field.find_first_not_of(' '), e = field.find_last_not_of(' ');
        p.push_back(Widen(b == std::string::npos ? "" : field.substr(b, e - b + 1)));
      }
      if (p.size() < 14) continue;
      CameraInfo* c = NewCamera();
      c->Mac = p[0]; c->Ip = p[1]; c->Mask = p[2]; c->Gateway = p[3]; c->Dhcp = p[4] == u"1";
      c->Type = (uint32_t)std::stoul(Narrow(p[5])); c->Vendor = std::stoull(Narrow(p[6]));
      c->VendorName = p[7]; c->Model = p[8]; c->Firmware = p[9]; c->Plugin = p[10];
      c->SeedUser = c->User = p[11]; c->SeedPassword = c->Password = p[12]; c->Name = p[13];
      cameras.push_back(c);
    }
    return cameras;
  }

  struct Finder
  {
    const void* const* Vtbl;
    std::atomic<int32_t> Refs{1};
    std::vector<CameraInfo*> Cameras;
    void* DataCallback = nullptr;   // INewCameraDataCallback
    ustring Streaming;              // MAC of the camera whose preview is sent
  };

  Finder* F(void* self) { return (Finder*)self; }

  uint32_t AddRefFinder(void* self) { return (uint32_t)++F(self)->Refs; }
  uint32_t ReleaseFinder(void* self)
  {
    Finder* f = F(self);
    int32_t n = --f->Refs;
    if (n == 0)
    {
      for (CameraInfo* c : f->Cameras) ReleaseInfo(c);
      Release(f->DataCallback);
      delete f;
    }
    return (uint32_t)n;
  }

  // Runs job on a thread of its own with the finder and its data callback kept alive meanwhile; with no
  // data callback set, at once with none.
  template <typename Job> void Later(Finder* f, Job job)
  {
    void* callback;
    {
      std::lock_guard<std::mutex> lock(Lock());
      callback = f->DataCallback;
      if (callback) AddRef(callback);
    }
    if (!callback) { job(nullptr); return; }
    AddRefFinder(f);
    std::thread([f, callback, job]() { job(callback); Release(callback); ReleaseFinder(f); }).detach();
  }

  void Notify(void* callback, Notification what, CameraInfo* c)
  {
    if (callback) Call<void>(callback, 5, (uint32_t)what, (void*)c, c->Type);
  }

  // An 8 x 8 grey bitmap (24 bits per pixel).
  std::vector<uint8_t> Placeholder()
  {
    const uint32_t side = 8, row = side * 3, size = 54 + row * side;
    std::vector<uint8_t> bmp(size, 0x80);
    auto put = [&](size_t at, uint32_t v, int n) { for (int i = 0; i < n; i++) bmp[at + i] = (uint8_t)(v >> (8 * i)); };
    bmp[0] = 'B'; bmp[1] = 'M';
    put(2, size, 4); put(6, 0, 4); put(10, 54, 4); put(14, 40, 4); put(18, side, 4); put(22, side, 4);
    put(26, 1, 2); put(28, 24, 2); put(30, 0, 4); put(34, row * side, 4); put(38, 2835, 4); put(42, 2835, 4);
    put(46, 0, 4); put(50, 0, 4);
    return bmp;
  }

  void StartCameraStreamingByMac(void* self, const char16_t* mac)
  {
    Finder* f = F(self);
    ustring m = In(mac);
    {
      std::lock_guard<std::mutex> lock(Lock());
      f->Streaming = m;
    }
    if (m.empty()) return;
    Later(f, [m](void* callback)
    {
      if (!callback) return;
      struct { uint32_t Width, Height; } resolutions[] = { { 1920, 1080 }, { 640, 360 } };
      char16_t* b = Bstr(m);
      Call<void>(callback, 4, b, (void*)resolutions, (uint64_t)2);
      std::vector<uint8_t> picture = Placeholder();
      Call<void>(callback, 3, (void*)picture.data(), (uint64_t)picture.size(), b);
      FreeBstr(b);
    });
  }

  CameraInfo* ByIp(Finder* f, const ustring& ip)
  {
    for (CameraInfo* c : f->Cameras) if (c->Ip == ip) return c;
    return nullptr;
  }

  void AddIPToDeterminationList(void* self, const char16_t* ip)
  {
    Finder* f = F(self);
    ustring address = In(ip);
    CameraInfo* c;
    Notification what = NewCameraDetected;
    {
      std::lock_guard<std::mutex> lock(Lock());
      c = ByIp(f, address);
      if (!c)
      {
        c = NewCamera();
        c->Manually = true;
        c->Ip = address; c->Mask = u"255.255.255.0"; c->Gateway = u"";
        c->Type = 6; c->Vendor = 0x4000; c->VendorName = u"ONVIF"; c->Model = u"IP camera"; c->Firmware = u"1.0";
        c->Plugin = u"Generic IPC"; c->SeedUser = c->User = u"admin"; c->SeedPassword = c->Password = u"admin";
        c->Name = u"Camera " + address;
        // A locally administered MAC made of the address's bytes.
        in_addr a{};
        inet_pton(AF_INET, Narrow(address).c_str(), &a);
        const uint8_t* b = (const uint8_t*)&a.s_addr;
        char mac[18];
        snprintf(mac, sizeof mac, "02:00:%02X:%02X:%02X:%02X", b[0], b[1], b[2], b[3]);
        c->Mac = Widen(mac);
        // The list keeps a reference, the answer below another; nothing answers at a malformed address.
        if (ValidIPv4(address)) { f->Cameras.push_back(c); AddRefInfo(c); }
        else what = Removed;
      }
      else AddRefInfo(c);
    }
    Later(f, [c, what](void* callback) { Notify(callback, what, c); ReleaseInfo(c); });
  }

  void GetCameraList(void* self, void* enumeration)
  {
    std::vector<CameraInfo*> cameras;
    {
      std::lock_guard<std::mutex> lock(Lock());
      cameras = F(self)->Cameras;
      for (CameraInfo* c : cameras) AddRefInfo(c);
    }
    for (CameraInfo* c : cameras)
    {
      if (enumeration) Call<void>(enumeration, 3, (void*)c);
      ReleaseInfo(c);
    }
  }

  void SetDataCallback(void* self, void* callback)
  {
    Finder* f = F(self);
    AddRef(callback);
    void* old;
    {
      std::lock_guard<std::mutex> lock(Lock());
      old = f->DataCallback;
      f->DataCallback = callback;
    }
    Release(old);
  }

  // Sends what was set on the camera; the answer comes through the data callback.
  uint8_t ChangeCameraSettings(void* self, void* info)
  {
    Finder* f = F(self);
    CameraInfo* c = I(info);
    Notification what = NewIPAddress;
    {
      std::lock_guard<std::mutex> lock(Lock());
      if (c->IpPending)
      {
        CameraInfo* other = c->NewDhcp ? nullptr : ByIp(f, c->NewIp);
        bool valid = c->NewDhcp || (ValidIPv4(c->NewIp) && ValidIPv4(c->NewMask) && (c->NewGateway.empty() || ValidIPv4(c->NewGateway)));
        if (!valid || (other && other != c)) what = ChangeFailed;
        else
        {
          // Under DHCP the camera keeps the address it has.
          if (!c->NewDhcp) { c->Ip = c->NewIp; c->Mask = c->NewMask; c->Gateway = c->NewGateway; }
          c->Dhcp = c->NewDhcp;
        }
        c->IpPending = false;
      }
      CheckCredentials(c);
    }
    AddRefInfo(c);
    Later(f, [c, what](void* callback) { Notify(callback, what, c); ReleaseInfo(c); });
    return 1;
  }

  void RefreshCameraList(void* self)
  {
    Finder* f = F(self);
    std::vector<CameraInfo*> cameras;
    {
      std::lock_guard<std::mutex> lock(Lock());
      cameras = f->Cameras;
      for (CameraInfo* c : cameras) AddRefInfo(c);
    }
    Later(f, [cameras](void* callback) { for (CameraInfo* c : cameras) Notify(callback, NewCameraDetected, c); });
    for (CameraInfo* c : cameras) ReleaseInfo(c);
  }

  // Tries the given camera's credentials on every camera whose credentials are not valid.
  uint8_t SetCredentialsSettingsForAllNotValid(void* self, void* info)
  {
    Finder* f = F(self);
    std::vector<CameraInfo*> valid;
    {
      std::lock_guard<std::mutex> lock(Lock());
      for (CameraInfo* c : f->Cameras)
      {
        if (c->Credentials != 0 || c == I(info)) continue;
        ustring user = c->User, password = c->Password;
        c->User = I(info)->User;
        c->Password = I(info)->Password;
        CheckCredentials(c);
        if (c->Credentials == 1) { AddRefInfo(c); valid.push_back(c); }
        else { c->User = user; c->Password = password; CheckCredentials(c); }
      }
    }
    Later(f, [valid](void* callback) { for (CameraInfo* c : valid) Notify(callback, CredentialsValid, c); });
    for (CameraInfo* c : valid) ReleaseInfo(c);
    return 1;
  }

  // ICameraFinder slot order.
  const void* FinderVtbl[] =
  {
    (void*)QueryInterface, (void*)AddRefFinder, (void*)ReleaseFinder,
    (void*)StartCameraStreamingByMac, (void*)AddIPToDeterminationList, (void*)GetCameraList, (void*)SetDataCallback,
    (void*)ChangeCameraSettings, (void*)RefreshCameraList, (void*)SetCredentialsSettingsForAllNotValid,
  };

  void* HardwareCallback = nullptr;   // IDetectedHardwareCallback
}

extern "C"
{
  // A finder over the server's finding stream; the cameras are the seeded ones.
  void GetFindingInterface(void* serverHandle, int64_t findingStreamId, void** finder)
  {
    Finder* f = new Finder();
    f->Vtbl = FinderVtbl;
    f->Cameras = LoadSeed();
    *finder = f;
  }

  void SetHardwareCallbackInterface(void* callback)
  {
    AddRef(callback);
    std::lock_guard<std::mutex> lock(Lock());
    Release(HardwareCallback);
    HardwareCallback = callback;
  }
}
