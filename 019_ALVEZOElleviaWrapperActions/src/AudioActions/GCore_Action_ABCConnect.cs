using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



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
    }
}
