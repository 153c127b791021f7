/*
 * Reports replication progress as a managed action with code ac_ReplicationProgress: a server name
 * and GUID, a database GUID, the current sample ID and time, a read-only-mode flag, and the newest
 * sample ID and time. ToNativeAction writes all eight values under their own names and
 * FromNativeAction reads them back under the same names, with MarshalAs U1 on the bool for interop
 * callers. Every value except the string is decoded through GetValueOrDefault, so missing numbers,
 * times, GUIDs and the flag come back as their type defaults rather than null.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_ReplicationProgress : ElleviaAction
    {
        private string mServerName;
        private Guid mServerGuid;
        private Guid mDatabaseGuid;
        /// <summary>
        /// Current and newest sample IDs are stored independently; this class checks no relation
        /// between them, such as current not exceeding newest.
        /// </summary>
        private long mCurrentSampleId;
        private DateTimeOffset mCurrentSampleTime;
        /// <summary>
        /// Marshalled as one byte through the U1 attributes on the constructor parameter and the
        /// property accessors.
        /// </summary>
        private bool mReadOnlyModeActive;
        private long mNewestSampleId;
        private DateTimeOffset mNewestSampleTime;
        

        /// <summary>
        /// The eight arguments are positional and include pairs of the same type (two Guids, two
        /// longs, two DateTimeOffsets), so a swapped pair compiles; FromNativeAction passes them in
        /// declaration order.
        /// </summary>
        public GCore_Action_ReplicationProgress(string initServerName, Guid initServerGuid, Guid initDatabaseGuid,
            long initCurrentSampleId, DateTimeOffset initCurrentSampleTime, [MarshalAs(UnmanagedType.U1)] bool initReadOnlyModeActive,
            long initNewestSampleId, DateTimeOffset initNewestSampleTime)
            : base()
        {
            ActionCode = GCoreActionCode.ac_ReplicationProgress;

            mServerName = initServerName;
            mServerGuid = initServerGuid;
            mDatabaseGuid = initDatabaseGuid;
            mCurrentSampleId = initCurrentSampleId;
            mCurrentSampleTime = initCurrentSampleTime;
            mReadOnlyModeActive = initReadOnlyModeActive;
            mNewestSampleId = initNewestSampleId;
            mNewestSampleTime = initNewestSampleTime;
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

        public long aCurrentSampleId
        {
            get { return mCurrentSampleId; }
            set { mCurrentSampleId = value; }
        }

        public DateTimeOffset aCurrentSampleTime
        {
            get { return mCurrentSampleTime; }
            set { mCurrentSampleTime = value; }
        }

        public bool aReadOnlyModeActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return mReadOnlyModeActive; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { mReadOnlyModeActive = value; }
        }

        public long aNewestSampleId
        {
            get { return mNewestSampleId; }
            set { mNewestSampleId = value; }
        }

        public DateTimeOffset aNewestSampleTime
        {
            get { return mNewestSampleTime; }
            set { mNewestSampleTime = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null native action means none of the eight parameters is written and null is
            // returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "ServerName", aServerName);
                Module1.SetParameter(nativeAction, "ServerGuid", aServerGuid);
                Module1.SetParameter(nativeAction, "DatabaseGuid", aDatabaseGuid);
                Module1.SetParameter(nativeAction, "CurrentSampleId", aCurrentSampleId);
                Module1.SetParameter(nativeAction, "CurrentSampleTime", aCurrentSampleTime);
                // Written as a bool and read back with GetBoolean, so a missing flag decodes as
                // false, the same as read-only mode being off.
                Module1.SetParameter(nativeAction, "ReadOnlyModeActive", aReadOnlyModeActive);
                Module1.SetParameter(nativeAction, "NewestSampleId", aNewestSampleId);
                Module1.SetParameter(nativeAction, "NewestSampleTime", aNewestSampleTime);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ReplicationProgress; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ReplicationProgress FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ReplicationProgress))
            {
                // Worked case: a native action holding only CurrentSampleId 120 and NewestSampleId
                // 150 decodes to those two IDs, whatever GetString returns for ServerName, default
                // GUIDs and times, and false for the read-only flag.
                GCore_Action_ReplicationProgress action = new GCore_Action_ReplicationProgress(
                    Module1.GetString(nativeAction, "ServerName"),
                    Module1.GetGuid(nativeAction, "ServerGuid").GetValueOrDefault(),
                    Module1.GetGuid(nativeAction, "DatabaseGuid").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "CurrentSampleId").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "CurrentSampleTime").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "ReadOnlyModeActive").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "NewestSampleId").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "NewestSampleTime").GetValueOrDefault());
                // Properties is copied from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
