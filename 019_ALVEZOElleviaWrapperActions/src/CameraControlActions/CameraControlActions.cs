using System.Runtime.CompilerServices;

using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions
{
	/// <summary>
	/// Camera focus: focus far
	/// </summary>
	public class GCore_Action_FocusFar: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_FocusFar(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			// Stays false until every field is assigned, so an exception from any earlier step
			// makes the finally block dispose the half-built object before the exception
			// propagates.
			bool release = false;
			try
			{
				
				// The action code is set first because it is the only thing that identifies the
				// command; the fields below only carry its parameters.
				ActionCode = GCoreActionCode.ac_FocusFar;
		
				camera = initCamera;
				// The 0% to 100% range is not checked here or in the setter, so callers must clamp
				// the value themselves.
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				// Runs only on the failure path. On success the object is left alive and owned by
				// the caller.
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera focus: focus near
	/// </summary>
	public class GCore_Action_FocusNear: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_FocusNear(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				// Same construction pattern as the focus-far action. Only the action code differs,
				// so keep the two classes in step when changing either.
				ActionCode = GCoreActionCode.ac_FocusNear;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera focus: stop focusing
	/// </summary>
	public class GCore_Action_FocusStop: ElleviaAction
	{

		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_FocusStop(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				// A stop action carries no speed. It ends whatever focus movement is running on
				// this camera.
				ActionCode = GCoreActionCode.ac_FocusStop;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}

	/// <summary>
	/// Camera diaphragm: close diaphragm
	/// </summary>
	public class GCore_Action_IrisClose: ElleviaAction
	{

		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_IrisClose(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				// Iris open, close and stop carry only the camera, with no speed or amount.
				ActionCode = GCoreActionCode.ac_IrisClose;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}

	/// <summary>
	/// Camera diaphragm: open diaphragm
	/// </summary>
	public class GCore_Action_IrisOpen: ElleviaAction
	{

		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_IrisOpen(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IrisOpen;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}

	/// <summary>
	/// Camera diaphragm: stop diaphragm
	/// </summary>
	public class GCore_Action_IrisStop: ElleviaAction
	{

		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_IrisStop(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IrisStop;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}

	/// <summary>
	/// Moves the camera to an absolute pan and tilt position. Zoom, focus and the two speeds are
	/// optional.
	/// </summary>
	public class GCore_Action_MoveToAbsolutePosition: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private double alpha;
		private double beta;
		/// <summary>
		/// Null means the value is not supplied, which is different from zero. Zero would be a real
		/// position.
		/// </summary>
		private double? zoom;
		private double? focus;
		/// <summary>
		/// Null leaves the speed unset. A value gives the horizontal speed in 1/sec, as documented
		/// below.
		/// </summary>
		private double? speedAlpha;
		private double? speedBeta;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initAlpha">Absolut horizontal position (in 100/1st degree)</param>
		/// <param name="initBeta">Absolut vertical position (in 100/1st degree)</param>
		/// <param name="initZoom">Absolut zoom position (in 1000/1e-3)</param>
		/// <param name="initFocus">Absolut focus position (in 1000/1e-3)</param>
		/// <param name="initSpeedAlpha">Horizontal movement speed in 1/sec (optional)</param>
		/// <param name="initSpeedBeta">Vertical movement speed in 1/sec (optional)</param>
		public GCore_Action_MoveToAbsolutePosition(ElleviaMediaChannelID initCamera, double initAlpha, double initBeta, double? initZoom, double? initFocus, double? initSpeedAlpha, double? initSpeedBeta)
		{
			bool release = false;
			try
			{
				
				// Alpha is the horizontal axis and beta the vertical one, matching the speedAlpha
				// and speedBeta pairing.
				ActionCode = GCoreActionCode.ac_MoveToAbsolutePosition;
		
				camera = initCamera;
				alpha = initAlpha;
				beta = initBeta;
				zoom = initZoom;
				focus = initFocus;
				speedAlpha = initSpeedAlpha;
				speedBeta = initSpeedBeta;
				// This is set only after all seven fields are stored, so no partially filled move
				// is handed back.
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public double aAlpha
		{
			get { return alpha; }
			set { alpha = value; }
		}

		public double aBeta
		{
			get { return beta; }
			set { beta = value; }
		}

		/// <summary>
		/// Setting this to null after construction drops the zoom part of the move. It does not
		/// reset the zoom.
		/// </summary>
		public double? aZoom
		{
			get { return zoom; }
			set { zoom = value; }
		}

		public double? aFocus
		{
			get { return focus; }
			set { focus = value; }
		}

		public double? aSpeedAlpha
		{
			get { return speedAlpha; }
			set { speedAlpha = value; }
		}

		public double? aSpeedBeta
		{
			get { return speedBeta; }
			set { speedBeta = value; }
		}

	}

	/// <summary>
	/// Constantly moves the camera to the specified position with the specified speed
	/// </summary>
	public class GCore_Action_MoveToBySpeed: ElleviaAction
	{

		/// <summary>
		/// Both speeds are required here, unlike the optional speeds of the position moves.
		/// </summary>
		private ElleviaMediaChannelID camera;
		private double speedAlpha;
		private double speedBeta;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeedAlpha">Horizontal movement speed in 1/sec</param>
		/// <param name="initSpeedBeta">Vertical movement speed in 1/sec</param>
		public GCore_Action_MoveToBySpeed(ElleviaMediaChannelID initCamera, double initSpeedAlpha, double initSpeedBeta)
		{
			bool release = false;
			try
			{
				
				// There is no target position in this action. The motion is defined only by the
				// two speeds.
				ActionCode = GCoreActionCode.ac_MoveToBySpeed;
		
				camera = initCamera;
				speedAlpha = initSpeedAlpha;
				speedBeta = initSpeedBeta;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public double aSpeedAlpha
		{
			get { return speedAlpha; }
			set { speedAlpha = value; }
		}

		public double aSpeedBeta
		{
			get { return speedBeta; }
			set { speedBeta = value; }
		}

	}

	/// <summary>
	/// Same layout as the absolute move, but alpha, beta, zoom and focus are offsets from the
	/// current position rather than targets.
	/// </summary>
	public class GCore_Action_MoveToRelativePosition: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private double alpha;
		private double beta;
		/// <summary>
		/// Null leaves zoom out of the relative move. Zero would be an explicit zero offset.
		/// </summary>
		private double? zoom;
		private double? focus;
		private double? speedAlpha;
		private double? speedBeta;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initAlpha">Relative horizontal position (in 100/1st degree)</param>
		/// <param name="initBeta">Relative vertical position (in 100/1st degree)</param>
		/// <param name="initZoom">Relative zoom position (in 1000/1e-3)</param>
		/// <param name="initFocus">Relative focus position (in 1000/1e-3)</param>
		/// <param name="initSpeedAlpha">Horizontal movement speed in 1/sec (optional)</param>
		/// <param name="initSpeedBeta">Vertical movement speed in 1/sec (optional)</param>
		public GCore_Action_MoveToRelativePosition(ElleviaMediaChannelID initCamera, double initAlpha, double initBeta, double? initZoom, double? initFocus, double? initSpeedAlpha, double? initSpeedBeta)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_MoveToRelativePosition;
		
				camera = initCamera;
				alpha = initAlpha;
				beta = initBeta;
				zoom = initZoom;
				focus = initFocus;
				speedAlpha = initSpeedAlpha;
				speedBeta = initSpeedBeta;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public double aAlpha
		{
			get { return alpha; }
			set { alpha = value; }
		}

		public double aBeta
		{
			get { return beta; }
			set { beta = value; }
		}

		public double? aZoom
		{
			get { return zoom; }
			set { zoom = value; }
		}

		public double? aFocus
		{
			get { return focus; }
			set { focus = value; }
		}

		public double? aSpeedAlpha
		{
			get { return speedAlpha; }
			set { speedAlpha = value; }
		}

		public double? aSpeedBeta
		{
			get { return speedBeta; }
			set { speedBeta = value; }
		}

	}

	/// <summary>
	/// Camera panorama: panorama mode
	/// </summary>
	public class GCore_Action_PanAuto: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		/// <summary>
		/// Only 0 (disable) and 1 (enable) are documented. Other values are stored unchanged.
		/// </summary>
		private int modus;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initModus">Operation mode (0 = disable, 1 = enable)</param>
		public GCore_Action_PanAuto(ElleviaMediaChannelID initCamera, int initModus)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PanAuto;
		
				camera = initCamera;
				modus = initModus;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aModus
		{
			get { return modus; }
			set { modus = value; }
		}

	}

	/// <summary>
	/// Camera panorama: panorama to the left
	/// </summary>
	public class GCore_Action_PanLeft: ElleviaAction
	{

		/// <summary>
		/// Left, right, up and down each take their own action code, so the speed is a magnitude
		/// and the direction comes from the class.
		/// </summary>
		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_PanLeft(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PanLeft;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera panorama: panorama to the right
	/// </summary>
	public class GCore_Action_PanRight: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_PanRight(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PanRight;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera panorama: stop panorama
	/// </summary>
	public class GCore_Action_PanStop: ElleviaAction
	{

		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_PanStop(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				// Stops panning only. Tilt has its own stop action.
				ActionCode = GCoreActionCode.ac_PanStop;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}

	/// <summary>
	/// Camera pre-position: load and synchronize camera with stored position
	/// </summary>
	public class GCore_Action_PrePosCallUp: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		/// <summary>
		/// Index 0 to 255 is documented, but neither the constructor nor the setter enforces it.
		/// </summary>
		private int position;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initPosition">Pre-position index (0 - 255)</param>
		public GCore_Action_PrePosCallUp(ElleviaMediaChannelID initCamera, int initPosition)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PrePosCallUp;
		
				camera = initCamera;
				position = initPosition;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aPosition
		{
			get { return position; }
			set { position = value; }
		}

	}

	/// <summary>
	/// Camera pre-position: load and synchronize camera with stored profile from ONVIF server
	/// </summary>
	public class GCore_Action_PrePosCallUpOnvif: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		/// <summary>
		/// Unlike the other pre-position actions, this one holds an ONVIF profile name rather than
		/// a numeric index.
		/// </summary>
		private string position;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initPosition">Onvif profile name</param>
		public GCore_Action_PrePosCallUpOnvif(ElleviaMediaChannelID initCamera, string initPosition)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PrePosCallUpOnvif;
		
				camera = initCamera;
				position = initPosition;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public string aPosition
		{
			get { return position; }
			set { position = value; }
		}

	}

	/// <summary>
	/// Camera pre-position: remove stored pre-position from camera
	/// </summary>
	public class GCore_Action_PrePosClear: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		/// <summary>
		/// Clear, save and call-up all share the same 0 to 255 index space per camera, so saving to
		/// an index and then clearing it removes that stored position.
		/// </summary>
		private int position;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initPosition">Pre-position index (0 - 255)</param>
		public GCore_Action_PrePosClear(ElleviaMediaChannelID initCamera, int initPosition)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PrePosClear;
		
				camera = initCamera;
				position = initPosition;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aPosition
		{
			get { return position; }
			set { position = value; }
		}

	}

	/// <summary>
	/// Camera pre-position: store current position as pre-position in the camera
	/// </summary>
	public class GCore_Action_PrePosSave: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int position;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initPosition">Pre-position index (0 - 255)</param>
		public GCore_Action_PrePosSave(ElleviaMediaChannelID initCamera, int initPosition)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_PrePosSave;
		
				camera = initCamera;
				position = initPosition;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aPosition
		{
			get { return position; }
			set { position = value; }
		}

	}

	/// <summary>
	/// Camera control: set text overlay OSD of camera
	/// </summary>
	public class GCore_Action_SetCameraText: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		/// <summary>
		/// An empty string means no overlay text, as the parameter comment states.
		/// </summary>
		private string text;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initText">Text to be displayed on the overlay OSD (<![CDATA['' for no text]]>)</param>
		public GCore_Action_SetCameraText(ElleviaMediaChannelID initCamera, string initText)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_SetCameraText;
		
				camera = initCamera;
				text = initText;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public string aText
		{
			get { return text; }
			set { text = value; }
		}

	}

	/// <summary>
	/// Camera panorama: panorama move down
	/// </summary>
	public class GCore_Action_TiltDown: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_TiltDown(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_TiltDown;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera panorama: stop panorama
	/// </summary>
	public class GCore_Action_TiltStop: ElleviaAction
	{

		/// <summary>
		/// Stops tilting only. Pan has its own stop action.
		/// </summary>
		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_TiltStop(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_TiltStop;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}

	/// <summary>
	/// Camera panorama: panorama move up
	/// </summary>
	public class GCore_Action_TiltUp: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_TiltUp(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_TiltUp;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera zoom: zoom in
	/// </summary>
	public class GCore_Action_ZoomIn: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_ZoomIn(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_ZoomIn;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera zoom: zoom out
	/// </summary>
	public class GCore_Action_ZoomOut: ElleviaAction
	{

		private ElleviaMediaChannelID camera;
		private int speed;

		/// <param name="initCamera">Camera connector ID</param>
		/// <param name="initSpeed">Movement speed (0% - 100%)</param>
		public GCore_Action_ZoomOut(ElleviaMediaChannelID initCamera, int initSpeed)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_ZoomOut;
		
				camera = initCamera;
				speed = initSpeed;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

		public int aSpeed
		{
			get { return speed; }
			set { speed = value; }
		}

	}

	/// <summary>
	/// Camera zoom: stop zoom
	/// </summary>
	public class GCore_Action_ZoomStop: ElleviaAction
	{

		/// <summary>
		/// Stops zooming only. It carries the camera alone.
		/// </summary>
		private ElleviaMediaChannelID camera;

		/// <param name="initCamera">Camera connector ID</param>
		public GCore_Action_ZoomStop(ElleviaMediaChannelID initCamera)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_ZoomStop;
		
				camera = initCamera;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aCamera
		{
			get { return camera; }
			set { camera = value; }
		}

	}
}
