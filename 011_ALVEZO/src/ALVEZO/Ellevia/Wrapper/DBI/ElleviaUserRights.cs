using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Rights of a user on the server.
    /// </summary>
    [Flags]
    public enum ElleviaUserRights : uint
    {
        SVCS_RIGHT_NONE = 0,
        Grt_Administrator = 0x0001,
        SVCS_RIGHT_SETUP = 0x0002,
        SVCS_RIGHT_VCA_ONLY = 0x0004
    }

    /// <summary>
    /// The server's clock.
    /// </summary>
    public class ElleviaDateTimeInfo
    {
        public DateTimeOffset CurrentTime { get; internal set; }
    }

    public partial class ElleviaServerBase
    {
        /// <summary>Reads the rights of User ("" = the connected user); 0 on success.</summary>
        public unsafe int GetUserRights(string User, out ElleviaUserRights Rights)
        {
            uint rights = 0;
            fixed (char* u = User ?? "")
            {
                if (!Module1.ElleviaServer_GetUserRights(m_NativeElleviaServerHandle, u, &rights))
                {
                    Module1.RaiseLastDbiError();
                }
            }
            Rights = (ElleviaUserRights)rights;
            return 0;
        }

        public ElleviaDateTimeInfo GetDateTimeInfo()
        {
            return new ElleviaDateTimeInfo { CurrentTime = GetServerInfo().ServerTime };
        }
    }
}
