using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "ChangeSVParameterSet". The action name passed to base must match the name expected on
    /// the native side.
    /// </summary>
    public class ChangeSVParameterSet : ElleviaAction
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
        /// Sets both parameters. The parameterless constructor leaves them absent.
        /// </summary>
        public ChangeSVParameterSet(TPlcMediaChannelID Channel, TPlcResourceID ParameterSet)
            : base("ChangeSVParameterSet")
        {
            this.Channel = Channel;
            this.ParameterSet = ParameterSet;
        }

        public ChangeSVParameterSet()
            : base("ChangeSVParameterSet")
        {
        }

        /// <summary>
        /// Wraps a received native action and writes nothing.
        /// </summary>
        public ChangeSVParameterSet(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
