/*
 * Wraps the native G-Tect failover query and the server's ring-buffer, volume-file and
 * picture-feed calls. For each failover host it pairs the host's Guid with the Guid of the host
 * running its channels. The native function is called twice on the same connection handle: first
 * with no buffers to learn the count, then with buffers of that size to fill them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaServer
    {
        /// <summary>
        /// Fills up to Max entries of the two parallel arrays, Hosts[i] with ExecutiveHosts[i]; the
        /// code treats a negative return as an error and any other return as a number of hosts.
        /// </summary>
        [DllImport(Module1.DbiLib, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int ElleviaServer_GetGTectFailoverStatus(TElleviaServer* e, Guid* Hosts, Guid* ExecutiveHosts, int Max);

        /// <summary>
        /// Which host runs the channels of each G-Tect failover host (ExecutiveHost Guid.Empty: the
        /// host itself).
        /// </summary>
        public unsafe void GetGTectFailoverStatus(out List<ElleviaGTectFailoverState> States)
        {
            States = new List<ElleviaGTectFailoverState>();
            // The first call passes null buffers and 0 as the maximum, so nothing is written and
            // only the count is returned.
            int count = ElleviaServer_GetGTectFailoverStatus(m_NativeElleviaServerHandle, null, null, 0);
            if (count < 0)
            {
                Module1.RaiseLastDbiError();
            }
            Guid[] hosts = new Guid[count];
            Guid[] executive = new Guid[count];
            // Both arrays stay pinned together, so the native side writes straight into them at
            // matching indexes.
            fixed (Guid* h = hosts, x = executive)
            {
                // Math.Min keeps count within the array length in case the second call reports
                // more hosts than the first did. For example, 3 allocated and 5 reported still
                // reads only 3.
                count = Math.Min(count, ElleviaServer_GetGTectFailoverStatus(m_NativeElleviaServerHandle, h, x, count));
            }
            for (int i = 0; i < count; i++)
            {
                States.Add(new ElleviaGTectFailoverState { Host = hosts[i], ExecutiveHost = executive[i] });
            }
        }
    }
}
