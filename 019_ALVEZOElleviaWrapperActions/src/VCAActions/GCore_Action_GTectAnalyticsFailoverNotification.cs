/*
 * Holds a failover notification action of a primary server string, a secondary server string and a
 * failover state. ToNativeAction writes them under fixed keys, with the state written as an int.
 * FromNativeAction checks the action code, reads the keys back, casts the state integer back to
 * the enum, rebuilds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    public class GCore_Action_GTectAnalyticsFailoverNotification : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// Both server names are strings stored and sent unchanged, including null or empty values.
        /// </summary>
        private string fPrimaryServer;
        private string fSecondaryServer;
        /// <summary>
        /// The state crosses to the native side as an integer. The cast back accepts any integer,
        /// even one that matches no ElleviaFailoverState member.
        /// </summary>
        private ElleviaFailoverState fState;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the arguments unchecked.
        /// </summary>
        public GCore_Action_GTectAnalyticsFailoverNotification(string initPrimaryServer, string initSecondaryServer, ElleviaFailoverState initState)
        {   
            // An exception in the body disposes the base and is rethrown.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAnalyticsFailoverNotification;
                
                this.fPrimaryServer = initPrimaryServer;
                this.fSecondaryServer = initSecondaryServer;
                this.fState = initState;
            }
            catch
            {
                // Dispose(true) on the base runs before the original exception continues.
                base.Dispose(true);
                throw;
            }
        }
        
        public string aPrimaryServer
        {
            get
            {
                return this.fPrimaryServer;
            }
            set
            {
                this.fPrimaryServer = value;
            }
        }
        
        public string aSecondaryServer
        {
            get
            {
                return this.fSecondaryServer;
            }
            set
            {
                this.fSecondaryServer = value;
            }
        }
        
        public ElleviaFailoverState aState
        {
            get
            {
                return this.fState;
            }
            set
            {
                this.fState = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When CreateNativeAction returns null, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "PrimaryServer", aPrimaryServer);
                Module1.SetParameter(nativeAction, "SecondaryServer", aSecondaryServer);
                // The state is written as int so that GetInt32 can read it back. For example, a
                // state with underlying value 1 is stored as 1 and cast back to the same member.
                Module1.SetParameter(nativeAction, "State", (int)aState);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAnalyticsFailoverNotification; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAnalyticsFailoverNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectAnalyticsFailoverNotification is decoded, and other codes return null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAnalyticsFailoverNotification))
            {
                // A missing State reads as 0 through GetValueOrDefault and is cast to
                // ElleviaFailoverState, giving the member whose value is 0, if there is one.
                GCore_Action_GTectAnalyticsFailoverNotification action = new GCore_Action_GTectAnalyticsFailoverNotification(
                    Module1.GetString(nativeAction, "PrimaryServer"),
                    Module1.GetString(nativeAction, "SecondaryServer"),
                    (ElleviaFailoverState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
                // Properties are copied onto the object after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
