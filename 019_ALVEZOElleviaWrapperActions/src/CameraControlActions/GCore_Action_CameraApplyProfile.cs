using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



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
    }
}
