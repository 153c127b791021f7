using System;

namespace ALVEZO.Ellevia.Actions.System
{
	/// <summary>
    /// Transfers a binary buffer in preparation for use by an action which has a Guid InternalHandle-  and an (optional) string Parameter-parameter.
    /// </summary>
    public class TransferBinaryBuffer : ElleviaAction
    {
	   /// <summary>
	   /// InternalHandle identifies the buffer for the target action. Parameter is optional, yet
	   /// this constructor always sets it.
	   /// </summary>
	   public TransferBinaryBuffer(Guid InternalHandle, string Parameter)
            : base("TransferBinaryBuffer")
        {
		    this.InternalHandle = InternalHandle;
		    this.Parameter = Parameter;

        }

        public TransferBinaryBuffer() : base("TransferBinaryBuffer") { }
        public TransferBinaryBuffer(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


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
		/// Parameter is optional, so it may be absent on wrapped actions.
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
