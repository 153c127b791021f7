// Stand-in for the sibling server kind's managed SDK (not available): its server, connect parameters,
// licence and time information, answered by part 011's wrapper over the same in-process server state.
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.GeViScope.Wrapper.DBI
{
    public enum GscServerConnectResult { gseOK, gseNetworkFailed, gseWrongUserOrPassword, gseError }

    public class GscServerConnectProgressEventArgs : EventArgs
    {
        public int Progress { get; }
        public int MaxProgress { get; }
        public bool DoCancel { get; set; }
        public GscServerConnectProgressEventArgs(int progress, int maxProgress) { Progress = progress; MaxProgress = maxProgress; }
    }

    public delegate void GscServerConnectProgressEventHandler(object sender, GscServerConnectProgressEventArgs e);

    public class GscServerConnectParams : IDisposable
    {
        internal readonly ElleviaServerConnectParams Inner;
        public string ClientType { get; set; }
        public GscServerConnectParams(string address, string user, string password) { Inner = new ElleviaServerConnectParams(address, user, password); }
        public void Dispose() => Inner.Dispose();
    }

    public class GscLicenceInfo
    {
        public long GTectMoP { get; }
        public GscLicenceInfo() { }
        internal GscLicenceInfo(ElleviaLicenceInfo info) { GTectMoP = info.GTectMoP; }
    }

    public class GscDateTimeInfo
    {
        public DateTimeOffset CurrentTime { get; internal set; }
    }

    public class GscServer : IDisposable
    {
        internal readonly ElleviaServer Inner = new ElleviaServer();
        public string Name { get; }
        public event GscServerConnectProgressEventHandler ConnectProgress;

        public GscServer(string name)
        {
            Name = name;
            Inner.ConnectProgress += (s, e) =>
            {
                var args = new GscServerConnectProgressEventArgs(e.Progress, e.MaxProgress);
                ConnectProgress?.Invoke(this, args);
                e.DoCancel = args.DoCancel;
            };
        }

        public void SetConnectParams(GscServerConnectParams connectParams) => Inner.SetConnectParams(connectParams.Inner);

        public GscServerConnectResult Connect()
        {
            switch (Inner.Connect())
            {
                case ElleviaServerConnectResult.Connected: return GscServerConnectResult.gseOK;
                case ElleviaServerConnectResult.NetworkFailed: return GscServerConnectResult.gseNetworkFailed;
                case ElleviaServerConnectResult.WrongUserOrPassword: return GscServerConnectResult.gseWrongUserOrPassword;
                default: return GscServerConnectResult.gseError;
            }
        }

        public void Disconnect(int timeoutMs) => Inner.Disconnect(timeoutMs);
        public GscLicenceInfo GetLicenceInfo() => new GscLicenceInfo(Inner.GetLicenceInfo());
        public GscDateTimeInfo GetDateTimeInfo() => new GscDateTimeInfo { CurrentTime = Inner.GetDateTimeInfo().CurrentTime };
        public GscRegistry CreateRegistry() => new GscRegistry(Inner.CreateRegistry());
        public GscDataSet CreateDataSet() => new GscDataSet(Inner.CreateDataSet());
        public GscDataPacket CreateDataPacket() => new GscDataPacket(Inner.CreateDataPacket());
        public GscLiveStream CreateLiveStream() => new GscLiveStream(Inner.CreateLiveStream());
        public GscPLCWrapper CreatePLC() => new GscPLCWrapper(Inner.CreatePLC());
        public void Dispose() => Inner.Dispose();
    }
}

namespace ALVEZO.GeViScope.Wrapper.DBI
{
    public static class DBIHelperFunctions
    {
        /// <summary>The same encoded form as part 011's, which the shared server state accepts.</summary>
        public static string EncodePassword(string password) => ALVEZO.Ellevia.Wrapper.DBI.DBIHelperFunctions.EncodePassword(password);
    }
}
