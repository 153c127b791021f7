namespace ImexNET
{
    /// <summary>
    /// Class to specify a connection to either a GeViServer (GCore) or a GeViScope Instance ahead of time
    /// Allows initializing defaults without explicitly querying all settings on the target
    /// </summary>
    public class Imex_ConnectionParam
    {
        /// <summary>Gets or sets the hostname or IP of the remote instance</summary>
        public string ServerAddress { get; set; }

        /// <summary>Gets or sets the plain text name of the instance - Used for UI / display only</summary>
        public string ServerName { get; set; }

        /// <summary>Gets or sets the username to be used for the connection</summary>
        public string UserName { get; set; }

        /// <summary>Gets or sets the password to be used for the connection</summary>
        public string Password { get; set; }

        /// <summary>Gets or sets the comment field</summary>
        public string Comment { get; set; }
    }
}
