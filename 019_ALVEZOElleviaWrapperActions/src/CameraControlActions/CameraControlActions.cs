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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_FocusFar; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_FocusFar FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FocusFar))
			{
				GCore_Action_FocusFar action = new GCore_Action_FocusFar(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_FocusNear; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_FocusNear FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FocusNear))
			{
				GCore_Action_FocusNear action = new GCore_Action_FocusNear(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_FocusStop; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_FocusStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FocusStop))
			{
				GCore_Action_FocusStop action = new GCore_Action_FocusStop(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_IrisClose; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_IrisClose FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IrisClose))
			{
				GCore_Action_IrisClose action = new GCore_Action_IrisClose(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_IrisOpen; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_IrisOpen FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IrisOpen))
			{
				GCore_Action_IrisOpen action = new GCore_Action_IrisOpen(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_IrisStop; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_IrisStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IrisStop))
			{
				GCore_Action_IrisStop action = new GCore_Action_IrisStop(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Alpha", aAlpha);
				Module1.SetParameter(nativeAction, "Beta", aBeta);
				Module1.SetParameter(nativeAction, "Zoom", aZoom);
				Module1.SetParameter(nativeAction, "Focus", aFocus);
				Module1.SetParameter(nativeAction, "SpeedAlpha", aSpeedAlpha);
				Module1.SetParameter(nativeAction, "SpeedBeta", aSpeedBeta);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_MoveToAbsolutePosition; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_MoveToAbsolutePosition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_MoveToAbsolutePosition))
			{
				GCore_Action_MoveToAbsolutePosition action = new GCore_Action_MoveToAbsolutePosition(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetDouble(nativeAction, "Alpha").GetValueOrDefault(),
					Module1.GetDouble(nativeAction, "Beta").GetValueOrDefault(),
					Module1.GetDouble(nativeAction, "Zoom"),
					Module1.GetDouble(nativeAction, "Focus"),
					Module1.GetDouble(nativeAction, "SpeedAlpha"),
					Module1.GetDouble(nativeAction, "SpeedBeta"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "SpeedAlpha", aSpeedAlpha);
				Module1.SetParameter(nativeAction, "SpeedBeta", aSpeedBeta);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_MoveToBySpeed; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_MoveToBySpeed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_MoveToBySpeed))
			{
				GCore_Action_MoveToBySpeed action = new GCore_Action_MoveToBySpeed(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetDouble(nativeAction, "SpeedAlpha").GetValueOrDefault(),
					Module1.GetDouble(nativeAction, "SpeedBeta").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Alpha", aAlpha);
				Module1.SetParameter(nativeAction, "Beta", aBeta);
				Module1.SetParameter(nativeAction, "Zoom", aZoom);
				Module1.SetParameter(nativeAction, "Focus", aFocus);
				Module1.SetParameter(nativeAction, "SpeedAlpha", aSpeedAlpha);
				Module1.SetParameter(nativeAction, "SpeedBeta", aSpeedBeta);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_MoveToRelativePosition; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_MoveToRelativePosition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_MoveToRelativePosition))
			{
				GCore_Action_MoveToRelativePosition action = new GCore_Action_MoveToRelativePosition(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetDouble(nativeAction, "Alpha").GetValueOrDefault(),
					Module1.GetDouble(nativeAction, "Beta").GetValueOrDefault(),
					Module1.GetDouble(nativeAction, "Zoom"),
					Module1.GetDouble(nativeAction, "Focus"),
					Module1.GetDouble(nativeAction, "SpeedAlpha"),
					Module1.GetDouble(nativeAction, "SpeedBeta"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Modus", aModus);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PanAuto; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PanAuto FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PanAuto))
			{
				GCore_Action_PanAuto action = new GCore_Action_PanAuto(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Modus").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PanLeft; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PanLeft FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PanLeft))
			{
				GCore_Action_PanLeft action = new GCore_Action_PanLeft(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PanRight; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PanRight FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PanRight))
			{
				GCore_Action_PanRight action = new GCore_Action_PanRight(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PanStop; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PanStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PanStop))
			{
				GCore_Action_PanStop action = new GCore_Action_PanStop(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Position", aPosition);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PrePosCallUp; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PrePosCallUp FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PrePosCallUp))
			{
				GCore_Action_PrePosCallUp action = new GCore_Action_PrePosCallUp(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Position").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Position", aPosition);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PrePosCallUpOnvif; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PrePosCallUpOnvif FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PrePosCallUpOnvif))
			{
				GCore_Action_PrePosCallUpOnvif action = new GCore_Action_PrePosCallUpOnvif(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetString(nativeAction, "Position"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Position", aPosition);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PrePosClear; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PrePosClear FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PrePosClear))
			{
				GCore_Action_PrePosClear action = new GCore_Action_PrePosClear(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Position").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Position", aPosition);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PrePosSave; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PrePosSave FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PrePosSave))
			{
				GCore_Action_PrePosSave action = new GCore_Action_PrePosSave(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Position").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Text", aText);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SetCameraText; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SetCameraText FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetCameraText))
			{
				GCore_Action_SetCameraText action = new GCore_Action_SetCameraText(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetString(nativeAction, "Text"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_TiltDown; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_TiltDown FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TiltDown))
			{
				GCore_Action_TiltDown action = new GCore_Action_TiltDown(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_TiltStop; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_TiltStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TiltStop))
			{
				GCore_Action_TiltStop action = new GCore_Action_TiltStop(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_TiltUp; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_TiltUp FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TiltUp))
			{
				GCore_Action_TiltUp action = new GCore_Action_TiltUp(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ZoomIn; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ZoomIn FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ZoomIn))
			{
				GCore_Action_ZoomIn action = new GCore_Action_ZoomIn(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
				Module1.SetParameter(nativeAction, "Speed", aSpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ZoomOut; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ZoomOut FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ZoomOut))
			{
				GCore_Action_ZoomOut action = new GCore_Action_ZoomOut(
					Module1.GetMediaChannel(nativeAction, "Camera"),
					Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Camera", aCamera);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ZoomStop; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ZoomStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ZoomStop))
			{
				GCore_Action_ZoomStop action = new GCore_Action_ZoomStop(
					Module1.GetMediaChannel(nativeAction, "Camera"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
