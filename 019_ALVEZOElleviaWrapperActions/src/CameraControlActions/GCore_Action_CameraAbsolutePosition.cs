using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{

    /// <summary>
    /// Command object for ac_CameraAbsolutePosition; alpha and beta are always present, while zoom
    /// and focus may be left null.
    /// </summary>
    public class GCore_Action_CameraAbsolutePosition : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private bool updated;		// aUpdated
		private double alpha;		// aAlpha
		private double beta;		// aBeta
		/// <summary>
		/// A null zoom means the caller supplied no zoom value; a set value and a null value are
		/// kept distinct.
		/// </summary>
		private Nullable<double> zoom;		// aZoom
		/// <summary>
		/// A null focus likewise means no focus value was given.
		/// </summary>
		private Nullable<double> focus;		// aFocus

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraAbsolutePosition".
        /// </summary>
        public GCore_Action_CameraAbsolutePosition(ElleviaMediaChannelID initCamera, [MarshalAs(UnmanagedType.U1)] bool initUpdated, double initAlpha, double initBeta, Nullable<double> initZoom, Nullable<double> initFocus )  {

			// The flag is set only after all six fields are stored; if an exception occurs
			// earlier, the finally block disposes the base.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraAbsolutePosition;

				this.camera = initCamera;

				this.updated = initUpdated;

				this.alpha = initAlpha;

				this.beta = initBeta;

				this.zoom = initZoom;

				this.focus = initFocus;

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
        /// Angabe ob die Kamera die absolut anzufahrende Position erhalten soll: True oder  false.
        /// </summary>
        public bool aUpdated
        {
			// The bool is marshalled as one byte (U1) in both the getter and the setter, matching
			// the constructor parameter.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this.updated; }

			[param: MarshalAs(UnmanagedType.U1)]
			set { this.updated = value; }
				
		}




        /// <summary>
        /// Alpha-Achsen Position der Kamera.
        /// </summary>
        public double aAlpha
        {
			get {return this.alpha;}
			set {this.alpha=value;}
		}




        /// <summary>
        /// Beta-Achsen Position der Kamera.
        /// </summary>
        public double aBeta
        {
			get {return this.beta;}
			set {this.beta=value;}
		}




        /// <summary>
        /// Zoom-Achsen Position der Kamera.
        /// </summary>
        public Nullable<double> aZoom
        {
			get {return this.zoom;}
			set {this.zoom=value;}
		}




        /// <summary>
        /// Fokus-Achsen Position der Kamera.
        /// </summary>
        public Nullable<double> aFocus
        {
			get {return this.focus;}
			set {this.focus=value;}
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
                Module1.SetParameter(nativeAction, "Updated", aUpdated);
                Module1.SetParameter(nativeAction, "Alpha", aAlpha);
                Module1.SetParameter(nativeAction, "Beta", aBeta);
                Module1.SetParameter(nativeAction, "Zoom", aZoom);
                Module1.SetParameter(nativeAction, "Focus", aFocus);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraAbsolutePosition; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraAbsolutePosition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraAbsolutePosition))
            {
                GCore_Action_CameraAbsolutePosition action = new GCore_Action_CameraAbsolutePosition(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetBoolean(nativeAction, "Updated").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Alpha").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Beta").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Zoom"),
                    Module1.GetDouble(nativeAction, "Focus"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
