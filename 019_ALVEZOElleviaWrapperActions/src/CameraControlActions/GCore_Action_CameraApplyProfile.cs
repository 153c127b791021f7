using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraApplyProfile; it pairs a camera with a profile name string.
    /// </summary>
    public class GCore_Action_CameraApplyProfile : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private string profile;		// aProfile

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraApplyProfile".
        /// </summary>
        public GCore_Action_CameraApplyProfile(ElleviaMediaChannelID initCamera, string initProfile )  {

			// The flag is set only after both fields are stored; if an exception occurs earlier,
			// the finally block disposes the base object.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraApplyProfile;

				this.camera = initCamera;

				this.profile = initProfile;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Kamera (Videoeingang oder Netzwerkverbindung) an der das Profil geladen werden soll.
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}




        /// <summary>
        /// Name des, in der Kamera vorhandenen zu ladenden Profils.
        /// </summary>
        public string aProfile
        {
			get {return this.profile;}
			set {this.profile=value;}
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
                Module1.SetParameter(nativeAction, "Profile", aProfile);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraApplyProfile; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraApplyProfile FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraApplyProfile))
            {
                GCore_Action_CameraApplyProfile action = new GCore_Action_CameraApplyProfile(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetString(nativeAction, "Profile"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
