using System;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Connection half of the server wrapper: the native connection is created, given its
    /// parameters and connected here.
    /// </summary>
    public partial class ElleviaServerBase
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate bool NativeConnectProgress(void* Instance, int Progress, int MaxProgress);

        /// <summary>Kept alive for as long as the class: the native side calls it during Connect.</summary>
        private static readonly unsafe NativeConnectProgress ProgressEntry = OnNativeConnectProgress;

        /// <summary>
        /// Entry for native connect progress: Instance is the handle slot of the caller's delegate.
        /// Returns true when the caller asked to cancel.
        /// </summary>
        private static unsafe bool OnNativeConnectProgress(void* Instance, int Progress, int MaxProgress)
        {
            ElleviaServerConnectProgressEventArgs e = new ElleviaServerConnectProgressEventArgs(Progress, MaxProgress);
            Module1.ReadServerConnectProgressDelegate((ServerConnectProgressHandle*)Instance).Invoke(e);
            return e.DoCancel;
        }

        /// <summary>Wraps an existing native connection.</summary>
        protected unsafe ElleviaServerBase(TElleviaServer* NativeHandle, bool Finalize)
        {
            m_NativeElleviaServerHandle = NativeHandle;
            finalize = Finalize;
        }

        /// <summary>
        /// Sets the address, user and password that the next Connect uses.
        /// </summary>
        public unsafe void SetConnectParams(ElleviaServerConnectParams ConnectParams)
        {
            fixed (char* address = ConnectParams.Address, user = ConnectParams.Username, password = ConnectParams.Password, clientType = ConnectParams.ClientType)
            {
                TElleviaServerConnectParams native = new TElleviaServerConnectParams();
                native.Address = address;
                native.Username = user;
                native.Password = password;
                native.ClientType = clientType;
                native.KeepAliveIntervallMs = ConnectParams.KeepAliveIntervallMs;
                Module1.SetServerConnectParams(m_NativeElleviaServerHandle, &native);
            }
        }

        /// <summary>
        /// Connects, reporting the progress to ProgressCallback.
        /// </summary>
        public unsafe ElleviaServerConnectResult Connect(ElleviaServerConnectProgressDelegate ProgressCallback)
        {
            ElleviaServerConnectResultEx result;
            ConnectEx(&result, ProgressCallback);
            return result.Result;
        }

        public unsafe ElleviaServerConnectResultEx* ConnectEx(ElleviaServerConnectResultEx* Result, ElleviaServerConnectProgressDelegate ProgressCallback)
        {
            ServerConnectProgressHandle slot;
            Module1.StoreServerConnectProgressHandle(&slot, ProgressCallback);
            try
            {
                int errorCode = 0;
                Result->Result = (ElleviaServerConnectResult)Module1.ElleviaServer_Connect(m_NativeElleviaServerHandle,
                    Marshal.GetFunctionPointerForDelegate(ProgressEntry), &slot, &errorCode);
                Result->ErrorCode = errorCode;
            }
            finally
            {
                Module1.FreeServerConnectProgressHandle(&slot);
            }
            return Result;
        }

        /// <summary>
        /// Result of the last connection attempt, waiting at most TimeoutInMs for it.
        /// </summary>
        public unsafe ElleviaServerConnectResult GetConnectResult(uint TimeoutInMs)
        {
            ElleviaServerConnectResultEx result;
            GetConnectResultEx(&result, TimeoutInMs);
            return result.Result;
        }

        public unsafe ElleviaServerConnectResultEx* GetConnectResultEx(ElleviaServerConnectResultEx* Result, uint TimeoutInMs)
        {
            int errorCode = 0;
            Result->Result = (ElleviaServerConnectResult)Module1.ElleviaServer_GetConnectResult(m_NativeElleviaServerHandle, TimeoutInMs, &errorCode);
            Result->ErrorCode = errorCode;
            return Result;
        }

        public unsafe bool Connected()
        {
            return m_NativeElleviaServerHandle != null && Module1.ElleviaServer_Connected(m_NativeElleviaServerHandle);
        }

        public void Disconnect()
        {
            Disconnect(UInt32.MaxValue);
        }

        public unsafe void Disconnect(uint TimeoutInMs)
        {
            Module1.DisconnectServer(m_NativeElleviaServerHandle, TimeoutInMs);
        }

        public void Disconnect(int TimeoutInMs)
        {
            Disconnect(unchecked((uint)TimeoutInMs));
        }

        /// <summary>
        /// Reads the server information.
        /// </summary>
        public unsafe ElleviaServerInfo GetServerInfo()
        {
            TElleviaServerInfo info;
            Module1.GetServerInfo(m_NativeElleviaServerHandle, &info);
            return new ElleviaServerInfo
            {
                ServerVersion = new string(info.ServerVersion),
                ServerName = new string(info.ServerName),
                ServerGUID = info.ServerGUID,
                DatabaseGUID = info.DatabaseGUID,
                ServerOperationMode = info.ServerOperationMode,
                RestrictedMode = info.RestrictedMode != 0,
                SAMOperationMode = info.SAMOperationMode,
                DbeRingCount = info.DbeRingCount,
                DbeClassicArchiveLevels = info.DbeClassicArchiveLevels,
                ServerTime = DateTimeOffset.FromFileTime(0).AddMilliseconds(info.ServerTimeUtcMs)
            };
        }

        /// <summary>
        /// Reads the licence information of the server.
        /// </summary>
        public unsafe ElleviaLicenceInfo GetLicenceInfo()
        {
            TElleviaLicenceInfo info;
            Module1.GetLicenceInfo(m_NativeElleviaServerHandle, &info, 0u);
            return new ElleviaLicenceInfo(&info);
        }
    }
}
