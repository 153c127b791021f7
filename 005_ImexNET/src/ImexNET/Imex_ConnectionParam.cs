/*
 * Holds the server name, address, user, comment and connection type for one server, and keeps the
 * password in the encoded form produced by the DBI helper that matches the connection type.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.DBI;
using ALVEZO.Ellevia.PLC;

namespace ImexNET
{
    public class Imex_ConnectionParam
    {
        private string _Password;

        /// <summary>
        /// _DoEncoding is set to false here after the field initializer has run. The first Password
        /// assignment after this constructor is therefore stored as given, and the setter then
        /// turns encoding on for every later assignment.
        /// </summary>
        public Imex_ConnectionParam()
        {
            this.ServerName = "Default server";
            this.ServerAddress = "localhost";
            this.UserName = "User";
            this._Password = string.Empty;
            this.Comment = string.Empty;
            this._DoEncoding = false;
            this.ConnectionType = TConnectionType.GCore;
        }

        public Imex_ConnectionParam(string initServerName, string initServerAddress, string initUserName, string initPassword, string initComment, TConnectionType initConnectionType, bool encrypt = true)
        {
            this.ServerName = initServerName;
            this.ServerAddress = initServerAddress;
            this.UserName = initUserName;
            this.Comment = initComment;
            this.ConnectionType = initConnectionType;

            // With encrypt false, the password is stored unencoded, as Imex_SetupData does for its
            // empty default password.
            if (encrypt)
                this._Password = EncodePassword(initPassword, initConnectionType);
            else
                this._Password = initPassword;
        }

        /// <summary>
        /// Returns null for any connection type other than GeViScope and GCore, and the Password
        /// property then stores that null.
        /// </summary>
        private static string EncodePassword(string PW, TConnectionType ConnectionType)
        {
            switch (ConnectionType)
            {
                case TConnectionType.GeViScope:
                    return ALVEZO.GeViScope.Wrapper.DBI.DBIHelperFunctions.EncodePassword(PW);
                case TConnectionType.GCore:
                    return ALVEZO.Ellevia.Wrapper.DBI.DBIHelperFunctions.EncodePassword(PW);
                default:
                    return null;
            }
        }

        public string ServerName { get; set; }
        public string ServerAddress { get; set; }
        public string UserName { get; set; }
        public string Comment { get; set; }
        public TConnectionType ConnectionType { get; set; }
        
        private bool _DoEncoding = true;

        public string Password 
        { 
            get 
            { 
                return _Password; 
            }
            set
            {
                // Encoding uses ConnectionType as it is at the moment of assignment, so
                // ConnectionType has to be set before Password.
                if (_DoEncoding)
                { _Password = EncodePassword(value, ConnectionType); } 
                else 
                    _Password = value;

                _DoEncoding = true;
            }
        }
    }
}
