using System.Linq;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Holds one plugin error report for a device or video channel. The error class is always
    /// present, while the numeric code may be null.
    /// </summary>
    public class GCore_Action_DevicePluginError : ElleviaAction
    {
        /// <summary>
        /// Sets the action to create an error action with the given parameters.
        /// </summary>
        /// <param name="initChannel">
        /// The name of the device index (cam_,dect_,alarm_) or video channel (i0-i7)
        /// the error originates from.
        /// </param>
        /// <param name="initType">
        /// The type of the device or list of media channels:
        /// (Sensormatic,Caber,Equinox,Ultrak,SensorDect,SensorAlarm,IO,
        /// IRIS. Complete list of device types can be found in the device type list (PDF).)
        /// </param>
        /// <param name="initSubType">
        /// The subtype of the device or list of media channels.
        /// </param>
        /// <param name="initName">
        /// The user assigned name of the device.
        /// </param>
        /// <param name="initSerial">
        /// The serial number of the device.
        /// </param>
        /// <param name="initErrorClass">
        /// The error class code.
        /// </param>
        /// <param name="initErrorCode">
        /// The device errorcode.
        /// </param>
        /// <param name="initDescription">
        /// The error description.
        /// </param>
        public GCore_Action_DevicePluginError(ElleviaMediaChannelID initChannel,
            string initType,
            string initSubType,
            string initName,
            string initSerial, ElleviaPlcPluginError initErrorClass,
            int? initErrorCode,
            string initDescription)
        {
            try
            {
                // The action code is set first so that a partly built object already reports which
                // kind of action it is; the remaining assignments only copy the arguments and do
                // no checking.
                ActionCode = GCoreActionCode.ac_DevicePluginError;
                _channel = initChannel;
                _type = initType;
                _sub_type = initSubType;
                _name = initName;
                _serial = initSerial;
                _error_class = initErrorClass;
                // Null means the plugin supplied no numeric code; the error class is still always
                // set, because its type is not nullable.
                _error_code = initErrorCode;
                _description = initDescription;
            } catch {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on, so a failed constructor leaves nothing for the caller to
                // dispose.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Every property here has a public setter, so a consumer can change any field after
        /// construction; nothing validates or re-derives a value on set.
        /// </summary>
        public ElleviaMediaChannelID aChannel { get { return _channel; } set { _channel = value; } }
        public string aType { get { return _type; } set { _type = value; } }
        public string aSubType { get { return _sub_type; } set { _sub_type = value; } }
        public string aName { get { return _name; } set { _name = value; } }
        public string aSerial { get { return _serial; } set { _serial = value; } }
        public ElleviaPlcPluginError aErrorClass { get { return _error_class; } set { _error_class = value; } }
        public int? aErrorCode { get { return _error_code; } set { _error_code = value; } }
        public string aDescription { get { return _description; } set { _description = value; } }

        private ElleviaMediaChannelID _channel;
        private string _type;
        private string _sub_type;
        private string _name;
        private string _serial;
        private ElleviaPlcPluginError _error_class;
        private int? _error_code;
        private string _description;
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Type", aType);
                Module1.SetParameter(nativeAction, "SubType", aSubType);
                Module1.SetParameter(nativeAction, "Name", aName);
                Module1.SetParameter(nativeAction, "Serial", aSerial);
                Module1.SetParameter(nativeAction, "ErrorClass", (int)aErrorClass);
                Module1.SetParameter(nativeAction, "ErrorCode", aErrorCode);
                Module1.SetParameter(nativeAction, "Description", aDescription);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_DevicePluginError; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_DevicePluginError FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DevicePluginError))
            {
                GCore_Action_DevicePluginError action = new GCore_Action_DevicePluginError(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetString(nativeAction, "Type"),
                    Module1.GetString(nativeAction, "SubType"),
                    Module1.GetString(nativeAction, "Name"),
                    Module1.GetString(nativeAction, "Serial"),
                    (ElleviaPlcPluginError)Module1.GetInt32(nativeAction, "ErrorClass").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "ErrorCode"),
                    Module1.GetString(nativeAction, "Description"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
