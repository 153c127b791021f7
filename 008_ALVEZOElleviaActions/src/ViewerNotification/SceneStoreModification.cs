/*
 * Gives a typed view of the action named SceneStoreModification. Each property maps to the native
 * parameter of the same name through the base Parameters accessor, and each Exists method reports
 * whether that parameter is present, since getters read without checking. Viewer goes through the
 * media-channel conversion, SceneStoreID is a Guid, TimeStamp uses the base date conversion, and
 * the enum properties are stored as flagged 32-bit values.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
	
    public class SceneStoreModification : ElleviaAction
    {
		/// <summary>
		/// Creates the named action and sets six parameters through the setters; ClientHost,
		/// ClientType and ClientAccount stay unset until assigned.
		/// </summary>
		public SceneStoreModification(
			TPlcMediaChannelID Viewer,
			Guid SceneStoreID,
			String SceneStoreName,
			DateTimeOffset TimeStamp,
			PlcSceneStoreModificationType ModificationType,
			String User
			) : base("SceneStoreModification")
		{
			this.Viewer = Viewer;
			this.SceneStoreID = SceneStoreID;
			this.SceneStoreName = SceneStoreName;
			this.TimeStamp = TimeStamp;
			this.ModificationType = ModificationType;
			this.User = User;
		}

        public SceneStoreModification() : base ("SceneStoreModification")
        {
        }

		/// <summary>
		/// The base constructor clones nativeAction, so this object owns a separate copy.
		/// </summary>
		public SceneStoreModification(IGCoreAction nativeAction) : base(nativeAction)
		{
		}

		public bool ViewerExists()
		{
			return Parameters["Viewer"].Exists();
		}

		public TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				// The channel name is placed in unmanaged memory only for the duration of the
				// native call.
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}

		public bool SceneStoreIDExists()
		{
			return Parameters["SceneStoreID"].Exists();
		}

		public Guid SceneStoreID
		{
			get
			{
				return Parameters["SceneStoreID"].AsGuid();
			}
			set
			{
				Parameters["SceneStoreID"].SetAsGuid(value);
			}
		}

		public bool SceneStoreNameExists()
		{
			return Parameters["SceneStoreName"].Exists();
		}

		public String SceneStoreName
		{
			get
			{
				return Parameters["SceneStoreName"].AsString();
			}
			set
			{
				Parameters["SceneStoreName"].SetAsString(value);
			}
		}

		public bool TimeStampExists()
		{
			return Parameters["TimeStamp"].Exists();
		}

		public DateTimeOffset TimeStamp
		{
			get
			{
				return Parameters["TimeStamp"].AsDateTime();
			}
			set
			{
				Parameters["TimeStamp"].SetAsDateTime(value);
			}
		}

		public bool ModificationTypeExists()
		{
			return Parameters["ModificationType"].Exists();
		}

		public PlcSceneStoreModificationType ModificationType
		{
			get
			{
				// The stored number is cast without checking that it names a defined
				// PlcSceneStoreModificationType.
				return (PlcSceneStoreModificationType)Parameters["ModificationType"].AsEnum();
			}
			set
			{
				Parameters["ModificationType"].SetAsEnum((int)value, ParameterFlag.EnumPlcSceneStoreModificationType);
			}
		}

		public bool UserExists()
		{
			return Parameters["User"].Exists();
		}

		public String User
		{
			get
			{
				return Parameters["User"].AsString();
			}
			set
			{
				Parameters["User"].SetAsString(value);
			}
		}

		public bool ClientHostExists()
		{
			return Parameters["ClientHost"].Exists();
		}

		public String ClientHost
		{
			get
			{
				return Parameters["ClientHost"].AsString();
			}
			set
			{
				Parameters["ClientHost"].SetAsString(value);
			}
		}

		public bool ClientTypeExists()
		{
			return Parameters["ClientType"].Exists();
		}

		public PlcClientType ClientType
		{
			get
			{
				return (PlcClientType)Parameters["ClientType"].AsEnum();
			}
			set
			{
				Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType);
			}
		}

		public bool ClientAccountExists()
		{
			return Parameters["ClientAccount"].Exists();
		}

		public String ClientAccount
		{
			get
			{
				return Parameters["ClientAccount"].AsString();
			}
			set
			{
				Parameters["ClientAccount"].SetAsString(value);
			}
		}

	}
}
