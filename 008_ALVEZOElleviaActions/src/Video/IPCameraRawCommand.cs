using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "IPCameraRawCommand", a raw HTTP request to an IP camera. A non-empty POST string
    /// carries the request arguments.
    /// </summary>
    public class IPCameraRawCommand : ElleviaAction
    {
        public bool URLExists()
        {
            return Parameters["URL"].Exists();
        }

        /// <summary>
        /// Represents parameter 'URL' which provides access to: URL (Universal resource locator)
        /// </summary>
        public String URL
        {
            get { return Parameters["URL"].AsString(); }
            set { Parameters["URL"].SetAsString(value); }
        }

        public bool UserExists()
        {
            return Parameters["User"].Exists();
        }

        /// <summary>
        /// Represents parameter 'User' which provides access to: User (username for HTTP authentification)
        /// </summary>
        public String User
        {
            get { return Parameters["User"].AsString(); }
            set { Parameters["User"].SetAsString(value); }
        }

        public bool PasswordExists()
        {
            return Parameters["Password"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Password' which provides access to: Password (MANDATORY if authentification enabled)
        /// </summary>
        public String Password
        {
            get { return Parameters["Password"].AsString(); }
            set { Parameters["Password"].SetAsString(value); }
        }

        public bool POSTExists()
        {
            return Parameters["POST"].Exists();
        }

        /// <summary>
        /// Represents parameter 'POST' which provides access to: POST arguments for configuring IP cameras
        /// </summary>
        public String POST
        {
            get { return Parameters["POST"].AsString(); }
            set { Parameters["POST"].SetAsString(value); }
        }

        /// <summary>
        /// Only URL is set. User, Password and POST stay absent until they are assigned.
        /// </summary>
        public IPCameraRawCommand(String URL)
            : base("IPCameraRawCommand")
        {
            this.URL = URL;
        }

        public IPCameraRawCommand()
            : base("IPCameraRawCommand")
        {
        }

        /// <summary>
        /// Wraps a received raw command without changing it.
        /// </summary>
        public IPCameraRawCommand(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
