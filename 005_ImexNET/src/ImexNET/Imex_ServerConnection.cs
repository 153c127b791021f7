using Common;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ImexNET
{
	/// <summary>
	/// Wraps either a GCore or a GeViScope connection behind one dynamic field. The members called
	/// on it are resolved at run time by the binder, so a type missing a member fails only when
	/// that member is called.
	/// </summary>
	public class Imex_ServerConnection : IDisposable
	{
		private dynamic _ServerConnection;

		public TConnectionType ConnectionType
		{
			get
			{
				// The type is inferred from the object actually held, not from the parameters it
				// was created with.
				if (_ServerConnection is Imex_ElleviaServerConnection)
				{
					return TConnectionType.GCore;
				}
				else if (_ServerConnection is Imex_GscServerConnection)
				{
					return TConnectionType.GeViScope;
				}
				return TConnectionType.Invalid;
			}
		}

		///<summary>
		///The native server connection type. Choose the correct property for GeViCore or GeViScope connection.
		///</summary>
		internal object NativeServerHandle { get { return _ServerConnection.Handle; } }

		///<summary>
		///Native GeViScope connection handle.
		///</summary>
		public ALVEZO.GeViScope.Wrapper.DBI.GscServer GscServerHandle
		{
			// Returns null, rather than throwing, when the other connection type is active.
			get => ConnectionType == TConnectionType.GeViScope ? (((Imex_GscServerConnection)_ServerConnection).Handle) : null;
		}

		///<summary>
		///Native GeViCore connection handle.
		///</summary>
		public ElleviaServer ElleviaServerHandle
		{
			get => ConnectionType == TConnectionType.GCore ? (((Imex_ElleviaServerConnection)_ServerConnection).Handle) : null;
		}

		///<summary>
		///The native server connection object.
		///</summary>
		public dynamic ServerConnection { get => _ServerConnection; }

		///<summary>
		///If the connection is trying to connect.
		///If the connection thread was stopped manually, IsConnecting will return False.
		///In this case it's nessecary to call "Start()" to try to connect again.
		///</summary>
		public bool IsConnecting { get => _ServerConnection.IsConnecting; }

		private readonly object _DataBaseHandlerCS = new object();
		private bool _DataBaseHandlerDestroyed;
		private DataBaseInterface _DataBaseHandler;
		private IntPtr _AppHandle;

		///<summary>
		///The connection to the GCore or GeViScope DB.
		///</summary>
		private DataBaseInterface DBInterface
		{
			get
			{
				// This flag is read outside the lock, so a caller that has already been torn down
				// gets null without waiting. A read that races with DeInitializeDataBaseHandler
				// still ends up inside the lock, and by then the field is null.
				if (_DataBaseHandlerDestroyed)
				{
					return null;
				}
				lock (_DataBaseHandlerCS)
				{
					return _DataBaseHandler;
				}
			}
		}

		public Imex_ServerConnection(Imex_ConnectionParam initParam, IntPtr appHandle = default)
		{
			_AppHandle = appHandle;
			CreateConnectionObject(initParam);
		}

		private void CreateConnectionObject(Imex_ConnectionParam initParam)
		{
			switch (initParam.ConnectionType)
			{
				case TConnectionType.GCore:
					// Every callback is wired to an overridable method on this class. Derived
					// classes react by overriding those methods rather than by subscribing to the
					// connection themselves.
					_ServerConnection = new Imex_ElleviaServerConnection(initParam, new ConnectionStatusChangedHandler(HandleConnectionStatusChanged), _AppHandle);
					var conS1 = (Imex_ElleviaServerConnection)_ServerConnection;
					conS1.OnSetupChangedCB += OnSetupChanged;
					conS1.OnNewEventDataCB += OnNewEventData;
					conS1.OnSubscribeActions += SubscribeActions;
					conS1.OnImexExportEventImageCB += OnImexExportEventImage;
					conS1.OnImexExportImageFromDBCB += OnImexExportImageFromDB;
					conS1.OnImexExportImageFromLiveStreamCB += OnImexExportImageFromLiveStream;
					break;
				case TConnectionType.GeViScope:
					_ServerConnection = new Imex_GscServerConnection(initParam, new ConnectionStatusChangedHandler(HandleConnectionStatusChanged), _AppHandle);
					var conSc1 = (Imex_GscServerConnection)_ServerConnection;
					conSc1.OnSetupChangedCB += OnSetupChanged;
					conSc1.OnNewEventDataCB += OnNewEventData;
					conSc1.OnSubscribeActions += SubscribeActions;
					conSc1.OnImexExportEventImageCB += OnImexExportEventImage;
					conSc1.OnImexExportImageFromDBCB += OnImexExportImageFromDB;
					conSc1.OnImexExportImageFromLiveStreamCB += OnImexExportImageFromLiveStream;
					break;
				case TConnectionType.Invalid:
				default:
					// An unknown or Invalid type fails at construction, so _ServerConnection is
					// never left null by this method.
					throw new InvalidValueException("No connection type definied. The current connection couldn't be established.");
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					// Dispose disposable properties / members here
					DeInitializeDataBaseHandler();
				}
			}
			finally
			{
				// The native connection is disposed even if tearing down the database handler
				// throws. With disposing false, only the connection is disposed and the handler is
				// left alone.
				if (_ServerConnection != null)
				{
					_ServerConnection.Dispose();
				}
			}
		}

		///<summary>
		///Initialize the GeViSoft or GeViScope connection. Try to connect to the specified server.
		///</summary>
		///<param name="newSettings">The settings to initialize the server connection. When the GeViScope or GeViCore connection already exist, you should set the new connection type, too. In this case the connection object will be reinitialized. If the connection type doesn't change, the connection parameter will be updated and the connection object will be reconnected!</param>
		public virtual bool Init(Imex_SetupData newSettings)
		{
			// Changing the connection type throws the old connection object away and builds a new
			// one with fresh callback wiring. Keeping the same type reuses the existing object and
			// only passes it the new parameters. A database interface created for the old
			// connection is not torn down here, so that only happens through a status change or
			// Dispose.
			bool kindChanged = newSettings.ConnectionSettings.ConnectionType != ConnectionType;
			if (kindChanged)
			{
				_ServerConnection.Dispose();
				CreateConnectionObject(newSettings.ConnectionSettings);
			}
			// The new kind's object is built from the new settings, so its Init sees no change: it reconnects all the same.
			return _ServerConnection.Init(newSettings.ConnectionSettings.ServerName,
								   newSettings.ConnectionSettings.ServerAddress,
								   newSettings.ConnectionSettings.UserName,
								   newSettings.ConnectionSettings.Password,
								   newSettings.ConnectionSettings.Comment) || kindChanged;
		}

		///<summary>
		///Initialize the database interface for GCore and GeViScope Connections.
		///</summary>
		protected void InitializeDataBaseHandler(ImexService_GeneralSettings settings = null, ImexService_LiveStreamSettings liveSettings = null)
		{
			if (_ServerConnection != null)
				lock (_DataBaseHandlerCS)
				{
					// The handler is rebuilt from scratch on every call; any previous instance is
					// disposed before it is replaced.
					if (_DataBaseHandler != null)
					{
						_DataBaseHandler.Dispose();
					}
					_DataBaseHandler = new DataBaseInterface(this, settings);
					// Start the live stream if the media channels are already loaded and the database is loaded (as this function is called) and that settings exist.
					if (liveSettings != null)
					{
						_DataBaseHandler.InitializeLiveStreams(_ServerConnection.MediaChannels.ToArray(), liveSettings);
					}
					// The flag is cleared only after the new handler and its live streams exist.
					// Until then DBInterface keeps returning null to other threads.
					_DataBaseHandlerDestroyed = false;
				}
		}

		///<summary>
		///DeInitialize the database interface.
		///</summary>
		protected void DeInitializeDataBaseHandler()
		{
			// Repeated disconnect or error notifications and a later Dispose all pass through
			// here. Only the first call disposes; the rest return at once.
			if (_DataBaseHandlerDestroyed)
			{
				return;
			}

			lock (_DataBaseHandlerCS)
			{
				// The flag is set before disposing, inside the lock. Readers therefore stop
				// handing out the handler before it becomes unusable.
				_DataBaseHandlerDestroyed = true;
				if (_DataBaseHandler != null)
				{
					// Important: Call the dispose here, because finalize of _DataBaseHandler will not be called.
					_DataBaseHandler.Dispose();
					_DataBaseHandler = null;
				}
			}
		}

		///<summary>
		///Trigger the server connection to connect to the specified server.
		///</summary>
		///<param name="Password">The password of the GeViScope user.</param>
		public bool ConnectToServer(string Password)
		{
			if (_ServerConnection != null)
			{
				return _ServerConnection.ConnectToServer(Password);
			}
			return false;
		}

		///<summary>
		///Disconnect from the GeViScope or GeViCore database.
		///</summary>
		///<param name="ConnectionGotLost">True if the disconnect is caused by a lost connection.</param>
		public void DisconnectFromServer(bool ConnectionGotLost)
		{
			if (_ServerConnection != null)
			{
				_ServerConnection.DisconnectFromServer(ConnectionGotLost);
			}
		}

		protected virtual void HandleConnectionStatusChanged(object con, ConnectionStatus status)
		{
			switch (status)
			{
				default:
					return;
				case ConnectionStatus.cstConnect:
					{
						// Every connect builds a new database interface with default settings and
						// no live streams. Handlers attached earlier through
						// SetHandlePictureCallback belong to the previous instance and are not
						// carried over.
						InitializeDataBaseHandler();
					}
					break;
				case ConnectionStatus.cstDisconnect:
				case ConnectionStatus.cstConnectError:
					{
						// A connect error tears down in the same way as a disconnect, so the
						// export methods become no-ops until the next successful connect.
						DeInitializeDataBaseHandler();
					}
					break;
				case ConnectionStatus.cstNew:
					break;
			}
		}

		protected virtual void OnNewEventData(TConnectionType ConnectionType, object EventData)
		{
			// Not used
		}

		protected ALVEZO.GeViScope.Wrapper.Actions.GscPlcActionEventDataRecord FromEventDataSet(ALVEZO.GeViScope.Wrapper.DBI.GscPlcEventDataSet eventDataSet)
		{
			// A null data set maps to a null record; otherwise each field is copied one to one.
			if (eventDataSet == null) return null;
			else return new ALVEZO.GeViScope.Wrapper.Actions.GscPlcActionEventDataRecord
			{
				EventData = eventDataSet.EventData,
				EventDataID = eventDataSet.EventDataID,
				EventDataKind = eventDataSet.EventDataKind,
				EventDataSize = eventDataSet.EventDataSize,
				EventDataTime = eventDataSet.EventDataTime,
				EventDouble_A = eventDataSet.EventDouble_A,
				EventDouble_B = eventDataSet.EventDouble_B,
				EventID = eventDataSet.EventID,
				EventInt32_A = eventDataSet.EventInt32_A,
				EventInt32_B = eventDataSet.EventInt32_B,
				EventInt32_C = eventDataSet.EventInt32_C,
				EventInt32_D = eventDataSet.EventInt32_D,
				EventInt64_A = eventDataSet.EventInt64_A,
				EventInt64_B = eventDataSet.EventInt64_B,
				EventInt64_C = eventDataSet.EventInt64_C,
				EventInt64_D = eventDataSet.EventInt64_D,
				EventString_A = eventDataSet.EventString_A,
				EventString_B = eventDataSet.EventString_B,
				EventTime_A = eventDataSet.EventTime_A,
				EventTime_B = eventDataSet.EventTime_B
			};
		}

		protected virtual void SubscribeActions(TConnectionType ConnectionType, object PLC)
		{
			// Subscription of the action 
		}

		#region Methods to override

		protected virtual void OnSetupChanged(object Sender, OnSetupChangedEventArgs Args)
		{
			// Not in use
		}

		protected virtual void OnImexExportEventImage(object Sender, OnImexActionEventArgs Args)
		{
			// Not in use
		}

		protected virtual void OnImexExportImageFromDB(object Sender, OnImexActionEventArgs Args)
		{
			// Not in use
		}

		protected virtual void OnImexExportImageFromLiveStream(object Sender, OnImexActionEventArgs Args)
		{
			// Not in use
		}

		#endregion

		/// <summary>
		/// Sends the action to the core/scRemote.
		/// </summary>
		/// <param name="Action">The action to execute.</param>
		/// <returns>True if the action is successfully sent. False if there was an error, e.g. invalid action data.</returns>
		public bool SendAction(ALVEZO.Ellevia.Actions.ElleviaAction Action)
		{
			switch (ConnectionType)
			{
				case TConnectionType.GCore:
					return _ServerConnection.SendAction(Action);
				case TConnectionType.GeViScope:
					// GeViScope servers do not take GCore actions directly. The plain text is
					// converted by the native library and then decoded as a GeViScope action. A
					// failed conversion returns false and sends nothing.
					if (GCore_Action_ConvertElleviaActionTextToGscActionText(Action.PlainText, out string gscActionPlainText))
					{
						return _ServerConnection.SendAction(ALVEZO.GeViScope.Wrapper.Actions.GscAction.Decode(gscActionPlainText));
					}
					else
					{
						return false;
					}
				default:
					return false;
			}
		}

		/// <summary>
		/// Both strings cross the native boundary as BSTR, and the return value is a one-byte bool.
		/// </summary>
		[DllImport("ElleviaActions.dll", EntryPoint = "GCore_Action_ConvertElleviaActionTextToGscActionText")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool GCore_Action_ConvertElleviaActionTextToGscActionText([MarshalAs(UnmanagedType.BStr)] string ElleviaActionPlain, [MarshalAs(UnmanagedType.BStr)] out string GscActionPlain);

		#region MediaChannels delegate functions

		/// <summary>
		/// An absent connection or channel list yields null rather than an empty list.
		/// </summary>
		public List<MediaChannelDescriptor> MediaChannels_FindAll(Predicate<MediaChannelDescriptor> match) => _ServerConnection?.MediaChannels?.FindAll(match) ?? null;

		public MediaChannelDescriptor MediaChannels_Find(Predicate<MediaChannelDescriptor> match) => _ServerConnection?.MediaChannels?.Find(match) ?? null;

		#endregion

		#region Events delegate functions

		public ConfiguredEventDescriptor Events_Find(Predicate<ConfiguredEventDescriptor> match) => _ServerConnection?.ConfiguredEvents?.Find(match) ?? null;

		#endregion

		#region Image export methods

		/// <summary>
		/// Manually start exporting the specified media channels to file.
		/// The path and the format of the exported images are specified by the ExportParams.
		/// </summary>
		/// <param name="exportParams">The exportParameters for the export.</param>
		/// <param name="mediaChannels">The media channels for the export.</param>
		public void GetNewPicture(PictureExportParameter exportParams, long[] mediaChannels)
		{
			// The handler is copied into a local once, so the rest of the method works on one
			// instance even if a disconnect clears the field in between. The same pattern is used
			// in every export and lookup method below.
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				// Only channels whose MediaChannelID appears in mediaChannels are kept. Requested
				// IDs with no matching channel are dropped, and duplicates in the array do not
				// duplicate channels. A null array throws from Array.Exists.
				List<MediaChannelDescriptor> channels = MediaChannels_FindAll(item => Array.Exists(mediaChannels, channel => channel == item.MediaChannelID));
				dbInterface.GetPictures(channels, exportParams);
			}
		}

		/// <summary>
		/// Automatically start exporting the specified media channels to file.
		/// Before: Set the time interval in the firstExportTime in the export parameters
		/// The path and the format of the exported images are specified by the ExportParams.
		/// </summary>
		/// <param name="exportParams">The exportParameters for the export.</param>
		/// <param name="mediaChannels">The media channels for the export.</param>
		public void StartPeriodicPictureExport(PictureExportParameter exportParams, long[] mediaChannels)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				List<MediaChannelDescriptor> channels = MediaChannels_FindAll(item => Array.Exists(mediaChannels, channel => channel == item.MediaChannelID));
				dbInterface.StartPeriodicExport(channels, exportParams);
			}
		}

		/// <summary>
		/// Exports the pictures of an event.
		/// </summary>
		public void GetEventPictures(PictureExportParameter exportParams)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				// Channels are chosen by the IDs listed in the event data, so
				// exportParams.EventData and its channel list must not be null.
				List<MediaChannelDescriptor> channels = MediaChannels_FindAll(item => exportParams.EventData.EventMediaChannels.Contains(item.MediaChannelID));
				dbInterface.GetEventPictures(channels, exportParams);
			}
		}

		/// <summary>
		/// Get one media channel from the live stream.
		/// Before: Set the time interval in the startExportWithTimeIntervall in the export parameters
		/// The path and the format of the exported images are specified by the ExportParams.
		/// </summary>
		/// <param name="exportParams">The exportParameters for the export.</param>
		/// <param name="mediaChannel">The media channel for the export.</param>
		public void PeekLivePicture(PictureExportParameter exportParams, long mediaChannel)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				// A channel that is not found is only logged. The message does not include the
				// requested ID, because the format string has no placeholder for it.
				MediaChannelDescriptor channel = MediaChannels_Find(item => item.MediaChannelID == mediaChannel);
				if (channel == null)
				{
					IMEXDebug.WriteLine(string.Format("Mediachannel not found. Use the GlobalID of the mediachannel for livestream export.", mediaChannel), ImexDebugLevel.High, ImexDebugCategory.Warning);
					return;
				}
				dbInterface.PeekLivePicture(channel, exportParams);
			}
		}

		/// <summary>
		/// Set a message handler for the HandlePicture events.
		/// Exported pictures, errors and the information which export format is used will return.
		/// </summary>
		/// <param name="eventHandler">The handler to pass the HandlePictureEventArgs to.</param>
		public void SetHandlePictureCallback(EventHandler<HandlePictureEventArgs> eventHandler)
		{
			DataBaseInterface dbInterface = DBInterface;
			// With no active database interface the handler is silently not registered.
			if (dbInterface != null)
			{
				dbInterface.HandlePictureEvent += eventHandler;
			}
		}

		/// <summary>
		/// Set the text format parameters of the database interface.
		/// </summary>
		/// <param name="settings">The new settings to apply.</param>
		public void SetTextFormatParameter(ImexService_GeneralSettings settings)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				dbInterface.SetTextFormatParameters(settings);
			}
		}

		#endregion

		#region GeViSoft functions

		/// <summary>
		/// Get's the media channels which belong to an event.
		/// DataSource 1: ConfiguredEvents Table.
		/// DataSource 2: EventData Table. (Fallback value because of a bug in some GeViSoft veriosn); Returns null if feature is not supported (GeViScope)
		/// </summary>
		/// <param name="eventID">The event ID of the event where you need the media channels from</param>
		/// <param name="retryIfFailed">Retry to get the media channels if the first attempt failed.</param>
		/// <returns>The Media Channels, null if no channels found or an error occured! </returns>
		public async System.Threading.Tasks.Task<System.Collections.ArrayList> GetMediaChannelsForEvent(long eventID, bool retryIfFailed = true)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				bool tryAgainTransaction = false;
				try
				{
					return dbInterface.GetMediaChannelsForEventID(eventID);
				}
				catch (InvalidValueException)
				{
					tryAgainTransaction = true;
				}
				catch (Exception) { }
				// The retry happens at most once, after a 500 ms pause. The recursive call passes
				// false, so a second failure returns null instead of looping.
				if (tryAgainTransaction && retryIfFailed)
				{
					await System.Threading.Tasks.Task.Delay(500);
					return await GetMediaChannelsForEvent(eventID, false);
				}
			}
			return null;
		}

		/// <summary>
		/// Retrieve the event type ID for an event which is already configured in GeViSoft or GeViScope.
		/// Note: Make sure that the configured event times and the settings from the GetEventPictures are correct (date time grid alignment: OnEvent)
		/// </summary>
		/// <param name="eventID">The event where you want to know the event type ID from. Mostly this is the EventInt32_C in the event data structure.</param>
		/// <returns>The value which was found in the database. If no event type was found 0.</returns>
		public long GetEventTypeIDForEventID(long eventID)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				return dbInterface.GetEventTypeIDForEventID(eventID);
			}
			else
			{
				// A missing database interface gives the same 0 as "no event type found".
				return 0;
			}
		}

		/// <summary>
		/// Gets the event data which belongs to a certain eventName from the eventID.
		/// </summary>
		/// <param name="eventID">The event ID</param>
		/// <param name="eventName">The event data variable (e.g. EventString, EventInt32_B)</param>
		/// <returns>A collection of the following properties: ID, Function, Action (and the corresponding value for this function).
		/// Value: The event data extracted via the GeViSoft DB
		/// Name: The name of the event data variable which was searched.
		/// Type: The type of the event data (e.g. string, int, time, ...)</returns>
		public ImexEventData GetEventDataForEventID(long eventID, string eventName)
		{
			DataBaseInterface dbInterface = DBInterface;
			if (dbInterface != null)
			{
				return dbInterface.GetAdditionalEventDataForEventID(eventID, eventName);
			}
			else
			{
				return null;
			}
		}

		#endregion

	}
}
