using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions
{
    namespace CameraControl
    {
        #region Action Class AutoFocusOff

        /// <summary>
        /// Turns autofocus off.
        /// </summary>
        public class AutoFocusOff : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "AutoFocusOff".
            ///</summary>
			public AutoFocusOff(TPlcMediaChannelID Camera) : base("AutoFocusOff")
			{
                // Camera is the only parameter of this action.
                this.Camera = Camera;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_CONTROL, PLCACTION_AUTO_FOCUS_OFF.
            ///</summary>
            public AutoFocusOff() : base("AutoFocusOff")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public AutoFocusOff(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Camera" exists.
            ///</summary>
            public bool CameraExists()
            {
                return Parameters["Camera"].Exists();
            }

			///<summary>
			///Camera
			///Gets or sets the value of media channel parameter "Camera".
			///</summary>
            public TPlcMediaChannelID Camera
			{
				get
				{
					return Parameters["Camera"].AsMediaChannel();
				}

				set
				{
					Parameters["Camera"].SetAsMediaChannel(value);
				}
			}
		}
		#endregion

        #region Action Class AutoFocusOn

        /// <summary>
        /// Turns autofocus on.
        /// </summary>
        public class AutoFocusOn : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "AutoFocusOn".
            ///</summary>
			public AutoFocusOn(TPlcMediaChannelID Camera) : base("AutoFocusOn")
			{
                // Camera is the only parameter of this action.
                this.Camera = Camera;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_CONTROL, PLCACTION_AUTO_FOCUS_ON.
            ///</summary>
            public AutoFocusOn() : base("AutoFocusOn")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public AutoFocusOn(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Camera" exists.
            ///</summary>
            public bool CameraExists()
            {
                return Parameters["Camera"].Exists();
            }

			///<summary>
			///Camera
			///Gets or sets the value of media channel parameter "Camera".
			///</summary>
            public TPlcMediaChannelID Camera
			{
				get
				{
					return Parameters["Camera"].AsMediaChannel();
				}

				set
				{
					Parameters["Camera"].SetAsMediaChannel(value);
				}
			}
		}
		#endregion

        #region Action Class CameraAbsolutePosition

        /// <summary>
        /// Moves the camera to the absolute position and magnification.
        /// </summary>
        public class CameraAbsolutePosition : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "CameraAbsolutePosition".
            ///</summary>
			public CameraAbsolutePosition(TPlcMediaChannelID Camera, bool Updated, double Alpha, double Beta) : base("CameraAbsolutePosition")
			{
                // Zoom and Focus are not set by this constructor. They stay absent unless
                // assigned, so check ZoomExists and FocusExists before reading them from an action
                // built here.
                this.Camera = Camera;
                this.Updated = Updated;
                this.Alpha = Alpha;
                this.Beta = Beta;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_CONTROL, PLCACTION_CAMERA_ABSOLUTE_POSITION.
            ///</summary>
            public CameraAbsolutePosition() : base("CameraAbsolutePosition")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public CameraAbsolutePosition(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Camera" exists.
            ///</summary>
            public bool CameraExists()
            {
                return Parameters["Camera"].Exists();
            }

			///<summary>
			///Camera
			///Gets or sets the value of media channel parameter "Camera".
			///</summary>
            public TPlcMediaChannelID Camera
			{
				get
				{
					return Parameters["Camera"].AsMediaChannel();
				}

				set
				{
					Parameters["Camera"].SetAsMediaChannel(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Updated" exists.
            ///</summary>
            public bool UpdatedExists()
            {
                return Parameters["Updated"].Exists();
            }

			///<summary>
			///Updated
			///Gets or sets the value of Boolean parameter "Updated".
			///</summary>
            public bool Updated
			{
				get
				{
					// The value is read as a Boolean parameter.
					return Parameters["Updated"].AsBoolean();
				}

				set
				{
					Parameters["Updated"].SetAsBoolean(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Alpha" exists.
            ///</summary>
            public bool AlphaExists()
            {
                return Parameters["Alpha"].Exists();
            }

			///<summary>
			///Alpha
			///Gets or sets the value of numeric parameter "Alpha".
			///</summary>
            public double Alpha
			{
				get
				{
					// Alpha, Beta, Zoom and Focus are all stored as floating-point numbers. No
					// range is enforced here.
					return Parameters["Alpha"].AsNumericFloat();
				}

				set
				{
					Parameters["Alpha"].SetAsNumericFloat(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Beta" exists.
            ///</summary>
            public bool BetaExists()
            {
                return Parameters["Beta"].Exists();
            }

			///<summary>
			///Beta
			///Gets or sets the value of numeric parameter "Beta".
			///</summary>
            public double Beta
			{
				get
				{
					return Parameters["Beta"].AsNumericFloat();
				}

				set
				{
					Parameters["Beta"].SetAsNumericFloat(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Zoom" exists.
            ///</summary>
            public bool ZoomExists()
            {
                // Zoom may be absent, because the full constructor never writes it.
                return Parameters["Zoom"].Exists();
            }

			///<summary>
			///Zoom
			///Gets or sets the value of numeric parameter "Zoom".
			///</summary>
            public double Zoom
			{
				get
				{
					return Parameters["Zoom"].AsNumericFloat();
				}

				set
				{
					Parameters["Zoom"].SetAsNumericFloat(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Focus" exists.
            ///</summary>
            public bool FocusExists()
            {
                // Focus may be absent, because the full constructor never writes it.
                return Parameters["Focus"].Exists();
            }

			///<summary>
			///Focus
			///Gets or sets the value of numeric parameter "Focus".
			///</summary>
            public double Focus
			{
				get
				{
					return Parameters["Focus"].AsNumericFloat();
				}

				set
				{
					Parameters["Focus"].SetAsNumericFloat(value);
				}
			}
		}
		#endregion

        #region Action Class CameraApplyProfile

        /// <summary>
        /// Send a profile command to the camera.
        /// </summary>
        public class CameraApplyProfile : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "CameraApplyProfile".
            ///</summary>
			public CameraApplyProfile(TPlcMediaChannelID Camera, String Profile) : base("CameraApplyProfile")
			{
                // Both parameters are written. Profile is passed as a name string, not checked
                // against anything.
                this.Camera = Camera;
                this.Profile = Profile;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_CONTROL, PLCACTION_CAMERA_APPLY_PROFILE.
            ///</summary>
            public CameraApplyProfile() : base("CameraApplyProfile")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public CameraApplyProfile(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Camera" exists.
            ///</summary>
            public bool CameraExists()
            {
                return Parameters["Camera"].Exists();
            }

			///<summary>
			///Target camera
			///Gets or sets the value of media channel parameter "Camera".
			///</summary>
            public TPlcMediaChannelID Camera
			{
				get
				{
					return Parameters["Camera"].AsMediaChannel();
				}

				set
				{
					Parameters["Camera"].SetAsMediaChannel(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Profile" exists.
            ///</summary>
            public bool ProfileExists()
            {
                return Parameters["Profile"].Exists();
            }

			///<summary>
			///Profile name
			///Gets or sets the value of string parameter "Profile".
			///</summary>
            public String Profile
			{
				get
				{
					return Parameters["Profile"].AsString();
				}

				set
				{
					Parameters["Profile"].SetAsString(value);
				}
			}
		}
		#endregion

        #region Action Class CameraAreaZoom

        /// <summary>
        /// Moves the point of view to a spot in the image.
        /// </summary>
        public class CameraAreaZoom : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "CameraAreaZoom".
            ///</summary>
			public CameraAreaZoom(TPlcMediaChannelID Camera, double X, double Y, ALVEZO.Ellevia.PLC.Enums.ZoomDirection ZoomDirection, int RectangleWidth, int RectangleHeight, int Width, int Height) : base("CameraAreaZoom")
			{
                // All eight parameters are written. X and Y are doubles, while the four size
                // values are ints. Positional callers must keep RectangleWidth/RectangleHeight
                // apart from Width/Height, since all four are ints.
                this.Camera = Camera;
                this.X = X;
                this.Y = Y;
                this.ZoomDirection = ZoomDirection;
                this.RectangleWidth = RectangleWidth;
                this.RectangleHeight = RectangleHeight;
                this.Width = Width;
                this.Height = Height;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_CONTROL, PLCACTION_CAMERA_AREA_ZOOM.
            ///</summary>
            public CameraAreaZoom() : base("CameraAreaZoom")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public CameraAreaZoom(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Camera" exists.
            ///</summary>
            public bool CameraExists()
            {
                return Parameters["Camera"].Exists();
            }

			///<summary>
			///Camera
			///Gets or sets the value of media channel parameter "Camera".
			///</summary>
            public TPlcMediaChannelID Camera
			{
				get
				{
					return Parameters["Camera"].AsMediaChannel();
				}

				set
				{
					Parameters["Camera"].SetAsMediaChannel(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "X" exists.
            ///</summary>
            public bool XExists()
            {
                return Parameters["X"].Exists();
            }

			///<summary>
			///X
			///Gets or sets the value of numeric parameter "X".
			///</summary>
            public double X
			{
				get
				{
					// X is floating point, unlike the integer size parameters of this action.
					return Parameters["X"].AsNumericFloat();
				}

				set
				{
					Parameters["X"].SetAsNumericFloat(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Y" exists.
            ///</summary>
            public bool YExists()
            {
                return Parameters["Y"].Exists();
            }

			///<summary>
			///Y
			///Gets or sets the value of numeric parameter "Y".
			///</summary>
            public double Y
			{
				get
				{
					return Parameters["Y"].AsNumericFloat();
				}

				set
				{
					Parameters["Y"].SetAsNumericFloat(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "ZoomDirection" exists.
            ///</summary>
            public bool ZoomDirectionExists()
            {
                return Parameters["ZoomDirection"].Exists();
            }

			///<summary>
			///Zoom in
			///Gets or sets the value of enumeration "Camera zoom direction" of parameter "ZoomDirection".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.ZoomDirection ZoomDirection
			{
				get
				{
					return (ALVEZO.Ellevia.PLC.Enums.ZoomDirection) Parameters["ZoomDirection"].AsEnum();
				}

				set
				{
					// The EnumZoomDirection flag tags the stored int with the ZoomDirection type.
					Parameters["ZoomDirection"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumZoomDirection);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "RectangleWidth" exists.
            ///</summary>
            public bool RectangleWidthExists()
            {
                return Parameters["RectangleWidth"].Exists();
            }

			///<summary>
			///RectangleWidth
			///Gets or sets the value of numeric parameter "RectangleWidth".
			///</summary>
            public int RectangleWidth
			{
				get
				{
					// RectangleWidth and Width are distinct parameters. Nothing here relates or
					// checks one against the other.
					return Parameters["RectangleWidth"].AsNumeric32Bit();
				}

				set
				{
					Parameters["RectangleWidth"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "RectangleHeight" exists.
            ///</summary>
            public bool RectangleHeightExists()
            {
                return Parameters["RectangleHeight"].Exists();
            }

			///<summary>
			///RectangleHeight
			///Gets or sets the value of numeric parameter "RectangleHeight".
			///</summary>
            public int RectangleHeight
			{
				get
				{
					return Parameters["RectangleHeight"].AsNumeric32Bit();
				}

				set
				{
					Parameters["RectangleHeight"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Width" exists.
            ///</summary>
            public bool WidthExists()
            {
                return Parameters["Width"].Exists();
            }

			///<summary>
			///Width
			///Gets or sets the value of numeric parameter "Width".
			///</summary>
            public int Width
			{
				get
				{
					// Width is stored as a 32-bit number. No positive-value check is made here.
					return Parameters["Width"].AsNumeric32Bit();
				}

				set
				{
					Parameters["Width"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Height" exists.
            ///</summary>
            public bool HeightExists()
            {
                return Parameters["Height"].Exists();
            }

			///<summary>
			///Height
			///Gets or sets the value of numeric parameter "Height".
			///</summary>
            public int Height
			{
				get
				{
					return Parameters["Height"].AsNumeric32Bit();
				}

				set
				{
					Parameters["Height"].SetAsNumeric32Bit(value);
				}
			}
		}
		#endregion
    }
}
