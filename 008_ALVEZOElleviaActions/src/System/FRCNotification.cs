using System;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "FRCNotification" action, which carries a notification kind plus optional Param,
    /// Description and XMLInfo.
    /// </summary>
    public class FRCNotification: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Notification">Type of Notification</param>
        public FRCNotification(ALVEZO.Ellevia.PLC.Enums.PlcFRCNotification Notification) : base("FRCNotification")
        {
            // Only Notification is set here; Param, Description and XMLInfo stay unset until
            // assigned.
            this.Notification = Notification;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public FRCNotification() : base("FRCNotification")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public FRCNotification(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Notification' exists
        /// </summary>
        public bool NotificationExists()
        {
            // Use this before reading Notification when absence matters, because the cast getter
            // always returns some enum value.
            return Parameters["Notification"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Notification' EnumPlcFRCNotification
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcFRCNotification Notification
        {
            get
            {
                // Casting the raw integer keeps values that have no named PlcFRCNotification
                // member, so a switch over the result needs a default branch.
                return (ALVEZO.Ellevia.PLC.Enums.PlcFRCNotification)Parameters["Notification"].AsEnum();
            }
            set
            {
                // The flag tells the parameter which enum type the integer belongs to; it must
                // match the enum cast in the getter.
                Parameters["Notification"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcFRCNotification);
            }
        }

        /// <summary>
        /// Check if Parameter 'Param' exists
        /// </summary>
        public bool ParamExists()
        {
            return Parameters["Param"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Param' Notification parameter
        /// </summary>
        public int Param
        {
            get
            {
                // Param is stored as 32-bit, so its meaning depends on the Notification kind it
                // travels with.
                return Parameters["Param"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Param"].SetAsNumeric32Bit(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Description' exists
        /// </summary>
        public bool DescriptionExists()
        {
            return Parameters["Description"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Description' Text containing addional information
        /// </summary>
        public string Description
        {
            get
            {
                return Parameters["Description"].AsString();
            }
            set
            {
                Parameters["Description"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'XMLInfo' exists
        /// </summary>
        public bool XMLInfoExists()
        {
            // XMLInfo is held as a plain string; this wrapper does not parse or validate the XML.
            return Parameters["XMLInfo"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'XMLInfo' Abstract interface into a notification type
        /// </summary>
        public string XMLInfo
        {
            get
            {
                return Parameters["XMLInfo"].AsString();
            }
            set
            {
                Parameters["XMLInfo"].SetAsString(value);
            }
        }
     }
}
