/*
 * Wraps camera, viewer, system, export and case actions as System.EventArgs objects so that each
 * action's data can be raised through standard .NET events. Each class takes the matching action
 * object in its public constructor and copies that action's members into its own properties one by
 * one. After construction, an instance does not read the action again, so reassigning a member on
 * the action later is not seen through it. Every property is a plain getter and setter over a
 * private backing field, with no validation, conversion or change notification. Each class also
 * has a private parameterless constructor, so code outside the class must supply an action to
 * create one.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Event data for an absolute camera positioning action: the camera, the aUpdated flag, the two
	/// angles aAlpha and aBeta, and the optional zoom and focus values.
	/// </summary>
	public class GCore_Action_CameraAbsolutePositionEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies all six members from initAction, in declaration order, straight into the setters.
		/// Nothing is range-checked, so any double, including NaN or infinity, reaches handlers
		/// unchanged. If initAction is a reference type and null, the first read of
		/// initAction.aCamera throws a NullReferenceException before any property is set.
		/// </summary>
		public GCore_Action_CameraAbsolutePositionEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraAbsolutePosition initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aUpdated = initAction.aUpdated;
			this.aAlpha = initAction.aAlpha;
			this.aBeta = initAction.aBeta;
			// The nullable zoom and focus values are copied as they are, so a null on the action
			// stays null here rather than becoming 0.0.
			this.aZoom = initAction.aZoom;
			this.aFocus = initAction.aFocus;
		}

		/// <summary>
		/// Private, so neither outside callers nor subclasses can make an instance without an
		/// action; every instance therefore gets its values from the public constructor.
		/// </summary>
		private GCore_Action_CameraAbsolutePositionEventArgs()
		{
		}

		/// <summary>
		/// The camera this event is about. The shared pattern of every class here starts with this
		/// field: a private m_ backing field behind a public property of the same name without the
		/// m_ prefix.
		/// </summary>
		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		private bool m_aUpdated;
		/// <summary>
		/// Holds whatever boolean the action carried; this class attaches no further meaning or
		/// logic to it.
		/// </summary>
		public bool aUpdated
		{
			get
			{
				return m_aUpdated;
			}
			set
			{
				m_aUpdated = value;
			}

		}

		/// <summary>
		/// A double with no bounds check in either accessor; any unit or valid range is up to the
		/// producer and the handler.
		/// </summary>
		private double m_aAlpha;
		public double aAlpha
		{
			get
			{
				return m_aAlpha;
			}
			set
			{
				m_aAlpha = value;
			}

		}

		private double m_aBeta;
		public double aBeta
		{
			get
			{
				return m_aBeta;
			}
			set
			{
				m_aBeta = value;
			}

		}

		/// <summary>
		/// Nullable, so handlers must test HasValue (or compare with null) before reading Value.
		/// Reading Value while it is null throws InvalidOperationException, and a null here is not
		/// the same as a zoom of 0.0.
		/// </summary>
		private double? m_aZoom;
		public double? aZoom
		{
			get
			{
				return m_aZoom;
			}
			set
			{
				m_aZoom = value;
			}

		}

		/// <summary>
		/// Nullable in the same way as aZoom; the two are independent, so either, both or neither
		/// may be null on one event.
		/// </summary>
		private double? m_aFocus;
		public double? aFocus
		{
			get
			{
				return m_aFocus;
			}
			set
			{
				m_aFocus = value;
			}

		}

	}

	/// <summary>
	/// Event data for applying a profile to a camera; the profile is identified only by its string.
	/// </summary>
	public class GCore_Action_CameraApplyProfileEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies the camera and the profile string. The string is copied as a reference, so null
		/// or empty values from the action pass through unchanged.
		/// </summary>
		public GCore_Action_CameraApplyProfileEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraApplyProfile initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aProfile = initAction.aProfile;
		}

		private GCore_Action_CameraApplyProfileEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// No trimming or empty-check is applied; handlers that look the profile up must deal with
		/// null, empty or unknown names themselves.
		/// </summary>
		private string m_aProfile;
		public string aProfile
		{
			get
			{
				return m_aProfile;
			}
			set
			{
				m_aProfile = value;
			}

		}

	}

	/// <summary>
	/// Event data for an area zoom: a point given by aX and aY, a zoom direction, a rectangle size,
	/// and a second width and height pair.
	/// </summary>
	public class GCore_Action_CameraAreaZoomEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies all eight members one to one. The point coordinates stay doubles while the four
		/// size values are ints, so no rounding happens here. A fractional position such as 12.5
		/// keeps its fraction, while the sizes are whole numbers already on the action.
		/// </summary>
		public GCore_Action_CameraAreaZoomEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraAreaZoom initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aX = initAction.aX;
			this.aY = initAction.aY;
			this.aZoomDirection = initAction.aZoomDirection;
			// Neither rectangle size is checked against aWidth or aHeight; a rectangle larger
			// than, or negative relative to, those values is accepted as given.
			this.aRectangleWidth = initAction.aRectangleWidth;
			this.aRectangleHeight = initAction.aRectangleHeight;
			this.aWidth = initAction.aWidth;
			this.aHeight = initAction.aHeight;
		}

		private GCore_Action_CameraAreaZoomEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Stored as given. Nothing here relates it to aWidth, so a handler that needs it in
		/// proportion to the size must compute that itself, for example 160.0 / 640 = 0.25.
		/// </summary>
		private double m_aX;
		public double aX
		{
			get
			{
				return m_aX;
			}
			set
			{
				m_aX = value;
			}

		}

		private double m_aY;
		public double aY
		{
			get
			{
				return m_aY;
			}
			set
			{
				m_aY = value;
			}

		}

		/// <summary>
		/// The direction value is copied without inspection; which directions are valid is decided
		/// by its type and by the handlers.
		/// </summary>
		private global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaZoomDirection m_aZoomDirection;
		public global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaZoomDirection aZoomDirection
		{
			get
			{
				return m_aZoomDirection;
			}
			set
			{
				m_aZoomDirection = value;
			}

		}

		/// <summary>
		/// Signed int, so zero and negative sizes are representable and are not rejected here.
		/// </summary>
		private int m_aRectangleWidth;
		public int aRectangleWidth
		{
			get
			{
				return m_aRectangleWidth;
			}
			set
			{
				m_aRectangleWidth = value;
			}

		}

		private int m_aRectangleHeight;
		public int aRectangleHeight
		{
			get
			{
				return m_aRectangleHeight;
			}
			set
			{
				m_aRectangleHeight = value;
			}

		}

		private int m_aWidth;
		public int aWidth
		{
			get
			{
				return m_aWidth;
			}
			set
			{
				m_aWidth = value;
			}

		}

		private int m_aHeight;
		public int aHeight
		{
			get
			{
				return m_aHeight;
			}
			set
			{
				m_aHeight = value;
			}

		}

	}

	/// <summary>
	/// Event data for setting a camera's backlight compensation mode.
	/// </summary>
	public class GCore_Action_CameraBacklightCompensationModeEventArgs : System.EventArgs
	{
		public GCore_Action_CameraBacklightCompensationModeEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraBacklightCompensationMode initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aMode = initAction.aMode;
		}

		private GCore_Action_CameraBacklightCompensationModeEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Takes the mode value from the action without checking it against any set of known modes.
		/// </summary>
		private global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaPlcBacklightMode m_aMode;
		public global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaPlcBacklightMode aMode
		{
			get
			{
				return m_aMode;
			}
			set
			{
				m_aMode = value;
			}

		}

	}

	/// <summary>
	/// Event data for clearing the text of a preset position on a camera.
	/// </summary>
	public class GCore_Action_CameraClearPrePosTextEventArgs : System.EventArgs
	{
		public GCore_Action_CameraClearPrePosTextEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraClearPrePosText initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aPosition = initAction.aPosition;
		}

		private GCore_Action_CameraClearPrePosTextEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Plain int with no lower or upper bound, so zero and negative positions are carried as
		/// they are; whether numbering starts at 0 or 1 is not decided here.
		/// </summary>
		private int m_aPosition;
		public int aPosition
		{
			get
			{
				return m_aPosition;
			}
			set
			{
				m_aPosition = value;
			}

		}

	}

	/// <summary>
	/// Event data for stepping a viewer's camera cycle forward. The cycle classes carry a viewer
	/// channel rather than a camera channel, and their actions come from the ViewerActions
	/// namespace.
	/// </summary>
	public class GCore_Action_CameraCycleNextEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies only the viewer; the same single-field copy is used by the pause, previous,
		/// resume and stop cycle classes below.
		/// </summary>
		public GCore_Action_CameraCycleNextEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleNext initAction)
		{
			this.aViewer = initAction.aViewer;
		}

		private GCore_Action_CameraCycleNextEventArgs()
		{
		}

		/// <summary>
		/// Uses the same ElleviaMediaChannelID type as the camera fields elsewhere in this
		/// namespace, but it is stored under the name aViewer.
		/// </summary>
		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aViewer;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aViewer
		{
			get
			{
				return m_aViewer;
			}
			set
			{
				m_aViewer = value;
			}

		}

	}

	public class GCore_Action_CameraCyclePauseEventArgs : System.EventArgs
	{
		public GCore_Action_CameraCyclePauseEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCyclePause initAction)
		{
			this.aViewer = initAction.aViewer;
		}

		private GCore_Action_CameraCyclePauseEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aViewer;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aViewer
		{
			get
			{
				return m_aViewer;
			}
			set
			{
				m_aViewer = value;
			}

		}

	}

	public class GCore_Action_CameraCyclePrevEventArgs : System.EventArgs
	{
		public GCore_Action_CameraCyclePrevEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCyclePrev initAction)
		{
			this.aViewer = initAction.aViewer;
		}

		private GCore_Action_CameraCyclePrevEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aViewer;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aViewer
		{
			get
			{
				return m_aViewer;
			}
			set
			{
				m_aViewer = value;
			}

		}

	}

	public class GCore_Action_CameraCycleResumeEventArgs : System.EventArgs
	{
		public GCore_Action_CameraCycleResumeEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleResume initAction)
		{
			this.aViewer = initAction.aViewer;
		}

		private GCore_Action_CameraCycleResumeEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aViewer;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aViewer
		{
			get
			{
				return m_aViewer;
			}
			set
			{
				m_aViewer = value;
			}

		}

	}

	/// <summary>
	/// Event data for starting a camera cycle on a viewer, naming the cycle by both a number and a
	/// string.
	/// </summary>
	public class GCore_Action_CameraCycleStartEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies the viewer, the cycle number and the cycle name. The two identifiers are not
		/// checked against each other, so an event can carry a number and a name that refer to
		/// different cycles.
		/// </summary>
		public GCore_Action_CameraCycleStartEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleStart initAction)
		{
			this.aViewer = initAction.aViewer;
			this.aCycleID = initAction.aCycleID;
			this.aCycleName = initAction.aCycleName;
		}

		private GCore_Action_CameraCycleStartEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aViewer;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aViewer
		{
			get
			{
				return m_aViewer;
			}
			set
			{
				m_aViewer = value;
			}

		}

		private int m_aCycleID;
		public int aCycleID
		{
			get
			{
				return m_aCycleID;
			}
			set
			{
				m_aCycleID = value;
			}

		}

		/// <summary>
		/// May be null or empty if the action's name was; handlers that select a cycle by name need
		/// their own fallback, such as using aCycleID.
		/// </summary>
		private string m_aCycleName;
		public string aCycleName
		{
			get
			{
				return m_aCycleName;
			}
			set
			{
				m_aCycleName = value;
			}

		}

	}

	public class GCore_Action_CameraCycleStopEventArgs : System.EventArgs
	{
		public GCore_Action_CameraCycleStopEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_CameraCycleStop initAction)
		{
			this.aViewer = initAction.aViewer;
		}

		private GCore_Action_CameraCycleStopEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aViewer;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aViewer
		{
			get
			{
				return m_aViewer;
			}
			set
			{
				m_aViewer = value;
			}

		}

	}

	/// <summary>
	/// Event data for switching a camera's day and night mode.
	/// </summary>
	public class GCore_Action_CameraDayNightModeEventArgs : System.EventArgs
	{
		public GCore_Action_CameraDayNightModeEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraDayNightMode initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aMode = initAction.aMode;
		}

		private GCore_Action_CameraDayNightModeEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Stores the mode exactly as the action supplied it; no default is substituted.
		/// </summary>
		private global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaPlcDayNightMode m_aMode;
		public global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaPlcDayNightMode aMode
		{
			get
			{
				return m_aMode;
			}
			set
			{
				m_aMode = value;
			}

		}

	}

	/// <summary>
	/// Event data for switching a camera's light off. It carries only the camera; the event type
	/// itself tells whether the light goes on or off.
	/// </summary>
	public class GCore_Action_CameraLightOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraLightOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraLightOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraLightOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Counterpart of the light-off class, built in the same way; only the event type differs.
	/// </summary>
	public class GCore_Action_CameraLightOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraLightOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraLightOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraLightOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for the manual iris off action, carrying only the camera; the matching on class
	/// follows.
	/// </summary>
	public class GCore_Action_CameraManualIrisOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraManualIrisOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraManualIrisOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraManualIrisOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraManualIrisOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraManualIrisOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraManualIrisOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraManualIrisOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for switching a camera off; like the other on and off pairs in this file, each
	/// class holds just the camera.
	/// </summary>
	public class GCore_Action_CameraOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for the camera pump off action; the pump-on class below has the same shape.
	/// </summary>
	public class GCore_Action_CameraPumpOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraPumpOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraPumpOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraPumpOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraPumpOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraPumpOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraPumpOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraPumpOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for the push auto-focus action, carrying only the camera.
	/// </summary>
	public class GCore_Action_CameraPushAFEventArgs : System.EventArgs
	{
		public GCore_Action_CameraPushAFEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraPushAF initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraPushAFEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for sending raw output to a camera.
	/// </summary>
	public class GCore_Action_CameraRAWOutputEventArgs : System.EventArgs
	{
		public GCore_Action_CameraRAWOutputEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraRAWOutput initAction)
		{
			this.aCamera = initAction.aCamera;
			// The output is copied as a string reference with no change to its content or
			// encoding.
			this.aOutput = initAction.aOutput;
		}

		private GCore_Action_CameraRAWOutputEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Any string, including null or empty, is accepted.
		/// </summary>
		private string m_aOutput;
		public string aOutput
		{
			get
			{
				return m_aOutput;
			}
			set
			{
				m_aOutput = value;
			}

		}

	}

	/// <summary>
	/// Event data for selecting a character mode on a camera.
	/// </summary>
	public class GCore_Action_CameraSelectCharModeEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSelectCharModeEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSelectCharMode initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aMode = initAction.aMode;
		}

		private GCore_Action_CameraSelectCharModeEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Unlike the mode fields of the backlight and day-night classes, this mode is a bare int,
		/// so any value from int.MinValue to int.MaxValue is stored without checking.
		/// </summary>
		private int m_aMode;
		public int aMode
		{
			get
			{
				return m_aMode;
			}
			set
			{
				m_aMode = value;
			}

		}

	}

	/// <summary>
	/// Event data for setting the text of a preset position; its constructor copies the camera and
	/// the position number.
	/// </summary>
	public class GCore_Action_CameraSetPrePosTextEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSetPrePosTextEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSetPrePosText initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aPosition = initAction.aPosition;
		}

		private GCore_Action_CameraSetPrePosTextEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Same unbounded int as the clear-text class, so a position taken from one can be passed
		/// to the other without conversion.
		/// </summary>
		private int m_aPosition;
		public int aPosition
		{
			get
			{
				return m_aPosition;
			}
			set
			{
				m_aPosition = value;
			}

		}

	}

	/// <summary>
	/// Event data for the special function U off action. The eight special function classes (U, V,
	/// X and Y, each with off and on) share this single-camera shape and differ only in type.
	/// </summary>
	public class GCore_Action_CameraSpecFuncUOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncUOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncUOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncUOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncUOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncUOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncUOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncUOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncVOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncVOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncVOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncVOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncVOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncVOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncVOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncVOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncXOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncXOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncXOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncXOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncXOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncXOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncXOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncXOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncYOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncYOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncYOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncYOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraSpecFuncYOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraSpecFuncYOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraSpecFuncYOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraSpecFuncYOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for the stop-all action; the class holds only the camera.
	/// </summary>
	public class GCore_Action_CameraStopAllEventArgs : System.EventArgs
	{
		public GCore_Action_CameraStopAllEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraStopAll initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraStopAllEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for switching camera text off; its on counterpart follows with the same
	/// single-camera shape.
	/// </summary>
	public class GCore_Action_CameraTextOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTextOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTextOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTextOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraTextOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTextOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTextOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTextOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for moving to the next step of a camera tour. The tour classes take their actions
	/// from CameraControlActions and carry a camera, while the cycle classes above carry a viewer.
	/// </summary>
	public class GCore_Action_CameraTourNextEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTourNextEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourNext initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTourNextEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraTourPauseEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTourPauseEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourPause initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTourPauseEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraTourPrevEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTourPrevEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourPrev initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTourPrevEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraTourResumeEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTourResumeEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourResume initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTourResumeEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for starting a camera tour, identified both by number and by name.
	/// </summary>
	public class GCore_Action_CameraTourStartEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies the camera, the tour number and the tour name. As with the cycle start class,
		/// nothing ensures that the number and the name describe the same tour.
		/// </summary>
		public GCore_Action_CameraTourStartEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourStart initAction)
		{
			this.aCamera = initAction.aCamera;
			this.aTourID = initAction.aTourID;
			this.aTourName = initAction.aTourName;
		}

		private GCore_Action_CameraTourStartEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

		/// <summary>
		/// Plain int with no bounds, so 0 or a negative value is carried as it is.
		/// </summary>
		private int m_aTourID;
		public int aTourID
		{
			get
			{
				return m_aTourID;
			}
			set
			{
				m_aTourID = value;
			}

		}

		/// <summary>
		/// May be null or empty when the action's name was.
		/// </summary>
		private string m_aTourName;
		public string aTourName
		{
			get
			{
				return m_aTourName;
			}
			set
			{
				m_aTourName = value;
			}

		}

	}

	public class GCore_Action_CameraTourStopEventArgs : System.EventArgs
	{
		public GCore_Action_CameraTourStopEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraTourStop initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraTourStopEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for the version off action; the on class follows with the same single-camera
	/// field.
	/// </summary>
	public class GCore_Action_CameraVersionOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraVersionOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraVersionOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraVersionOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraVersionOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraVersionOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraVersionOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraVersionOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for the camera wash off action, paired with the wash-on class below.
	/// </summary>
	public class GCore_Action_CameraWashOffEventArgs : System.EventArgs
	{
		public GCore_Action_CameraWashOffEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraWashOff initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraWashOffEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	public class GCore_Action_CameraWashOnEventArgs : System.EventArgs
	{
		public GCore_Action_CameraWashOnEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions.GCore_Action_CameraWashOn initAction)
		{
			this.aCamera = initAction.aCamera;
		}

		private GCore_Action_CameraWashOnEventArgs()
		{
		}

		private ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID m_aCamera;
		public ALVEZO.Ellevia.Wrapper.ElleviaMediaChannelID aCamera
		{
			get
			{
				return m_aCamera;
			}
			set
			{
				m_aCamera = value;
			}

		}

	}

	/// <summary>
	/// Event data for a CAN bus reading: a type, an identifier, a description, a numeric value with
	/// a lower and an upper limit, and a free-form auxiliary string.
	/// </summary>
	public class GCore_Action_CANBusDataEventArgs : System.EventArgs
	{
		/// <summary>
		/// Copies all seven members one to one. The limits are not compared with the value or with
		/// each other, so a value of 5.0 with limits 0.0 and 4.0, or a lower limit above the upper
		/// one, reaches handlers unchanged, and any out-of-range test is left to them.
		/// </summary>
		public GCore_Action_CANBusDataEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.SystemActions.GCore_Action_CANBusData initAction)
		{
			this.aType = initAction.aType;
			this.aID = initAction.aID;
			this.aDescription = initAction.aDescription;
			this.aValue = initAction.aValue;
			this.aLowerLimit = initAction.aLowerLimit;
			this.aUpperLimit = initAction.aUpperLimit;
			this.aAuxillaryData = initAction.aAuxillaryData;
		}

		private GCore_Action_CANBusDataEventArgs()
		{
		}

		/// <summary>
		/// The data type is copied from the action as is; this class does not use it to interpret
		/// aValue.
		/// </summary>
		private global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaCANBusDataType m_aType;
		public global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaCANBusDataType aType
		{
			get
			{
				return m_aType;
			}
			set
			{
				m_aType = value;
			}

		}

		/// <summary>
		/// A string identifier, so leading zeros or letters are kept exactly as the action held
		/// them; it is not parsed as a number.
		/// </summary>
		private string m_aID;
		public string aID
		{
			get
			{
				return m_aID;
			}
			set
			{
				m_aID = value;
			}

		}

		private string m_aDescription;
		public string aDescription
		{
			get
			{
				return m_aDescription;
			}
			set
			{
				m_aDescription = value;
			}

		}

		/// <summary>
		/// A double, so NaN and infinities pass through. A comparison such as aValue &gt;
		/// aUpperLimit is false when aValue is NaN, so a handler that only checks the limits treats
		/// NaN as within range.
		/// </summary>
		private double m_aValue;
		public double aValue
		{
			get
			{
				return m_aValue;
			}
			set
			{
				m_aValue = value;
			}

		}

		/// <summary>
		/// Stored independently of aUpperLimit; nothing here ensures lower &lt;= upper.
		/// </summary>
		private double m_aLowerLimit;
		public double aLowerLimit
		{
			get
			{
				return m_aLowerLimit;
			}
			set
			{
				m_aLowerLimit = value;
			}

		}

		private double m_aUpperLimit;
		public double aUpperLimit
		{
			get
			{
				return m_aUpperLimit;
			}
			set
			{
				m_aUpperLimit = value;
			}

		}

		/// <summary>
		/// Holds the action's auxiliary string unchanged; its format, if any, is not checked here.
		/// </summary>
		private string m_aAuxillaryData;
		public string aAuxillaryData
		{
			get
			{
				return m_aAuxillaryData;
			}
			set
			{
				m_aAuxillaryData = value;
			}

		}

	}

	/// <summary>
	/// Event data for cancelling an export, identified by its Guid and an abort setting.
	/// </summary>
	public class GCore_Action_CancelExportEventArgs : System.EventArgs
	{
		public GCore_Action_CancelExportEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions.GCore_Action_CancelExport initAction)
		{
			// Reads the Guid into a local before assigning it. Because System.Guid is a value
			// type, the event holds its own copy of the identifier.
			System.Guid _ExportID = initAction.aExportID;
			this.aExportID = _ExportID;
			this.aAbortFlag = initAction.aAbortFlag;
		}

		private GCore_Action_CancelExportEventArgs()
		{
		}

		/// <summary>
		/// System.Guid cannot be null; an action that never set its ID yields Guid.Empty, which
		/// this class does not reject.
		/// </summary>
		private System.Guid m_aExportID;
		public System.Guid aExportID
		{
			get
			{
				return m_aExportID;
			}
			set
			{
				m_aExportID = value;
			}

		}

		/// <summary>
		/// The abort setting is copied without checking; how it changes the cancellation is decided
		/// by whoever handles the event.
		/// </summary>
		private global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaPlcExportAbort m_aAbortFlag;
		public global::ALVEZO.Ellevia.Wrapper.Actions.ElleviaPlcExportAbort aAbortFlag
		{
			get
			{
				return m_aAbortFlag;
			}
			set
			{
				m_aAbortFlag = value;
			}

		}

	}

	/// <summary>
	/// Event data for a closed case. The class has no properties, so a handler learns only that the
	/// event was raised.
	/// </summary>
	public class GCore_Action_CaseClosedEventArgs : System.EventArgs
	{
		public GCore_Action_CaseClosedEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_CaseClosed initAction)
		{
		}

		private GCore_Action_CaseClosedEventArgs()
		{
		}

	}

	/// <summary>
	/// Event data for an opened case; like the closed-case class, it carries no properties.
	/// </summary>
	public class GCore_Action_CaseOpenedEventArgs : System.EventArgs
	{
		public GCore_Action_CaseOpenedEventArgs(global::ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions.GCore_Action_CaseOpened initAction)
		{
		}

		private GCore_Action_CaseOpenedEventArgs()
		{
		}

	}

}
