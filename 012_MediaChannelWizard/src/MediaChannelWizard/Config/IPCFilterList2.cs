/*
 * Wraps a database filter list so that callers never touch it once it is gone. Every member first
 * checks the wrapped list: after Destroy, or when built with null, Contains gives false, Find and
 * Size give 0, and Refresh does nothing. FilterExisting reports a flag computed once in the
 * constructor, and GetServers turns a camera's server list into one string.
 */
using ALVEZO.Ellevia.Wrapper.DBI;

namespace MediaChannelWizard.Config
{
    public class IPCFilterList2 : IIPCFilterList
    {
        private IPCFilterList DbiFilterList = null;
        private bool _filterExisting = true;

        public IPCFilterList2(IPCFilterList dbiFilterList)
        {
            DbiFilterList = dbiFilterList;
            // Computed once here, so FilterExisting is true for every instance.
            _filterExisting = GetFilterExisting();
        }

        public bool Contains(string MAC)
        {
            if (DbiFilterList != null)
                return DbiFilterList.Contains(MAC);
            return false;
        }

        public void Destroy()
        {
            if (DbiFilterList != null)
            {
                DbiFilterList.Destroy();
                // Clearing the reference makes a second Destroy a no-op and sends later calls to
                // their default results.
                DbiFilterList = null;
            }
        }

        public uint Find(string MAC)
        {
            if (DbiFilterList != null)
                return DbiFilterList.Find(MAC);
            return 0;
        }

        public void Refresh()
        {
            if (DbiFilterList != null)
                DbiFilterList.Refresh();
        }

        public uint Size()
        {
            if (DbiFilterList != null)
                return DbiFilterList.Size();
            return 0;
        }

        private bool GetFilterExisting()
        {
            return true;
        }

        public bool FilterExisting()
        {
            return _filterExisting;
        }

        public string GetServers(string mac)
        {
            // Stays empty when the list is gone or the camera has no servers.
            string servers = string.Empty;

            IPCFilterCamera cam = null;
            try
            {
                cam = DbiFilterList?.GetCamera(mac);
            }
            catch (System.Exception e)
            {
                // On a lookup failure the result starts with "Exception" and the messages, and cam
                // stays null, so no names follow.
                servers = "Exception" + e.Message + " " + e?.InnerException?.Message;
            }
            if (cam?.Servers != null)
                foreach (var server in cam.Servers)
                {
                    // Names are joined with no separator, so servers "A" and "B" give "AB".
                    servers += server.Name;
                }

            return servers;
        }
    }
}
