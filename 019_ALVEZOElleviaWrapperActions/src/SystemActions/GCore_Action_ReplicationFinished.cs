/*
 * Carries a server name and two GUIDs, one for the server and one for the database, as a managed
 * action with code ac_ReplicationFinished, and converts it to and from a native CElleviaAction
 * through Module1. GCore_Action_ReplicationStarted and GCore_Action_ReplicationStopped hold the
 * same three values under the same parameter names and differ only in their action code, so the
 * code checked by IsAction is what tells them apart.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_ReplicationFinished : ElleviaAction
    {
        private string mServerName;
        private Guid mServerGuid;
        private Guid mDatabaseGuid;


        /// <summary>
        /// ServerGuid and DatabaseGuid share a type, so swapping them at a call site compiles and
        /// goes unnoticed.
        /// </summary>
        public GCore_Action_ReplicationFinished(string initServerName, Guid initServerGuid, Guid initDatabaseGuid)
            : base()
        {
            ActionCode = GCoreActionCode.ac_ReplicationFinished;

            mServerName = initServerName;
            mServerGuid = initServerGuid;
            mDatabaseGuid = initDatabaseGuid;
        }


        public string aServerName
        {
            get { return mServerName; }
            set { mServerName = value; }
        }

        public Guid aServerGuid
        {
            get { return mServerGuid; }
            set { mServerGuid = value; }
        }

        public Guid aDatabaseGuid
        {
            get { return mDatabaseGuid; }
            set { mDatabaseGuid = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction returns null, none of the three parameters is written and null
            // is returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "ServerName", aServerName);
                Module1.SetParameter(nativeAction, "ServerGuid", aServerGuid);
                Module1.SetParameter(nativeAction, "DatabaseGuid", aDatabaseGuid);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ReplicationFinished; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ReplicationFinished FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ReplicationFinished))
            {
                // ServerName is taken as GetString returns it, while both GUIDs use
                // GetValueOrDefault and turn a missing value into the default Guid.
                GCore_Action_ReplicationFinished action = new GCore_Action_ReplicationFinished(
                    Module1.GetString(nativeAction, "ServerName"),
                    Module1.GetGuid(nativeAction, "ServerGuid").GetValueOrDefault(),
                    Module1.GetGuid(nativeAction, "DatabaseGuid").GetValueOrDefault());
                // Properties is not a constructor argument and is copied from the native action
                // afterwards.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
