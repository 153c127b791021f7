using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraSelectCharMode; the mode is a plain int that is stored without a
    /// range check.
    /// </summary>
    public class GCore_Action_CameraSelectCharMode : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private int mode;		// aMode

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraSelectCharMode".
        /// </summary>
        public GCore_Action_CameraSelectCharMode(ElleviaMediaChannelID initCamera, int initMode )  {

			// The flag is set after both fields are stored; a throw before that makes the finally
			// block dispose the base object.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraSelectCharMode;

				this.camera = initCamera;

				this.mode = initMode;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Kamera (Videoeingang oder Netzwerkverbindung) an der die Funktion ausgeführt werden soll.
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}




        /// <summary>
        /// Modus der PTZ: 0 (aus), 1 (an), 2 (nicht benutzt), 3 (nicht benutzt)
        /// </summary>
        public int aMode
        {
			get {return this.mode;}
			set {this.mode=value;}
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
                Module1.SetParameter(nativeAction, "Mode", aMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraSelectCharMode; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraSelectCharMode FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraSelectCharMode))
            {
                GCore_Action_CameraSelectCharMode action = new GCore_Action_CameraSelectCharMode(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetInt32(nativeAction, "Mode").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
