// Stand-in for the native client library ElleviaDBI (not available): the G-Tect failover status of a
// connected server. The stand-in runs no analytics, so no host ever fails over: every failover host
// of the server's setup (System/GTectFailover/Hosts) runs its own channels (no executive host).
#include "dbi.h"

using namespace dbi;

extern "C"
{
  // Fills up to max host / executive host pairs; returns how many the server has, -1 when not connected.
  int32_t ElleviaServer_GetGTectFailoverStatus(Connection* c, Guid* hosts, Guid* executiveHosts, int32_t max)
  {
    if (!c || !c->Target)
    {
      Fail(5, "The connection is not connected to a server.");
      return -1;
    }
    std::lock_guard<std::mutex> guard(Lock());
    Node* list = FindPath(&c->Target->Registry, "System/GTectFailover/Hosts", false);
    int32_t count = list ? (int32_t)list->Children.size() : 0;
    for (int32_t i = 0; i < count && i < max; i++)
    {
      hosts[i] = list->Children[i]->Id;
      executiveHosts[i] = Guid{};
    }
    return count;
  }
}
