// Stand-in for the Windows network provider library mpr (not on this system): connections to network
// shares. Nothing is mounted: under Mono a share \\server\share is the folder /server/share on this
// machine. A connection is accepted when its user and password are among the accounts that the
// environment variable MPR_ACCOUNTS lists ("user:password;..."), else refused as a failed logon, so
// callers see both outcomes.
#include <cstdlib>
#include <mutex>
#include <set>
#include <sstream>
#include <string>

namespace
{
  struct NetResource { int Scope, Type, DisplayType, Usage; const char* LocalName; const char* RemoteName; const char* Comment; const char* Provider; };

  const int ErrorLogonFailure = 1326, ErrorNotConnected = 2250, ErrorBadNetName = 67;
  std::mutex Lock;
  std::set<std::string> Connected;

  bool Known(const std::string& user, const std::string& password)
  {
    const char* accounts = getenv("MPR_ACCOUNTS");
    std::istringstream in(accounts ? accounts : "");
    std::string entry;
    while (std::getline(in, entry, ';'))
      if (entry == user + ":" + password) return true;
    return false;
  }
}

extern "C"
{
  int WNetAddConnection2(const NetResource* resource, const char* password, const char* user, int)
  {
    if (!resource || !resource->RemoteName || !*resource->RemoteName) return ErrorBadNetName;
    if (!Known(user ? user : "", password ? password : "")) return ErrorLogonFailure;
    std::lock_guard<std::mutex> lock(Lock);
    Connected.insert(resource->RemoteName);
    return 0;
  }

  int WNetCancelConnection2(const char* name, int, bool)
  {
    std::lock_guard<std::mutex> lock(Lock);
    return name && Connected.erase(name) ? 0 : ErrorNotConnected;
  }
}
