using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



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
    }
}
