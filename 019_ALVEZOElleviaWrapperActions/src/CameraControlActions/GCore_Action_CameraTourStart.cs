using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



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
    }
}
