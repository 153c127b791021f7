using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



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
    }
}
