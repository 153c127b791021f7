/*
 * Subscribes only the given action codes through a direct library import. The code array is
 * marshalled together with its count, and a false return raises the library's last DBI error.
 */
using System;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPLCWrapper
    {
        [DllImport(Module1.DbiLib, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern unsafe bool ElleviaPLC_SubscribeActions(TElleviaPLC* e, int[] Codes, int Count);

        /// <summary>
        /// Subscribes the actions of the given codes only.
        /// </summary>
        public unsafe void SubscribeActions(int[] ActionCodes)
        {
            // A null ActionCodes throws at ActionCodes.Length before the call.
            if (!ElleviaPLC_SubscribeActions(m_NativeElleviaPLCHandle, ActionCodes, ActionCodes.Length))
            {
                Module1.RaiseLastDbiError();
            }
        }
    }
}
