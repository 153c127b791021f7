using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "SMRPViewerConnected" action naming the server and the media channel of a viewer.
    /// </summary>
    public class SMRPViewerConnected: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Server">Server name</param>
        /// <param name="Channel">Channel</param>
        public SMRPViewerConnected(string Server, ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel) : base("SMRPViewerConnected")
        {
            // Both Server and Channel are written, so a constructed message is complete.
            this.Server = Server;
            this.Channel = Channel;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SMRPViewerConnected() : base("SMRPViewerConnected")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public SMRPViewerConnected(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Server' exists
        /// </summary>
        public bool ServerExists()
        {
            // Check presence before use on received messages.
            return Parameters["Server"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Server' 
        /// </summary>
        public string Server
        {
            get
            {
                // Server is free text and is not validated here.
                return Parameters["Server"].AsString();
            }
            set
            {
                Parameters["Server"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Channel' exists
        /// </summary>
        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Channel' 
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        {
            get
            {
                // Channel uses the media-channel accessor, so both get and set must stay on that
                // form rather than a plain number.
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }
     }
}
