/*
 * Holds a dual-sensor alarm of a channel, five optional numbers and a rectangle. Unlike most
 * actions, the optional values stay nullable all the way through. ToNativeAction writes them as
 * int? without defaulting, with the two enums cast to int?. FromNativeAction reads them back as
 * int? and casts the enums back, so a missing parameter stays null rather than becoming 0. The
 * rectangle goes through GetRect, and the native properties are attached last.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectDualSensorAlarm : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The sterile zone and virtual fence numbers are nullable ints. Null is kept as null
        /// through the constructor, the properties and ToNativeAction.
        /// </summary>
        private int? fSterileZoneNumber;
        private int? fVirtualFenceNumber;
        /// <summary>
        /// The VMD group is a nullable enum that crosses as int?. Casting int? to ElleviaVMDGroup?
        /// maps null to null and any integer to the enum value with that number.
        /// </summary>
        private ElleviaVMDGroup? fVMDGroup;
        /// <summary>
        /// The VMD zone is a nullable int, handled like the sterile zone number.
        /// </summary>
        private int? fVMDZone;
        /// <summary>
        /// The VMD cycle is a nullable enum handled the same way as the group. An integer with no
        /// member still survives the cast.
        /// </summary>
        private ElleviaVMDCycle? fVMDCycle;
        /// <summary>
        /// The alarm area is an ElleviaRect written directly and read back with GetRect. The AD
        /// alarm action uses a string under the same key instead.
        /// </summary>
        private ElleviaRect fAlarmArea;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores every argument unchecked, nulls included.
        /// </summary>
        public GCore_Action_GTectDualSensorAlarm(ElleviaMediaChannelID initChannel, int? initSterileZoneNumber, int? initVirtualFenceNumber, ElleviaVMDGroup? initVMDGroup, int? initVMDZone, ElleviaVMDCycle? initVMDCycle, ElleviaRect initAlarmArea)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectDualSensorAlarm;
                
                this.fChannel = initChannel;
                this.fSterileZoneNumber = initSterileZoneNumber;
                this.fVirtualFenceNumber = initVirtualFenceNumber;
                this.fVMDGroup = initVMDGroup;
                this.fVMDZone = initVMDZone;
                this.fVMDCycle = initVMDCycle;
                this.fAlarmArea = initAlarmArea;
            }
            catch
            {
                // Dispose(true) runs on the base before the original exception continues.
                base.Dispose(true);
                throw;
            }
        }
        
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return this.fChannel;
            }
            set
            {
                this.fChannel = value;
            }
        }
        
        /// <summary>
        /// The nullable properties let a caller clear a value by setting null. ToNativeAction then
        /// passes that null to SetParameter.
        /// </summary>
        public int? aSterileZoneNumber
        {
            get
            {
                return this.fSterileZoneNumber;
            }
            set
            {
                this.fSterileZoneNumber = value;
            }
        }
        
        public int? aVirtualFenceNumber
        {
            get
            {
                return this.fVirtualFenceNumber;
            }
            set
            {
                this.fVirtualFenceNumber = value;
            }
        }
        
        public ElleviaVMDGroup? aVMDGroup
        {
            get
            {
                return this.fVMDGroup;
            }
            set
            {
                this.fVMDGroup = value;
            }
        }
        
        public int? aVMDZone
        {
            get
            {
                return this.fVMDZone;
            }
            set
            {
                this.fVMDZone = value;
            }
        }
        
        public ElleviaVMDCycle? aVMDCycle
        {
            get
            {
                return this.fVMDCycle;
            }
            set
            {
                this.fVMDCycle = value;
            }
        }
        
        public ElleviaRect aAlarmArea
        {
            get
            {
                return this.fAlarmArea;
            }
            set
            {
                this.fAlarmArea = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action skips every write and is returned as null.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // These int? values are passed without GetValueOrDefault, so a null reaches
                // SetParameter as null.
                Module1.SetParameter(nativeAction, "SterileZoneNumber", aSterileZoneNumber);
                Module1.SetParameter(nativeAction, "VirtualFenceNumber", aVirtualFenceNumber);
                // The enum is cast to int? so that a null group stays null. For example, a group
                // with underlying value 3 is written as 3.
                Module1.SetParameter(nativeAction, "VMDGroup", (int?)aVMDGroup);
                Module1.SetParameter(nativeAction, "VMDZone", aVMDZone);
                // The cycle is cast the same way as the group, keeping null as null.
                Module1.SetParameter(nativeAction, "VMDCycle", (int?)aVMDCycle);
                // The rectangle is passed directly to match GetRect on decode.
                Module1.SetParameter(nativeAction, "AlarmArea", aAlarmArea);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectDualSensorAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectDualSensorAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectDualSensorAlarm is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectDualSensorAlarm))
            {
                // No GetValueOrDefault is used for the zone, fence and VMD values, so a missing
                // parameter decodes to null. The enum casts carry that null through unchanged.
                GCore_Action_GTectDualSensorAlarm action = new GCore_Action_GTectDualSensorAlarm(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "SterileZoneNumber"),
                    Module1.GetInt32(nativeAction, "VirtualFenceNumber"),
                    (ElleviaVMDGroup?)Module1.GetInt32(nativeAction, "VMDGroup"),
                    Module1.GetInt32(nativeAction, "VMDZone"),
                    (ElleviaVMDCycle?)Module1.GetInt32(nativeAction, "VMDCycle"),
                    Module1.GetRect(nativeAction, "AlarmArea"));
                // Properties are attached after construction, replacing the initial state.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
