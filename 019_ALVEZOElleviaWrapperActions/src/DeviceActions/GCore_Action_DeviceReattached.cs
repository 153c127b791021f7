using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Reports a device that came back, identified only by type, name and serial number, with no
    /// channel.
    /// </summary>
    public class GCore_Action_DeviceReattached : ElleviaAction
    {
        /// <summary>
        /// sets the action to create an device re-attached action with the given parameters.
        /// </summary>
        /// <param name="initType">
        /// The type of the device or list of media channels:
        /// (Sensormatic,Caber,Equinox,Ultrak,SensorDect,SensorAlarm,IO,
        /// IRIS. Complete list of device types can be found in the device type list (PDF).)
        /// </param>
        /// <param name="initName">
        /// The user assigned name of the device.
        /// </param>
        /// <param name="initSerial">
        /// The serial number of the device.
        /// </param>
        public GCore_Action_DeviceReattached(string initType,
            string initName,
            string initSerial)
        {
            try
            {
                ActionCode = GCoreActionCode.ac_DeviceReattached;
                // The strings are stored exactly as given; null or empty values are not rejected
                // here.
                _type = initType;
                _name = initName;
                _serial = initSerial;
            }
            catch
            {
                // Any exception during construction releases what the base class holds before the
                // exception is passed on.
                Dispose(true);
                throw;
            }
        }

        public string aType { get { return _type; } set { _type = value; } }
        public string aName { get { return _name; } set { _name = value; } }
        public string aSerial { get { return _serial; } set { _serial = value; } }

        private string _type;
        private string _name;
        private string _serial;
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Type", aType);
                Module1.SetParameter(nativeAction, "Name", aName);
                Module1.SetParameter(nativeAction, "Serial", aSerial);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_DeviceReattached; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_DeviceReattached FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DeviceReattached))
            {
                GCore_Action_DeviceReattached action = new GCore_Action_DeviceReattached(
                    Module1.GetString(nativeAction, "Type"),
                    Module1.GetString(nativeAction, "Name"),
                    Module1.GetString(nativeAction, "Serial"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
