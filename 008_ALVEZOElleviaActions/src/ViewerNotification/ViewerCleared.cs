/*
 * Gives a typed view of the action named ViewerCleared. Viewer is a media-channel parameter, and
 * ClientHost, ClientType and ClientAccount are optional client parameters. Each property reads or
 * writes the native parameter of the same name, and each has an Exists check since getters do not
 * check.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
	
    public class ViewerCleared : ElleviaAction
    {
		/// <summary>
		/// Creates the named action and sets only Viewer; the client parameters stay unset until
		/// assigned.
		/// </summary>
		public ViewerCleared(
			TPlcMediaChannelID Viewer
			) : base("ViewerCleared")
		{
			this.Viewer = Viewer;
		}

        public ViewerCleared() : base ("ViewerCleared")
        {
        }

		/// <summary>
		/// The base constructor clones nativeAction, so this object owns its own copy.
		/// </summary>
		public ViewerCleared(IGCoreAction nativeAction) : base(nativeAction)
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
				Parameters["Viewer"].SetAsMediaChannel(value);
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
