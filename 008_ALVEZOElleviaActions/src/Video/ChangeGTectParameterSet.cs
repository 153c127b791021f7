using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "ChangeGTectParameterSet". It has the same layout as the other parameter-set change
    /// classes, and only the action name differs.
    /// </summary>
    public class ChangeGTectParameterSet : ElleviaAction
    {
        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        /// <summary>
        /// Represents parameter 'Channel' which provides access to: Video channel that receives that message
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }

        public bool ParameterSetExists()
        {
            return Parameters["ParameterSet"].Exists();
        }

        /// <summary>
        /// Represents parameter 'ParameterSet' which provides access to: Camera parameter set (Configuration string or camera parameter set name)
        /// </summary>
        public TPlcResourceID ParameterSet
        {
            get { return Parameters["ParameterSet"].AsResource(); }
            set { Parameters["ParameterSet"].SetAsResource(value); }
        }

        /// <summary>
        /// Sets the channel and the parameter set. Both are written as separate named parameters.
        /// </summary>
        public ChangeGTectParameterSet(TPlcMediaChannelID Channel, TPlcResourceID ParameterSet)
            : base("ChangeGTectParameterSet")
        {
            this.Channel = Channel;
            this.ParameterSet = ParameterSet;
        }

        public ChangeGTectParameterSet()
            : base("ChangeGTectParameterSet")
        {
        }

        /// <summary>
        /// Adopts a native action as is. Use the Exists methods to test for optional parameters.
        /// </summary>
        public ChangeGTectParameterSet(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
