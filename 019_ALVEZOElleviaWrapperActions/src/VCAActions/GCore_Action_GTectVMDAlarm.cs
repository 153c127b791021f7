/*
 * Holds a VMD alarm of a channel, an optional group, zone and cycle, and a rectangle. The optional
 * values stay nullable in both directions. ToNativeAction writes them as int?, casting the enums.
 * FromNativeAction reads them as int? without defaulting and casts the enums back, so a missing
 * parameter decodes to null. The rectangle uses GetRect, and the native properties are attached
 * after construction.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectVMDAlarm : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The group is a nullable enum that crosses as int?. Null stays null, and any integer
        /// casts back to an enum value, even one with no named member.
        /// </summary>
        private ElleviaVMDGroup? fVMDGroup;
        /// <summary>
        /// The zone is a nullable int kept as null when absent.
        /// </summary>
        private int? fVMDZone;
        /// <summary>
        /// The cycle is a nullable enum handled the same way as the group.
        /// </summary>
        private ElleviaVMDCycle? fVMDCycle;
        /// <summary>
        /// The alarm area is an ElleviaRect written directly and read back with GetRect.
        /// </summary>
        private ElleviaRect fAlarmArea;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the arguments unchecked, nulls included.
        /// </summary>
        public GCore_Action_GTectVMDAlarm(ElleviaMediaChannelID initChannel, ElleviaVMDGroup? initVMDGroup, int? initVMDZone, ElleviaVMDCycle? initVMDCycle, ElleviaRect initAlarmArea)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectVMDAlarm;
                
                this.fChannel = initChannel;
                this.fVMDGroup = initVMDGroup;
                this.fVMDZone = initVMDZone;
                this.fVMDCycle = initVMDCycle;
                this.fAlarmArea = initAlarmArea;
            }
            catch
            {
                // The base is disposed before the original exception is rethrown.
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
        /// Setting null here makes ToNativeAction pass a null int? for VMDGroup.
        /// </summary>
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
                // The enum is cast to int? so that null is kept. For example, a group with
                // underlying value 2 is written as 2 and cast back to the same member.
                Module1.SetParameter(nativeAction, "VMDGroup", (int?)aVMDGroup);
                Module1.SetParameter(nativeAction, "VMDZone", aVMDZone);
                Module1.SetParameter(nativeAction, "VMDCycle", (int?)aVMDCycle);
                // The rectangle is passed directly to match GetRect on decode.
                Module1.SetParameter(nativeAction, "AlarmArea", aAlarmArea);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectVMDAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectVMDAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectVMDAlarm is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectVMDAlarm))
            {
                // No GetValueOrDefault is used, so a missing VMDGroup, VMDZone or VMDCycle becomes
                // null rather than 0.
                GCore_Action_GTectVMDAlarm action = new GCore_Action_GTectVMDAlarm(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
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
