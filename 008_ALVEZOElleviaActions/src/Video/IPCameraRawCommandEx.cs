using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "IPCameraRawCommandEx". Unlike IPCameraRawCommand, it carries an explicit HTTP method
    /// and a message body instead of a POST field.
    /// </summary>
    public class IPCameraRawCommandEx : ElleviaAction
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

        public bool HTTPMessageBodyExists()
        {
            return Parameters["HTTPMessageBody"].Exists();
        }

        /// <summary>
        /// Represents parameter 'HTTPMessageBody' which provides access to: HTTP message body (used in conjunction with HTTP request method)
        /// </summary>
        public String HTTPMessageBody
        {
            get { return Parameters["HTTPMessageBody"].AsString(); }
            set { Parameters["HTTPMessageBody"].SetAsString(value); }
        }

        public bool HTTPRequestMethodExists()
        {
            return Parameters["HTTPRequestMethod"].Exists();
        }

        /// <summary>
        /// Represents parameter 'HTTPRequestMethod' which provides access to: HTTP request method (POST, GET, or PUT)
        /// </summary>
        public HTTPCommandType HTTPRequestMethod
        {
            get { return (HTTPCommandType)Parameters["HTTPRequestMethod"].AsEnum(); }
            set { Parameters["HTTPRequestMethod"].SetAsEnum((Int32)value, ParameterFlag.EnumHTTPCommandType); }
        }

        /// <summary>
        /// Only URL is set. The method, body and credentials remain absent.
        /// </summary>
        public IPCameraRawCommandEx(String URL)
            : base("IPCameraRawCommandEx")
        {
            this.URL = URL;
        }

        public IPCameraRawCommandEx()
            : base("IPCameraRawCommandEx")
        {
        }

        /// <summary>
        /// Wraps a received command. Check HTTPRequestMethodExists before reading the method.
        /// </summary>
        public IPCameraRawCommandEx(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
