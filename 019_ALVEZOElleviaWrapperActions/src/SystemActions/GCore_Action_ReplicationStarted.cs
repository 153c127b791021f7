using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    /// <summary>
    /// Marks the start of replication for one server and database, identified by name and two
    /// GUIDs.
    /// </summary>
    public class GCore_Action_ReplicationStarted : ElleviaAction
    {
        private string mServerName;
        private Guid mServerGuid;
        private Guid mDatabaseGuid;


        public GCore_Action_ReplicationStarted(string initServerName, Guid initServerGuid, Guid initDatabaseGuid)
            : base()
        {
            ActionCode = GCoreActionCode.ac_ReplicationStarted;

            // Values are stored as given; no lookup or check is made.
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
    }
}
