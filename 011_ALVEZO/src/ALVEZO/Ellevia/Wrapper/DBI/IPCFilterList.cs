using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{

    /// <summary>
    /// Describes an IP-Configuration webserver entry.
    /// </summary>
    public class IPCFilterServerEntry
    {
        /// <summary>
        /// Immutable after construction; there are no setters.
        /// </summary>
        private String m_Name;
        private String m_IPv4;
        private String m_IPv6;

        internal IPCFilterServerEntry(String Name, String IPv4, String IPv6)
        {
            m_Name = Name;
            m_IPv4 = IPv4;
            m_IPv6 = IPv6;
        }

        /// <summary>Name of the server.</summary>
        public String Name { get { return m_Name; } }

        /// <summary>Contains the IPv4 address.</summary>
        public String IPv4 { get { return m_IPv4; } }

        /// <summary>Contains the IPv6 address.</summary>
        public String IPv6 { get { return m_IPv6; } }
    }

    /// <summary>
    /// Describes an IP-Configuration camera entry.
    /// </summary>
    public class IPCFilterCamera
    {
        private String m_Name;
        private String m_MAC;
        private String m_IPv4;
        private String m_IPv6;

        /// <summary>
        /// The list is stored by reference, not copied, so later changes by whoever built it are
        /// visible through Servers.
        /// </summary>
        private List<IPCFilterServerEntry> m_Servers;

        /// <summary>
        /// Internal: entries are produced only by the list parser in this assembly.
        /// </summary>
        internal IPCFilterCamera(String Name, String MAC, String IPv4, String IPv6, List<IPCFilterServerEntry> Servers)
        {
            m_Name = Name;
            m_MAC = MAC;
            m_IPv4 = IPv4;
            m_IPv6 = IPv6;
            m_Servers = Servers;
        }
        /// <summary>Name of the camera.</summary>
        public String Name { get { return m_Name; } }

        /// <summary>Contains the Camera MAC in lower-case (without separator).</summary>
        public String MAC { get { return m_MAC; } }

        /// <summary>Contains the IPv4 address.</summary>
        public String IPv4 { get { return m_IPv4; } }

        /// <summary>Contains the IPv6 address.</summary>
        public String IPv6 { get { return m_IPv6; } }

        /// <summary>
        /// Returns the stored list itself, so changes made by callers alter this camera's server
        /// list.
        /// </summary>
        public List<IPCFilterServerEntry> Servers { get { return m_Servers; } }
    }


    /// <summary>
    /// Enables parsing of the result of the ElleviaServer.GetIPCFilterList.
    /// </summary>
    public partial class IPCFilterList : IDisposable
    {

        /// <summary>
        /// Native parser state; freed by CleanUp from Destroy, Dispose and ReleaseNativeHandle.
        /// </summary>
        private unsafe TIPCFilterList* m_NativeIPCFilterList;
        /// <summary>
        /// Cursor or end marker used by the parsing code in another part of this partial class.
        /// </summary>
        private uint ENDPOS;

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// Public alias for CleanUp so the list can be freed without calling Dispose.
        /// </summary>
        public void Destroy()
        {
            CleanUp();
        }

        #region IDisposable Members

        /// <summary>
        /// Same cleanup for disposing and finalizing, since only native state is held.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Finalize all unmanaged objects here
            if (disposing)
            {
                CleanUp();
            }
            else
            {
                CleanUp();
            }
        }

        public void Dispose()
        {
            // Call the private Dispose(bool) helper and indicate 
            // that we are explicitly disposing
            Dispose(true);

            // Tell the garbage collector that the object doesn't require any
            // cleanup when collected since Dispose was called explicitly.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
