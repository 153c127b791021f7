using System.Linq;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Holds one plugin state report for a device or video channel. The state is always present,
    /// while the device specific internal state may be null.
    /// </summary>
    public class GCore_Action_DevicePluginState : ElleviaAction
    {
        /// <summary>
        /// sets the action to create an device state action with the given parameters.
        /// </summary>
        /// <param name="initChannel">
        /// The name of the device index (cam_,dect_,alarm_) or video channel (i0-i7)
        /// the state originates from.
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
        /// <param name="initState">
        /// The state code.
        /// </param>
        /// <param name="initInternalState">
        /// The device specific internalstate code.
        /// </param>
        /// <param name="initDescription">
        /// The description.
        /// </param>
        public GCore_Action_DevicePluginState(ElleviaMediaChannelID initChannel,
            string initType,
            string initSubType,
            string initName,
            string initSerial, ElleviaPlcPluginState initState,
            int? initInternalState,
            string initDescription)
        {
            try
            {
                ActionCode = GCoreActionCode.ac_DevicePluginState;
                _channel = initChannel;
                _type = initType;
                _sub_type = initSubType;
                _name = initName;
                _serial = initSerial;
                _state = initState;
                // Null means the device gave no internal state; the public state above is always
                // set, because its type is not nullable.
                _internal_state = initInternalState;
                _description = initDescription;
            }
            catch
            {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aChannel { get { return _channel; } set { _channel = value; } }
        public string aType { get { return _type; } set { _type = value; } }
        public string aSubType { get { return _sub_type; } set { _sub_type = value; } }
        public string aName { get { return _name; } set { _name = value; } }
        public string aSerial { get { return _serial; } set { _serial = value; } }
        /// <summary>
        /// The setters allow the state to be replaced later without updating the internal state, so
        /// the two values can drift apart if only one of them is changed.
        /// </summary>
        public ElleviaPlcPluginState aState { get { return _state; } set { _state = value; } }
        public int? aInternalState { get { return _internal_state; } set { _internal_state = value; } }
        public string aDescription { get { return _description; } set { _description = value; } }

        private ElleviaMediaChannelID _channel;
        private string _type;
        private string _sub_type;
        private string _name;
        private string _serial;
        private ElleviaPlcPluginState _state;
        private int? _internal_state;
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
                Module1.SetParameter(nativeAction, "State", (int)aState);
                Module1.SetParameter(nativeAction, "InternalState", aInternalState);
                Module1.SetParameter(nativeAction, "Description", aDescription);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_DevicePluginState; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_DevicePluginState FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DevicePluginState))
            {
                GCore_Action_DevicePluginState action = new GCore_Action_DevicePluginState(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetString(nativeAction, "Type"),
                    Module1.GetString(nativeAction, "SubType"),
                    Module1.GetString(nativeAction, "Name"),
                    Module1.GetString(nativeAction, "Serial"),
                    (ElleviaPlcPluginState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "InternalState"),
                    Module1.GetString(nativeAction, "Description"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
