/*
 * Carries a server string and an ElleviaMediaChannelID as a managed action with code
 * ac_SMRPViewerConnected, converted to and from a native CElleviaAction through Module1 under the
 * names Server and Channel. The channel is written without a cast and read back with
 * GetMediaChannel, so both sides handle it as ElleviaMediaChannelID.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_SMRPViewerConnected : ElleviaAction
    {
        private string mServer;
        private ElleviaMediaChannelID mChannel;


        public GCore_Action_SMRPViewerConnected(string initServer, ElleviaMediaChannelID initChannel)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SMRPViewerConnected;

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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction returns null, neither parameter is written and null is
            // returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Server", aServer);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SMRPViewerConnected; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SMRPViewerConnected FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SMRPViewerConnected))
            {
                // Neither value goes through GetValueOrDefault; the string and the channel are
                // kept as GetString and GetMediaChannel return them, including for missing
                // parameters.
                GCore_Action_SMRPViewerConnected action = new GCore_Action_SMRPViewerConnected(
                    Module1.GetString(nativeAction, "Server"),
                    Module1.GetMediaChannel(nativeAction, "Channel"));
                // Properties is copied from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
