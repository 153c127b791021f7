using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraRAWOutput; the output string is stored as given, with no check
    /// on its length or content.
    /// </summary>
    public class GCore_Action_CameraRAWOutput : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private string output;		// aOutput

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraRAWOutput".
        /// </summary>
        public GCore_Action_CameraRAWOutput(ElleviaMediaChannelID initCamera, string initOutput )  {

			// The flag is set after both fields are stored; a throw before that makes the finally
			// block dispose the base.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraRAWOutput;

				this.camera = initCamera;

				this.output = initOutput;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// Videoeingang oder IP-Kamera, an dem die Ausführung stattfindet.
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}




        /// <summary>
        /// Der eigentliche auszugebende Text an die Kamera.
        /// </summary>
        public string aOutput
        {
			get {return this.output;}
			set {this.output=value;}
		}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Camera", aCamera);
                Module1.SetParameter(nativeAction, "Output", aOutput);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraRAWOutput; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraRAWOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraRAWOutput))
            {
                GCore_Action_CameraRAWOutput action = new GCore_Action_CameraRAWOutput(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetString(nativeAction, "Output"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
