using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraTourStart; it carries both a tour ID and a tour name, and both
    /// are stored side by side without a check that they agree.
    /// </summary>
    public class GCore_Action_CameraTourStart : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private int tourID;		// aTourID
		private string tourName;		// aTourName

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraTourStart".
        /// </summary>
        public GCore_Action_CameraTourStart(ElleviaMediaChannelID initCamera, int initTourID, string initTourName )  {

			// The flag is set only after all three fields are stored; a throw before that makes
			// the finally block dispose the base.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraTourStart;

				this.camera = initCamera;

				this.tourID = initTourID;

				this.tourName = initTourName;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Kamera (Videoeingang oder Netzwerkverbindung) an der der Start ausgeführt werden soll.
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}




        /// <summary>
        /// Zu aktivierende ID der Preset-Tour auf der PTZ-Kamera.
        /// </summary>
        public int aTourID
        {
			get {return this.tourID;}
			set {this.tourID=value;}
		}




        /// <summary>
        /// Zu aktivierender Name der Preset-Tour auf der PTZ-Kamera.
        /// </summary>
        public string aTourName
        {
			get {return this.tourName;}
			set {this.tourName=value;}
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
                Module1.SetParameter(nativeAction, "TourID", aTourID);
                Module1.SetParameter(nativeAction, "TourName", aTourName);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraTourStart; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraTourStart FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraTourStart))
            {
                GCore_Action_CameraTourStart action = new GCore_Action_CameraTourStart(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetInt32(nativeAction, "TourID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "TourName"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
