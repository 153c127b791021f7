using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
    /// <summary>
    /// Command object for ac_CameraAreaZoom; it carries the target point as doubles and two pixel
    /// sizes: the selected rectangle and the surrounding image.
    /// </summary>
    public class GCore_Action_CameraAreaZoom : ElleviaAction {

		private ElleviaMediaChannelID camera;		// aCamera
		private double x;		// aX
		private double y;		// aY
		private ElleviaZoomDirection zoomDirection;		// aZoomDirection
		private int rectangleWidth;		// aRectangleWidth
		private int rectangleHeight;		// aRectangleHeight
		/// <summary>
		/// Width and height describe the whole image area that contains the rectangle, so the
		/// rectangle size is read relative to them, for example a 160x90 selection inside a 640x360
		/// frame.
		/// </summary>
		private int width;		// aWidth
		private int height;		// aHeight

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_CameraAreaZoom".
        /// </summary>
        public GCore_Action_CameraAreaZoom(ElleviaMediaChannelID initCamera, double initX, double initY, ElleviaZoomDirection initZoomDirection, int initRectangleWidth, int initRectangleHeight, int initWidth, int initHeight )  {

			// The flag is set only after all eight fields are stored; if an assignment throws, the
			// finally block disposes the base.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_CameraAreaZoom;

				this.camera = initCamera;

				this.x = initX;

				this.y = initY;

				this.zoomDirection = initZoomDirection;

				this.rectangleWidth = initRectangleWidth;

				this.rectangleHeight = initRectangleHeight;

				this.width = initWidth;

				this.height = initHeight;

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
        /// x-Position des Bildausschnitts, auf den gezoomt werden soll.
        /// </summary>
        public double aX
        {
			get {return this.x;}
			set {this.x=value;}
		}




        /// <summary>
        /// y-Position des Bildausschnitts, auf den gezoomt werden soll.
        /// </summary>
        public double aY
        {
			get {return this.y;}
			set {this.y=value;}
		}




        /// <summary>
        /// Zoomrichtung: Tele oder Weitwinkel.
        /// </summary>
        public ElleviaZoomDirection aZoomDirection
        {
			get {return this.zoomDirection;}
			set {this.zoomDirection=value;}
		}




        /// <summary>
        /// Breite des ausgewählten Bildausschnitts, auf den gezoomt werden soll, in Pixeln.
        /// </summary>
        public int aRectangleWidth
        {
			get {return this.rectangleWidth;}
			set {this.rectangleWidth=value;}
		}




        /// <summary>
        /// Höhe des ausgewählten Bildausschnitts, auf den gezoomt werden soll, in Pixeln.
        /// </summary>
        public int aRectangleHeight
        {
			get {return this.rectangleHeight;}
			set {this.rectangleHeight=value;}
		}




        /// <summary>
        /// Breite des Bildbereiches, in Pixel, innerhalb dem der auf den auszuzoomenden Bereich liegt.
        /// </summary>
        public int aWidth
        {
			get {return this.width;}
			set {this.width=value;}
		}




        /// <summary>
        /// Höhe des Bildbereiches, in Pixel, innerhalb dem der auf den auszuzoomenden Bereich liegt.
        /// </summary>
        public int aHeight
        {
			get {return this.height;}
			set {this.height=value;}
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
                Module1.SetParameter(nativeAction, "X", aX);
                Module1.SetParameter(nativeAction, "Y", aY);
                Module1.SetParameter(nativeAction, "ZoomDirection", (int)aZoomDirection);
                Module1.SetParameter(nativeAction, "RectangleWidth", aRectangleWidth);
                Module1.SetParameter(nativeAction, "RectangleHeight", aRectangleHeight);
                Module1.SetParameter(nativeAction, "Width", aWidth);
                Module1.SetParameter(nativeAction, "Height", aHeight);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraAreaZoom; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraAreaZoom FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraAreaZoom))
            {
                GCore_Action_CameraAreaZoom action = new GCore_Action_CameraAreaZoom(
                    Module1.GetMediaChannel(nativeAction, "Camera"),
                    Module1.GetDouble(nativeAction, "X").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Y").GetValueOrDefault(),
                    (ElleviaZoomDirection)Module1.GetInt32(nativeAction, "ZoomDirection").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "RectangleWidth").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "RectangleHeight").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Width").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Height").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
