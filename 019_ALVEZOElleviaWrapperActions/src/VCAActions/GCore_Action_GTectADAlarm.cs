/*
 * Holds an alarm action of four values: a channel, an integer area id, a double direction and a
 * string alarm area. It converts them to and from the native action form. ToNativeAction writes
 * each value under a fixed key. FromNativeAction checks the action code, reads the keys back with
 * matching getters, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// The fields are stored and sent without any checks.
    /// </summary>
    public class GCore_Action_GTectADAlarm : ElleviaAction
    {
        #region Fields

        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The area id is an int read with GetInt32, so it decodes to 0 when missing.
        /// </summary>
        private int fAreaID;
        /// <summary>
        /// The object direction is a double that decodes to 0.0 when missing.
        /// </summary>
        private double fObjectDirection;
        /// <summary>
        /// Here the alarm area is a string read with GetString. The dual-sensor and VMD alarm
        /// actions instead hold an ElleviaRect under the same key and read it with GetRect.
        /// </summary>
        private string fAlarmArea;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the arguments unchecked.
        /// </summary>
        public GCore_Action_GTectADAlarm(ElleviaMediaChannelID initChannel, int initAreaID, double initObjectDirection, string initAlarmArea)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectADAlarm;
                
                this.fChannel = initChannel;
                this.fAreaID = initAreaID;
                this.fObjectDirection = initObjectDirection;
                this.fAlarmArea = initAlarmArea;
            }
            catch
            {
                // Dispose(true) on the base happens before the rethrow, which keeps the original
                // exception.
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
        
        public int aAreaID
        {
            get
            {
                return this.fAreaID;
            }
            set
            {
                this.fAreaID = value;
            }
        }
        
        public double aObjectDirection
        {
            get
            {
                return this.fObjectDirection;
            }
            set
            {
                this.fObjectDirection = value;
            }
        }
        
        public string aAlarmArea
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
            // If CreateNativeAction returns null, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The keys must match those read in FromNativeAction, or that value is lost on the
                // round trip.
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "AreaID", aAreaID);
                Module1.SetParameter(nativeAction, "ObjectDirection", aObjectDirection);
                Module1.SetParameter(nativeAction, "AlarmArea", aAlarmArea);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectADAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectADAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectADAlarm is decoded, and other codes give null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectADAlarm))
            {
                // A missing AreaID becomes 0 and a missing ObjectDirection becomes 0.0, so these
                // cannot be told apart from stored zeros.
                GCore_Action_GTectADAlarm action = new GCore_Action_GTectADAlarm(
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetInt32(nativeAction, "AreaID").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "ObjectDirection").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "AlarmArea"));
                // Properties are attached after construction, overwriting the constructor's state.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
