using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Result of a connection attempt to a server.
    /// </summary>
    public enum ElleviaServerConnectResult
    {
        Connected = 0,
        NetworkFailed = 1,
        WrongUserOrPassword = 2,
        NoUserRights = 3,
        Cancelled = 4,
        NotConnected = 5,
        Dummy = System.Int32.MaxValue
    }

    /// <summary>
    /// Extended result of a connection attempt: the result and the native error code behind it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ElleviaServerConnectResultEx
    {
        public ElleviaServerConnectResult Result;
        public int ErrorCode;
    }

    public delegate void ElleviaServerConnectProgressDelegate(ElleviaServerConnectProgressEventArgs e);

    public delegate void ElleviaServerConnectProgressEventHandler(object sender, ElleviaServerConnectProgressEventArgs e);

    /// <summary>Cipher of the password exchange.</summary>
    public enum TCryptAlgorithm
    {
        caDefault = 0,
        caNone = 1,
        caAES = 2
    }
}
