using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Basetypes;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraDayNightMode; the mode is given as a ElleviaPlcDayNightMode value.
    /// </summary>
    public class GCore_Action_CameraDayNightMode : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private ElleviaPlcDayNightMode mode;		// aMode

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraDayNightMode".
        /// </summary>
        public GCore_Action_CameraDayNightMode(ElleviaMediaChannelID initCamera, ElleviaPlcDayNightMode initMode )  {

			// The flag is set last, so the finally block disposes the base only when construction
			// stops early.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraDayNightMode;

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
        public ElleviaPlcDayNightMode aMode
        {
			get {return this.mode;}
			set {this.mode=value;}
		}
    }
}
