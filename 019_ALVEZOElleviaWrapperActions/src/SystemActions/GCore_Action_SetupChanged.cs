/*
 * Describes a setup change as a managed action with code ac_SetupChanged: who made it (user,
 * host), when, what kind of resource and which one, what kind of change, details, and the client's
 * host, type and account. ToNativeAction writes all ten values, turning the two enums into int and
 * the nullable client type into int?; FromNativeAction reverses each conversion under the same
 * names. ClientType is the only nullable value, so it alone keeps an unset state across a round
 * trip.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_SetupChanged : ElleviaAction
    {
        private string mUser;
        private string mHost;
        private DateTimeOffset mDate;
        private ElleviaPlcResourceKind mResourceKind;
        /// <summary>
        /// The resource ID uses the event-type ID type and is handled by SetParameter and
        /// GetEventType without a cast.
        /// </summary>
        private ElleviaEventTypeID mResourceID;
        private ElleviaPlcResourceChangeKind mChangeKind;
        private string mDetails;
        private string mClientHost;
        /// <summary>
        /// Nullable so that an unknown client type stays null instead of becoming enum value 0.
        /// </summary>
        private Nullable<ElleviaPlcClientType> mClientType;
        private string mClientAccount;


        /// <summary>
        /// Ten positional arguments with several adjacent strings; the order here is the one
        /// FromNativeAction relies on, and a swapped pair of strings would compile.
        /// </summary>
        public GCore_Action_SetupChanged(string initUser, string initHost, DateTimeOffset initDate, ElleviaPlcResourceKind initResourceKind,
            ElleviaEventTypeID initResourceID, ElleviaPlcResourceChangeKind initChangeKind, string initDetails, string initClientHost,
            Nullable<ElleviaPlcClientType> initClientType, string initClientAccount)
            : base()
        {
            ActionCode = GCoreActionCode.ac_SetupChanged;

            mUser = initUser;
            mHost = initHost;
            mDate = initDate;
            mResourceKind = initResourceKind;
            mResourceID = initResourceID;
            mChangeKind = initChangeKind;
            mDetails = initDetails;
            mClientHost = initClientHost;
            mClientType = initClientType;
            mClientAccount = initClientAccount;
        }


        public string aUser
        {
            get { return mUser; }
            set { mUser = value; }
        }

        public string aHost
        {
            get { return mHost; }
            set { mHost = value; }
        }

        public DateTimeOffset aDate
        {
            get { return mDate; }
            set { mDate = value; }
        }

        public ElleviaPlcResourceKind aResourceKind
        {
            get { return mResourceKind; }
            set { mResourceKind = value; }
        }

        public ElleviaEventTypeID aResourceID
        {
            get { return mResourceID; }
            set { mResourceID = value; }
        }

        public ElleviaPlcResourceChangeKind aChangeKind
        {
            get { return mChangeKind; }
            set { mChangeKind = value; }
        }

        public string aDetails
        {
            get { return mDetails; }
            set { mDetails = value; }
        }

        public string aClientHost
        {
            get { return mClientHost; }
            set { mClientHost = value; }
        }

        public Nullable<ElleviaPlcClientType> aClientType
        {
            get { return mClientType; }
            set { mClientType = value; }
        }

        public string aClientAccount
        {
            get { return mClientAccount; }
            set { mClientAccount = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction returns null, none of the ten parameters is written and null
            // is returned.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "User", aUser);
                Module1.SetParameter(nativeAction, "Host", aHost);
                Module1.SetParameter(nativeAction, "Date", aDate);
                // ResourceKind and ChangeKind are both sent as their int values, so their enum
                // numbering is what the native side stores.
                Module1.SetParameter(nativeAction, "ResourceKind", (int)aResourceKind);
                Module1.SetParameter(nativeAction, "ResourceID", aResourceID);
                Module1.SetParameter(nativeAction, "ChangeKind", (int)aChangeKind);
                Module1.SetParameter(nativeAction, "Details", aDetails);
                Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
                // Casting to int? keeps null as null and maps a set value to its number, so a
                // client type with value 2 is sent as 2.
                Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
                Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetupChanged; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetupChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetupChanged))
            {
                // ResourceKind and ChangeKind fall back to enum value 0 when missing, but
                // ClientType is cast from int? without GetValueOrDefault, so a missing value stays
                // null and a stored 2 becomes (ElleviaPlcClientType)2 even if no member has that
                // value; Date falls back to its default and the strings are kept as GetString
                // returns them.
                GCore_Action_SetupChanged action = new GCore_Action_SetupChanged(
                    Module1.GetString(nativeAction, "User"),
                    Module1.GetString(nativeAction, "Host"),
                    Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault(),
                    (ElleviaPlcResourceKind)Module1.GetInt32(nativeAction, "ResourceKind").GetValueOrDefault(),
                    Module1.GetEventType(nativeAction, "ResourceID"),
                    (ElleviaPlcResourceChangeKind)Module1.GetInt32(nativeAction, "ChangeKind").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Details"),
                    Module1.GetString(nativeAction, "ClientHost"),
                    (Nullable<ElleviaPlcClientType>)Module1.GetInt32(nativeAction, "ClientType"),
                    Module1.GetString(nativeAction, "ClientAccount"));
                // Properties is copied from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
