using System;
using System.Collections.Generic;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of the IPC filter list: the cameras that the server's filter list allows, each
    /// with the servers it may connect to, found by MAC address.
    /// </summary>
    public partial class IPCFilterList
    {
        public unsafe IPCFilterList(ElleviaServer Server, char MACSeparator)
        {
            m_NativeIPCFilterList = Module1.IPCFilter_Create(Server.NativeServerHandle, MACSeparator);
            if (m_NativeIPCFilterList == null)
            {
                Module1.RaiseLastDbiError();
            }
            ENDPOS = Size();
        }

        private unsafe void CleanUp()
        {
            if (m_NativeIPCFilterList != null)
            {
                Module1.DestroyIpcFilterList(m_NativeIPCFilterList);
                m_NativeIPCFilterList = null;
            }
        }

        public unsafe void Refresh()
        {
            Module1.RefreshIpcFilter(m_NativeIPCFilterList);
            ENDPOS = Size();
        }

        public unsafe uint Size()
        {
            return Module1.IPCFilter_Count(m_NativeIPCFilterList);
        }

        /// <summary>Index of the camera with this MAC address, or Size() when there is none.</summary>
        public unsafe uint Find(string MAC)
        {
            fixed (char* m = MAC)
            {
                return Module1.IPCFilter_Find(m_NativeIPCFilterList, m);
            }
        }

        public bool Contains(string MAC)
        {
            return Find(MAC) != ENDPOS;
        }

        /// <summary>The camera with this MAC address, or null.</summary>
        public unsafe IPCFilterCamera GetCamera(string MAC)
        {
            uint index = Find(MAC);
            if (index == ENDPOS)
                return null;
            char* text = stackalloc char[4096];
            int length = Module1.IPCFilter_GetCamera(m_NativeIPCFilterList, index, text, 4096);
            string[] lines = new string(text, 0, length).Split('\n');
            string[] camera = lines[0].Split('|');
            List<IPCFilterServerEntry> servers = new List<IPCFilterServerEntry>();
            for (int i = 1; i < lines.Length; i++)
            {
                string[] server = lines[i].Split('|');
                if (server.Length == 3)
                    servers.Add(new IPCFilterServerEntry(server[0], server[1], server[2]));
            }
            return new IPCFilterCamera(camera[0], camera[1], camera[2], camera[3], servers);
        }
    }
}
