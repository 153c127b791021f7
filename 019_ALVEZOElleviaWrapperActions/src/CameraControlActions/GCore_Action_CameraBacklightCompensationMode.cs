using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraBacklightCompensationMode; the mode is given as a
    /// ElleviaPlcBacklightMode value.
    /// </summary>
    public class GCore_Action_CameraBacklightCompensationMode : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private ElleviaPlcBacklightMode mode;		// aMode

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraBacklightCompensationMode".
        /// </summary>
        public GCore_Action_CameraBacklightCompensationMode(ElleviaMediaChannelID initCamera, ElleviaPlcBacklightMode initMode )  {

			// The flag is set last, so the finally block disposes the base only when construction
			// stops early.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraBacklightCompensationMode;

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
        /// Videoeingang oder IP-Kamera, an dem die Ausführung stattfindet.
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}




        /// <summary>
        /// Funktion, die ausgefüht wird.
        /// </summary>
        public ElleviaPlcBacklightMode aMode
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
                Module1.SetParameter(nativeAction, "Mode", (int)aMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraBacklightCompensationMode; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraBacklightCompensationMode FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraBacklightCompensationMode))
            {
                GCore_Action_CameraBacklightCompensationMode action = new GCore_Action_CameraBacklightCompensationMode(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    (ElleviaPlcBacklightMode)Module1.GetInt32(nativeAction, "Mode").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
