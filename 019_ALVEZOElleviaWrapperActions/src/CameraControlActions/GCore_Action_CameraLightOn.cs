using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraLightOn on one camera channel.
    /// </summary>
    public class GCore_Action_CameraLightOn : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraLightOn".
        /// </summary>
        public GCore_Action_CameraLightOn(ElleviaMediaChannelID initCamera )  {

			// The flag is set after the camera is stored; a throw before that makes the finally
			// block dispose the base.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraLightOn;

				this.camera = initCamera;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Kamera (Videoeingang oder Netzwerkverbindung) an der die Funktion aktiviert werden soll.
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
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
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraLightOn; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraLightOn FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraLightOn))
            {
                GCore_Action_CameraLightOn action = new GCore_Action_CameraLightOn(
                    Module1.GetMediaChannel(nativeAction, "Camera"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
