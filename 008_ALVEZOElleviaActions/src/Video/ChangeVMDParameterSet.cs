using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "ChangeVMDParameterSet". Here the parameter set is a motion detection set.
    /// </summary>
    public class ChangeVMDParameterSet : ElleviaAction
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
        /// Represents parameter 'ParameterSet' which provides access to: Motion detection parameter set
        /// </summary>
        public TPlcResourceID ParameterSet
        {
            get { return Parameters["ParameterSet"].AsResource(); }
            set { Parameters["ParameterSet"].SetAsResource(value); }
        }

        /// <summary>
        /// Sets both the channel and the motion detection parameter set.
        /// </summary>
        public ChangeVMDParameterSet(TPlcMediaChannelID Channel, TPlcResourceID ParameterSet)
            : base("ChangeVMDParameterSet")
        {
            this.Channel = Channel;
            this.ParameterSet = ParameterSet;
        }

        public ChangeVMDParameterSet()
            : base("ChangeVMDParameterSet")
        {
        }

        /// <summary>
        /// Wraps an existing native action without changing it.
        /// </summary>
        public ChangeVMDParameterSet(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
