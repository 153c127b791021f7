using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraClearPrePosText; it identifies a camera and a preset position
    /// number.
    /// </summary>
    public class GCore_Action_CameraClearPrePosText : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private int position;		// aPosition

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraClearPrePosText".
        /// </summary>
        public GCore_Action_CameraClearPrePosText(ElleviaMediaChannelID initCamera, int initPosition )  {

			// The flag is set after both fields are stored; if an exception occurs earlier, the
			// finally block disposes the base object.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraClearPrePosText;

				this.camera = initCamera;

				this.position = initPosition;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Kamera (Videoeingang oder Netzwerkverbindung) an der dieFunktion aktiviert werden soll
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}




        /// <summary>
        /// Voreinstellungsposition der PTZ
        /// </summary>
        public int aPosition
        {
			get {return this.position;}
			set {this.position=value;}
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
                Module1.SetParameter(nativeAction, "Position", aPosition);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraClearPrePosText; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraClearPrePosText FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraClearPrePosText))
            {
                GCore_Action_CameraClearPrePosText action = new GCore_Action_CameraClearPrePosText(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetInt32(nativeAction, "Position").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
