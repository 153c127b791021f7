/*
 * Three notification types (ViewerConnected, ViewerPlayModeChanged and ViewerSelectionChanged) are
 * exposed as typed views over the named parameter collection that ElleviaAction provides. None of
 * them keeps fields of its own. Each property getter reads one entry from Parameters by string
 * key, and each setter writes that entry back with a type-specific converter, so the collection is
 * the only state the class and its base share. Each type has two ways in: a constructor that names
 * the action by its type name, for building a new notification, and a constructor that wraps an
 * existing IGCoreAction, for reading one that arrived. The paired Exists methods let a caller test
 * whether an entry is present before reading it.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using System;

/// <summary>Notification that are send from the server.</summary>
namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
    using System = global::System;
    /// <summary>The viewer has logged in on the server.</summary>
    public class ViewerConnected : ElleviaAction
    {
        /// <summary />
        public ViewerConnected(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, PlcViewerPlayMode PlayMode)
        : base("ViewerConnected")
        {
            // Assigning through the property setters rather than to fields puts each argument into
            // Parameters under its key. ClientHost, ClientType and ClientAccount are not taken
            // here, so they stay unset until assigned separately.
            this.Viewer = Viewer;
            this.Channel = Channel;
            this.PlayMode = PlayMode;
        }

        /// <summary />
        public ViewerConnected()
            : base("ViewerConnected")
        {
        }

        /// <summary />
        public ViewerConnected(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // The key here must match the one used by the Viewer property. If the strings drift
            // apart, this check would report on a different entry than the one the property reads
            // and writes.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer connected to the server.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                // The stored entry is converted to a media channel identifier on each read, so
                // repeated reads go back to the collection rather than returning a cached value.
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean ChannelExists()
        {
            // Channel is a second media channel entry alongside Viewer. Both use the same
            // converter and differ only by key, so swapping the two keys would silently exchange
            // viewer and channel.
            return Parameters["Channel"].Exists();
        }
        
        /// <summary>The channel currently shown on the requested viewer.</summary>
        public TPlcMediaChannelID Channel
        {
            get
            {
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean PlayModeExists()
        {
            return Parameters["PlayMode"].Exists();
        }
        
        /// <summary>The current play mode on the requested viewer.</summary>
        public PlcViewerPlayMode PlayMode
        {
            get
            {
                // The stored integer is cast back to PlcViewerPlayMode. A C# enum cast does not
                // validate, so a number that matches no member comes back as that raw value
                // without an error.
                return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum();
            }
            set
            {
                // The enum goes in as its integer value together with
                // ParameterFlag.EnumPlcViewerPlayMode, which pairs the number with the enum type.
                // The flag must change if the property type changes.
                Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode);
            }
        }
        
        /// <summary />
        public System.Boolean ClientHostExists()
        {
            return Parameters["ClientHost"].Exists();
        }
        
        /// <summary>The client ip address.</summary>
        public System.String ClientHost
        {
            get
            {
                // ClientHost is kept as a plain string, and nothing here parses or checks it as an
                // address.
                return Parameters["ClientHost"].AsString();
            }
            set
            {
                Parameters["ClientHost"].SetAsString(value);
            }
        }
        
        /// <summary />
        public System.Boolean ClientTypeExists()
        {
            return Parameters["ClientType"].Exists();
        }
        
        /// <summary>The client type.</summary>
        public PlcClientType ClientType
        {
            get
            {
                return (PlcClientType)Parameters["ClientType"].AsEnum();
            }
            set
            {
                // ClientType pairs its integer with ParameterFlag.EnumPlcClientType, not the
                // play-mode flag. Each enum property carries the flag named after its own enum
                // type.
                Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType);
            }
        }
        
        /// <summary />
        public System.Boolean ClientAccountExists()
        {
            return Parameters["ClientAccount"].Exists();
        }
        
        /// <summary>The account used for login (if any).</summary>
        public System.String ClientAccount
        {
            get
            {
                // An empty account and an absent entry are different cases. Call
                // ClientAccountExists to tell whether any login account was recorded at all.
                return Parameters["ClientAccount"].AsString();
            }
            set
            {
                Parameters["ClientAccount"].SetAsString(value);
            }
        }
    }

    /// <summary>The viewer has changed the viewer play mode.</summary>
    public class ViewerPlayModeChanged : ElleviaAction
    {
        /// <summary />
        public ViewerPlayModeChanged(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, PlcViewerPlayMode PlayMode)
        : base("ViewerPlayModeChanged")
        {
            // The arguments are the same three as for ViewerConnected. ChannelTime and the client
            // entries are not set here and must be assigned afterwards if a receiver needs them.
            this.Viewer = Viewer;
            this.Channel = Channel;
            this.PlayMode = PlayMode;
        }

        /// <summary />
        public ViewerPlayModeChanged()
            : base("ViewerPlayModeChanged")
        {
        }

        /// <summary />
        public ViewerPlayModeChanged(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer of the change.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                // Here Viewer identifies the viewer whose play mode changed, and it is stored
                // under the same key as in the other notification types.
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }
        
        /// <summary>The channel of the change.</summary>
        public TPlcMediaChannelID Channel
        {
            get
            {
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean PlayModeExists()
        {
            return Parameters["PlayMode"].Exists();
        }
        
        /// <summary>The new play mode of the viewer.</summary>
        public PlcViewerPlayMode PlayMode
        {
            get
            {
                return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum();
            }
            set
            {
                // The new play mode is written with the same enum flag as in ViewerConnected, so a
                // reader of either notification can decode it the same way.
                Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode);
            }
        }
        
        /// <summary />
        public System.Boolean ChannelTimeExists()
        {
            // ChannelTime exists only on this notification type. Test for it before reading,
            // because the constructor that takes arguments does not supply it.
            return Parameters["ChannelTime"].Exists();
        }
        
        /// <summary>The current time of the channel of the viewer.</summary>
        public System.DateTimeOffset ChannelTime
        {
            get
            {
                // The entry is read as a DateTimeOffset, so the channel time keeps its offset from
                // UTC instead of being reduced to a local or unqualified time.
                return Parameters["ChannelTime"].AsDateTime();
            }
            set
            {
                // The whole DateTimeOffset, including its offset, is passed to the parameter
                // converter.
                Parameters["ChannelTime"].SetAsDateTime(value);
            }
        }
        
        /// <summary />
        public System.Boolean ClientHostExists()
        {
            return Parameters["ClientHost"].Exists();
        }
        
        /// <summary>The client ip address.</summary>
        public System.String ClientHost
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
        
        /// <summary />
        public System.Boolean ClientTypeExists()
        {
            return Parameters["ClientType"].Exists();
        }
        
        /// <summary>The client type.</summary>
        public PlcClientType ClientType
        {
            get
            {
                // The stored integer is cast to PlcClientType with the same unchecked enum cast as
                // PlayMode.
                return (PlcClientType)Parameters["ClientType"].AsEnum();
            }
            set
            {
                Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType);
            }
        }
        
        /// <summary />
        public System.Boolean ClientAccountExists()
        {
            return Parameters["ClientAccount"].Exists();
        }
        
        /// <summary>The account used for login (if any).</summary>
        public System.String ClientAccount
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

    /// <summary>The viewer has changed the current selection. The current selection can be tried to be
    /// kept during a change of the channel.</summary>
    public class ViewerSelectionChanged : ElleviaAction
    {
        /// <summary />
        public ViewerSelectionChanged(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, PlcViewerPlayMode PlayMode)
        : base("ViewerSelectionChanged")
        {
            // The constructor takes the same three arguments as the other two types. Unlike
            // ViewerPlayModeChanged, this type has no ChannelTime property, so a selection change
            // carries no channel time.
            this.Viewer = Viewer;
            this.Channel = Channel;
            this.PlayMode = PlayMode;
        }

        /// <summary />
        public ViewerSelectionChanged()
            : base("ViewerSelectionChanged")
        {
        }

        /// <summary />
        public ViewerSelectionChanged(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Checking Exists first separates a notification that has no viewer entry from one
            // whose viewer was set.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer.</summary>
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
        
        /// <summary />
        public System.Boolean ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }
        
        /// <summary>The channel of the change.</summary>
        public TPlcMediaChannelID Channel
        {
            get
            {
                // Channel names the channel on which the selection changed, and it is read with
                // the media channel converter like Viewer.
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean PlayModeExists()
        {
            return Parameters["PlayMode"].Exists();
        }
        
        /// <summary>The new play mode of the viewer.</summary>
        public PlcViewerPlayMode PlayMode
        {
            get
            {
                // PlayMode is read back with the same unchecked cast as the other notifications,
                // so an undefined number passes through unchanged.
                return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum();
            }
            set
            {
                Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode);
            }
        }
        
        /// <summary />
        public System.Boolean ClientHostExists()
        {
            return Parameters["ClientHost"].Exists();
        }
        
        /// <summary>The client ip address.</summary>
        public System.String ClientHost
        {
            get
            {
                return Parameters["ClientHost"].AsString();
            }
            set
            {
                // The host string is stored as given, with no trimming or format check in this
                // setter.
                Parameters["ClientHost"].SetAsString(value);
            }
        }
        
        /// <summary />
        public System.Boolean ClientTypeExists()
        {
            return Parameters["ClientType"].Exists();
        }
        
        /// <summary>The client type.</summary>
        public PlcClientType ClientType
        {
            get
            {
                return (PlcClientType)Parameters["ClientType"].AsEnum();
            }
            set
            {
                // The EnumPlcClientType flag is written again here. Writing the wrong flag would
                // tag the number as a different enum type.
                Parameters["ClientType"].SetAsEnum((int)value, ParameterFlag.EnumPlcClientType);
            }
        }
        
        /// <summary />
        public System.Boolean ClientAccountExists()
        {
            return Parameters["ClientAccount"].Exists();
        }
        
        /// <summary>The account used for login (if any).</summary>
        public System.String ClientAccount
        {
            get
            {
                return Parameters["ClientAccount"].AsString();
            }
            set
            {
                // The account string is written under the ClientAccount key as given. After that,
                // ClientAccountExists reports the entry as present, even for an empty string.
                Parameters["ClientAccount"].SetAsString(value);
            }
        }
    }
}
