/*
 * Describes a keep-alive signal (a device type, an address string and whether the connection is
 * alive) as a managed action with code ac_KeepAliveSignal, converted to and from a native
 * CElleviaAction through Module1. The device type crosses as an int and is cast back to
 * ElleviaKeepAliveDeviceType on decode. The bool carries MarshalAs U1 on the constructor parameter
 * and on both property accessors, so where it is reached through interop it is marshalled as a
 * one-byte value.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_KeepAliveSignal : ElleviaAction
    {
        private ElleviaKeepAliveDeviceType mType;
        private string mAddress;
        private bool mConnectionAlive;


        /// <summary>
        /// The U1 attribute affects only interop marshalling of the bool; ordinary managed callers
        /// pass it as usual.
        /// </summary>
        public GCore_Action_KeepAliveSignal(ElleviaKeepAliveDeviceType initType, string initAddress, [MarshalAs(UnmanagedType.U1)]
            bool initConnectionAlive)
            : base()
        {
            ActionCode = GCoreActionCode.ac_KeepAliveSignal;

            mType = initType;
            mAddress = initAddress;
            mConnectionAlive = initConnectionAlive;
        }


        /// <summary>
        /// I: ls_Type
        /// </summary>
        public ElleviaKeepAliveDeviceType aType
        {
            get { return mType; }
            set { mType = value; }
        }


        /// <summary>
        /// SZ255: ls_Type/ls_Address
        /// </summary>
        public string aAddress
        {
            get { return mAddress; }
            set { mAddress = value; }
        }


        /// <summary>
        /// I: ls_Type/ls_ConnectionAlive
        /// </summary>
        public bool aConnectionAlive
        {
            // Getter and setter use the same one-byte marshalling as the constructor parameter,
            // keeping all three consistent.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return mConnectionAlive; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { mConnectionAlive = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // With a null native action nothing is written and null is returned.
            if (nativeAction != null)
            {
                // The enum is sent as its int value and cast back in FromNativeAction, so its
                // numbering is what the native side stores.
                Module1.SetParameter(nativeAction, "Type", (int)aType);
                Module1.SetParameter(nativeAction, "Address", aAddress);
                // Written as a bool and read back with GetBoolean, so a missing value decodes as
                // false, the same as a reported dead connection.
                Module1.SetParameter(nativeAction, "ConnectionAlive", aConnectionAlive);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_KeepAliveSignal; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_KeepAliveSignal FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_KeepAliveSignal))
            {
                // Type becomes enum value 0 when missing and any int is accepted by the cast;
                // Address is kept as GetString returns it.
                GCore_Action_KeepAliveSignal action = new GCore_Action_KeepAliveSignal(
                    (ElleviaKeepAliveDeviceType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Address"),
                    Module1.GetBoolean(nativeAction, "ConnectionAlive").GetValueOrDefault());
                // Properties is copied from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
