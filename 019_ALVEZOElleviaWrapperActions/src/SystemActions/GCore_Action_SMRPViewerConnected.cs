namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Signals that a viewer connected, naming the server and media channel.
    /// </summary>
    public class GCore_Action_SMRPViewerConnected : ElleviaAction
    {
        private string mServer;
        private ElleviaMediaChannelID mChannel;


        public GCore_Action_SMRPViewerConnected(string initServer, ElleviaMediaChannelID initChannel)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SMRPViewerConnected;

            // Both values are stored as given, without validation.
            mServer = initServer;
            mChannel = initChannel;
        }


        public string aServer
        {
            get { return mServer; }
            set { mServer = value; }
        }

        public ElleviaMediaChannelID aChannel
        {
            get { return mChannel; }
            set { mChannel = value; }
        }
    }
}
