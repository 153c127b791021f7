using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps the native action "ChangeADParameterSet". Only the key strings and the action name
    /// tell it apart from the other parameter-set change classes.
    /// </summary>
    public class ChangeADParameterSet : ElleviaAction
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
        /// Both parameters are set here. The parameterless constructor leaves them unset.
        /// </summary>
        public ChangeADParameterSet(TPlcMediaChannelID Channel, TPlcResourceID ParameterSet)
            : base("ChangeADParameterSet")
        {
            this.Channel = Channel;
            this.ParameterSet = ParameterSet;
        }

        public ChangeADParameterSet()
            : base("ChangeADParameterSet")
        {
        }

        /// <summary>
        /// Wraps a received action and reads its parameters lazily through Parameters.
        /// </summary>
        public ChangeADParameterSet(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
