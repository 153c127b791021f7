using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.AudioActions
{
    /// <summary>
    /// Command object for ac_ABCConnect; it carries only the address string given to the
    /// constructor.
    /// </summary>
    public class GCore_Action_ABCConnect : ElleviaAction {

		private string address;		// aAddress

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_ABCConnect".
        /// </summary>
        public GCore_Action_ABCConnect(string initAddress )  {

			// This flag is set only as the last step, so the finally block can tell whether the
			// constructor ran to the end.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_ABCConnect;

				this.address = initAddress;

				procSucceeded = true;

			} finally {

				// If anything above threw, the base object is disposed before the exception leaves
				// the constructor.
				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// Format der Internet-Adresse der als Client agierenden eCon-Traffic Entity, z.B. rtsp://172.16.0.34:37001/msADPCM.
        /// </summary>
        public string aAddress
        {
			get {return this.address;}
			set {this.address=value;}
		}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Address", aAddress);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ABCConnect; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ABCConnect FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ABCConnect))
            {
                GCore_Action_ABCConnect action = new GCore_Action_ABCConnect(
                    Module1.GetString(nativeAction, "Address"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
