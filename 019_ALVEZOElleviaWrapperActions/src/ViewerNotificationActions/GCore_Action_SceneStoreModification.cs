/*
 * Carries a notification that a scene store was modified. It records the viewer, the store's Guid
 * and name, when the change happened, what kind of change it was, and the user and client host,
 * type and account behind it. The values go through the constructor into private fields.
 * ToNativeAction writes them into a native action under one parameter name each, and
 * FromNativeAction reads the same names back into a new instance. Only the client type is nullable
 * and can carry null both ways. The ID, the timestamp and the modification type fall back to their
 * type defaults when the native action lacks them.
 */
using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
    /// <summary>
    /// Notification about scene store modifications
    /// </summary>
    /// <remarks>
    ///  Supported by Video Client
    /// </remarks>
    public class GCore_Action_SceneStoreModification : ElleviaAction
    {
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Viewer channel
		/// </summary>
		public ElleviaMediaChannelID aViewer
		{
			get
			{
				return mmViewer;
			}
			set
			{
                mmViewer = value;
			}
		}

        /// <summary>
        /// Written as a Guid parameter. When it is read back, a missing value becomes default(Guid)
        /// through GetValueOrDefault rather than null.
        /// </summary>
        private Guid mmSceneStoreID;
		/// <summary>
		/// Scene store ID
		/// </summary>
		public Guid aSceneStoreID
		{
			get
			{
				return mmSceneStoreID;
			}
			set
			{
                mmSceneStoreID = value;
			}
		}

        private String mmSceneStoreName;
		/// <summary>
		/// Scene store name
		/// </summary>
		public String aSceneStoreName
		{
			get
			{
				return mmSceneStoreName;
			}
			set
			{
                mmSceneStoreName = value;
			}
		}

        private DateTimeOffset mmTimeStamp;
		/// <summary>
		/// Modification timestamp
		/// </summary>
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return mmTimeStamp;
			}
			set
			{
                mmTimeStamp = value;
			}
		}

        /// <summary>
        /// The enum is exchanged as an int. On reading, an absent value turns into enum value 0,
        /// whether or not 0 is a defined member.
        /// </summary>
        private ElleviaPlcSceneStoreModificationType mmModificationType;
		/// <summary>
		/// Modification type
		/// </summary>
		public ElleviaPlcSceneStoreModificationType aModificationType
		{
			get
			{
				return mmModificationType;
			}
			set
			{
                mmModificationType = value;
			}
		}

        private String mmUser;
		/// <summary>
		/// User name
		/// </summary>
		public String aUser
		{
			get
			{
				return mmUser;
			}
			set
			{
                mmUser = value;
			}
		}

        private String mmClientHost;
		/// <summary>
		/// Video Client host name
		/// </summary>
		public String aClientHost
		{
			get
			{
				return mmClientHost;
			}
			set
			{
                mmClientHost = value;
			}
		}

        /// <summary>
        /// Nullable so that "no client type" survives the round trip as null instead of becoming
        /// enum value 0.
        /// </summary>
        private ElleviaPlcClientType? mmClientType;
		/// <summary>
		/// Video Client type
		/// </summary>
		public ElleviaPlcClientType? aClientType
		{
			get
			{
				return mmClientType;
			}
			set
			{
                mmClientType = value;
			}
		}

        private String mmClientAccount;
		/// <summary>
		/// Video Client account name
		/// </summary>
		public String aClientAccount
		{
			get
			{
				return mmClientAccount;
			}
			set
			{
                mmClientAccount = value;
			}
		}

        /// <summary>
        /// Nine values are copied in order after ActionCode is set. If anything throws before the
        /// flag turns true, the finally block calls Dispose(true) and the exception still reaches
        /// the caller.
        /// </summary>
        public GCore_Action_SceneStoreModification(ElleviaMediaChannelID initViewer, Guid initSceneStoreID, String initSceneStoreName, DateTimeOffset initTimeStamp, ElleviaPlcSceneStoreModificationType initModificationType, String initUser, String initClientHost, ElleviaPlcClientType? initClientType, String initClientAccount)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_SceneStoreModification;
                this.mmViewer = initViewer;
                this.mmSceneStoreID = initSceneStoreID;
                this.mmSceneStoreName = initSceneStoreName;
                this.mmTimeStamp = initTimeStamp;
                this.mmModificationType = initModificationType;
                this.mmUser = initUser;
                this.mmClientHost = initClientHost;
                this.mmClientType = initClientType;
                this.mmClientAccount = initClientAccount;
                mmReturnValue = true;	// all done
            }
            finally
            {
                if (!mmReturnValue)
                {
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // A null result from CreateNativeAction skips every SetParameter call and is handed
            // back as null, so callers must test it.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "SceneStoreID", aSceneStoreID);
                Module1.SetParameter(nativeAction, "SceneStoreName", aSceneStoreName);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                // Sent as an int, so the native side and FromNativeAction must agree on the enum's
                // numbering.
                Module1.SetParameter(nativeAction, "ModificationType", (int)aModificationType);
                Module1.SetParameter(nativeAction, "User", aUser);
                Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
                // The int? cast keeps null as null; a client type with value 3 would be written as
                // 3.
                Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
                Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SceneStoreModification; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SceneStoreModification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // For any other action code the method returns null and does not touch the parameters.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SceneStoreModification))
            {
                // The arguments follow the constructor's order exactly; swapping two of the string
                // reads, such as User and ClientHost, would still compile but mix up the values.
                // GetValueOrDefault fills SceneStoreID, TimeStamp and ModificationType with
                // defaults when they are absent.
                GCore_Action_SceneStoreModification action = new GCore_Action_SceneStoreModification(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetGuid(nativeAction, "SceneStoreID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "SceneStoreName"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    (ElleviaPlcSceneStoreModificationType)Module1.GetInt32(nativeAction, "ModificationType").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "User"),
                    Module1.GetString(nativeAction, "ClientHost"),
                    (ElleviaPlcClientType?)Module1.GetInt32(nativeAction, "ClientType"),
                    Module1.GetString(nativeAction, "ClientAccount"));
                // Properties come from the same native action once the typed values are in place.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
