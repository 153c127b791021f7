using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraTourResume on one camera channel.
    /// </summary>
    public class GCore_Action_CameraTourResume : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraTourResume".
        /// </summary>
        public GCore_Action_CameraTourResume(ElleviaMediaChannelID initCamera )  {

			// The flag is set after the camera is stored; a throw before that makes the finally
			// block dispose the base.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraTourResume;

				this.camera = initCamera;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Kamera (Videoeingang oder Netzwerkverbindung) an der die Funktion aktiviert werden soll
        /// </summary>
        public ElleviaMediaChannelID aCamera
        {
			get {return this.camera;}
			set {this.camera=value;}
		}
    }
}
