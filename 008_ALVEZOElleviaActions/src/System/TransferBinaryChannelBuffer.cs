using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Transfers a binary buffer in preparation for use by an action which has a channel-, a Guid InternalHandle- and an (optional) string Parameter-parameter.
    /// </summary>
    public class TransferBinaryChannelBuffer : ElleviaAction
    {
	   /// <summary>
	   /// Same as TransferBinaryBuffer, with an added media channel for target actions that take
	   /// one. All three parameters are set here.
	   /// </summary>
	   public TransferBinaryChannelBuffer(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Guid InternalHandle, string Parameter)
            : base("TransferBinaryChannelBuffer")
        {
		    this.Channel = Channel;
		    this.InternalHandle = InternalHandle;
		    this.Parameter = Parameter;

        }

        public TransferBinaryChannelBuffer() : base("TransferBinaryChannelBuffer") { }
        public TransferBinaryChannelBuffer(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this before reading Channel on a wrapped action.
		/// </summary>
		public Boolean ChannelExists() { return Parameters["Channel"].Exists(); }

		/// <summary>
        /// Channel number
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        {
		    get { return Parameters["Channel"].AsMediaChannel(); }
		    set { Parameters["Channel"].SetAsMediaChannel(value); }
        }

		/// <summary>
		/// Check this before reading InternalHandle on a wrapped action.
		/// </summary>
		public Boolean InternalHandleExists() { return Parameters["InternalHandle"].Exists(); }

        public Guid InternalHandle
        {
		    get { return Parameters["InternalHandle"].AsGuid(); }
		    set { Parameters["InternalHandle"].SetAsGuid(value); }
        }

		/// <summary>
		/// Parameter is optional and is defined by the target action.
		/// </summary>
		public Boolean ParameterExists() { return Parameters["Parameter"].Exists(); }

		/// <summary>
        /// Optional parameter for this transfer operation as defined in the target action
        /// </summary>
        public string Parameter
        {
		    get { return Parameters["Parameter"].AsString(); }
		    set { Parameters["Parameter"].SetAsString(value); }
        }




	}
}
