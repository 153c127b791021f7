using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "ChangeCameraProfile". It addresses a hardware module rather than a media channel,
    /// unlike the parameter-set classes.
    /// </summary>
    public class ChangeCameraProfile : ElleviaAction
    {
        public bool HardwareModuleExists()
        {
            return Parameters["HardwareModule"].Exists();
        }

        /// <summary>
        /// Represents parameter 'HardwareModule' which provides access to: Hardware module (Input hardware module containing hardware channle for frame grabber)
        /// </summary>
        public TPlcResourceID HardwareModule
        {
            get { return Parameters["HardwareModule"].AsResource(); }
            set { Parameters["HardwareModule"].SetAsResource(value); }
        }

        public bool CameraProfileExists()
        {
            return Parameters["CameraProfile"].Exists();
        }

        /// <summary>
        /// Represents parameter 'CameraProfile' which provides access to: Camera profile resource
        /// </summary>
        public TPlcResourceID CameraProfile
        {
            get { return Parameters["CameraProfile"].AsResource(); }
            set { Parameters["CameraProfile"].SetAsResource(value); }
        }

        /// <summary>
        /// Parameter order is module, then profile. Keep call sites aligned with that order.
        /// </summary>
        public ChangeCameraProfile(TPlcResourceID HardwareModule, TPlcResourceID CameraProfile)
            : base("ChangeCameraProfile")
        {
            this.HardwareModule = HardwareModule;
            this.CameraProfile = CameraProfile;
        }

        public ChangeCameraProfile()
            : base("ChangeCameraProfile")
        {
        }

        /// <summary>
        /// Wraps an existing native action without writing any parameters.
        /// </summary>
        public ChangeCameraProfile(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
