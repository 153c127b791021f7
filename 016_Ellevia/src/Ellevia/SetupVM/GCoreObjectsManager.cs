using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ellevia.SetupVM
{
  /// <summary>
  /// This class handles all the <see cref="GCoreObjects" /> references. So it's simple a manager class for <see cref="GCoreObjects" /> objects.
  /// Helper functions are also implemented to handle the wrappers of the gcore.
  /// </summary>
  public sealed class GCoreObjectsManager : NotifyPropertyChangedBaseUndoRedo, IGCoreObjectsManager, IExtendedGCoreObjectsManager
  {
    /// <summary>
    /// One entry per alias. Entries are only added by SelectedGCoreObjectChanging,
    /// UpdateGCoreObject and SetGCoreServerObject, and each looks the alias up first, so an alias
    /// never appears twice. Aliases are compared with ==, so the match is ordinal and
    /// case-sensitive.
    /// </summary>
    private  ObservableCollection<GCoreObjects> _gcoreObjectList;
    /// <summary>
    /// Null until a selection is made. Every method with an optional alias reads this entry when
    /// the alias is null or empty, and returns its fallback value when this is null.
    /// </summary>
    private  GCoreObjects _selectedGCoreObject;

    /// <summary>
    /// Initializes a new instance of the <see cref="GCoreObjectsManager"/> class.
    /// </summary>
    public  GCoreObjectsManager(): base()
    {
      _gcoreObjectList = new ObservableCollection<GCoreObjects>();
    }

    /// <summary>
    /// Gets or sets the selected g core object.
    /// </summary>
    /// <value>
    /// The selected gCore object.
    /// </value>
    public GCoreObjects SelectedGCoreObject
    {
      get { return _selectedGCoreObject; }
      set
      {
        // The field is stored before notifying, so handlers of both notifications already read the
        // new selection. Both notifications fire on every assignment, including re-assigning the
        // same object or null.
        _selectedGCoreObject = value;
        ExecuteNotifyChanged("SelectedGCoreObject");
		    RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionChanged);
      }
    }

    /// <summary>
    /// Raises the connection change event.
    /// </summary>
    /// <param name="type">The <see cref="ConnectionChangeType"/> that was called.</param>
    public void RaiseConnectionChangeEvent(ConnectionChangeType type)
    {
      // The delegate is read once into a local, so an unsubscribe on another thread between the
      // check and the call cannot leave a null delegate. Handlers receive
      // ConnectionChangeEventArgs typed as EventArgs and must cast to read the change type.
      EventHandler handler = InternalConnectionChangeEvent;
      handler?.Invoke(this, new ConnectionChangeEventArgs(type));
    }

    /// <summary>
    /// Raises the configuration control change event.
    /// </summary>
    /// <param name="type">The <see cref="ConfigControlType"/> that was called.</param>
    public void RaiseConfigControlChangeEvent(ConfigControlType type)
    {
      // Handlers must cast the EventArgs to ConfigControlChangeEventArgs to read the control type.
      EventHandler handler = InternalConfigControlChangeEvent;
      handler?.Invoke(this, new ConfigControlChangeEventArgs(type));
    }

    /// <summary>
    /// Raises the system settings changed event.
    /// </summary>
    public void RaiseSystemSettingsChangedEvent()
    {
      EventHandler handler = InternalSystemSettingsChangedEvent;
      handler?.Invoke(this, new EventArgs());
    }

    /// <summary>
    /// Selecteds the g core object changing.
    /// </summary>
    public void SelectedGCoreObjectChanging(ConnectionHandler.ConnectionObject connection)
    {
      // Find-or-create. The entry is added to the list before it is selected, so after this call
      // the selection is always a list member.
      GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connection.Alias);
      if (selectedGCore == null)
      {
        selectedGCore = new GCoreObjects(connection);
        _gcoreObjectList.Add(selectedGCore);
      }

      SelectedGCoreObject = selectedGCore;
    }

    /// <summary>
    /// Updates the g core object.
    /// </summary>
    /// <param name="connection"></param>
    /// <param name="setupRegistry"></param>
    /// <param name="hardwareRegistry"></param>
    /// <param name="streamingRegistry"></param>
    public void UpdateGCoreObject(ConnectionHandler.ConnectionObject connection, IntPtr setupRegistry, IntPtr hardwareRegistry, IntPtr streamingRegistry)
    {
      GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connection.Alias);
      if (selectedGCore == null)
      {
        selectedGCore = new GCoreObjects(connection);
        _gcoreObjectList.Add(selectedGCore);
      }

      // The host name and all three registries are overwritten on every call, for new and existing
      // entries alike.
      selectedGCore.Hostname = connection.Address;
      selectedGCore.SetSetupRegistryWrapper(setupRegistry);
      selectedGCore.SetHardwareRegistryWrapper(hardwareRegistry);
      selectedGCore.SetStreamRegistryWrapper(streamingRegistry);
    }

    /// <summary>
    /// Sets the g core server object.
    /// </summary>
    /// <param name="connection">The connection.</param>
    public void SetGCoreServerObject(ConnectionHandler.ConnectionObject connection)
    {
      GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connection.Alias);

      if (selectedGCore == null)
      {
        selectedGCore = new GCoreObjects(connection);

        _gcoreObjectList.Add(selectedGCore);
      }

      // Runs for a newly created entry too, after its constructor has already received the same
      // connection.
      selectedGCore.UpdateConnection(connection);
    }

    /// <summary>
    /// Globals the setup changes.
    /// </summary>
    /// <returns>True if any connected GCore in the list has its SetupChanged flag set.</returns>
    public bool GlobalSetupChanges()
    {
      // Disconnected servers are ignored here even with pending changes, whereas
      // GetServerListWithPendingChanges includes them.
      return _gcoreObjectList.Any(gcore=>gcore.IsConnected && gcore.SetupChanged);
    }

    /// <summary>
    /// Sets the displayed VCL form controlID.
    /// </summary>
    /// <param name="formID">One of the values of <see cref="ConfigControlType"/></param>
    /// <param name="connection"></param>
    public void SetDisplayedVCLForm(ConfigControlType formID, ConnectionHandler.ConnectionObject connection = null)
    {
      // A null connection targets the current selection; without a selection nothing is set and no
      // event is raised. The event carries only the form ID, not the server it was set on.
      if (connection == null)
      {
        if (SelectedGCoreObject != null)
        {
          SelectedGCoreObject.DisplayedForm = formID;
          RaiseConfigControlChangeEvent(formID);
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connection.Alias);

        if (selectedGCore != null)
        {
          selectedGCore.DisplayedForm = formID;
          RaiseConfigControlChangeEvent(formID);
        }
      }
    }

    /// <summary>
    /// Sets the registry.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="registry">The registry.</param>
    /// <param name="regType">Type of the registry.</param>
    public void SetRegistry(ConnectionHandler.ConnectionObject connection, IntPtr registry, RegistryType regType)
    {
      var selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connection.Alias);
      if (selectedGCore == null)
      {
        return;
      }
      // Only the three registry types below are handled; any other value leaves the entry
      // unchanged.
      switch (regType)
      {
        case RegistryType.rtSetup:
          selectedGCore.SetSetupRegistryWrapper(registry);
          break;
        case RegistryType.rtHardware:
          selectedGCore.SetHardwareRegistryWrapper(registry);
          break;
        case RegistryType.rtStreaming:
          selectedGCore.SetStreamRegistryWrapper(registry);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Sets the setup registry.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="setupRegistry">The setup registry.</param>
    public void SetSetupRegistry(ConnectionHandler.ConnectionObject connection, IntPtr setupRegistry)
    {
      SetRegistry(connection, setupRegistry, RegistryType.rtSetup);
    }

    /// <summary>
    /// Sets the hardware registry.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="hardwareRegistry">The hardware registry.</param>
    public void SetHardwareRegistry(ConnectionHandler.ConnectionObject connection, IntPtr hardwareRegistry)
    {
      SetRegistry(connection, hardwareRegistry, RegistryType.rtHardware);
    }

    /// <summary>
    /// Sets the streaming registry.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="streamingRegistry">The streaming registry.</param>
    public void SetStreamingRegistry(ConnectionHandler.ConnectionObject connection, IntPtr streamingRegistry)
    {
      SetRegistry(connection, streamingRegistry, RegistryType.rtStreaming);
    }

    /// <summary>
    /// Gets the displayed VCL form.
    /// </summary>
    /// <param name="connectionAlias">The connection alias.</param>
    /// <returns></returns>
    public ConfigControlType GetDisplayedVCLForm(string connectionAlias = null)
    {
      // Pattern shared by the alias-based methods below: a null or empty alias means the selected
      // entry. An alias with no entry, or no selection, gives the fallback at the end of the
      // method.
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.DisplayedForm;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.DisplayedForm;
        }
      }

      // Fallback when no entry is found, so callers receive a value instead of an exception.
      return ConfigControlType.cctDefault;
    }

    /// <summary>
    /// Gets the g core setup registry.
    /// </summary>
    /// <returns></returns>
    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry GetSetupRegistry(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.GetSetupRegistryWrapper();
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.GetSetupRegistryWrapper();
        }
      }
      return null;
    }

    /// <summary>
    /// Gets the g core streaming registry.
    /// </summary>
    /// <returns></returns>
    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry GetStreamingRegistry(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.GetStreamRegistryWrapper();
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.GetStreamRegistryWrapper();
        }
      }
      return null;
    }

    /// <summary>
    /// Gets the g core hardware registry.
    /// </summary>
    /// <returns></returns>
    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry GetHardwareRegistry(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.GetHardwareRegistryWrapper();
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.GetHardwareRegistryWrapper();
        }
      }
      return null;
    }

    /// <summary>
    /// Gets the g core server foreign pointer.
    /// </summary>
    /// <returns>Foreign pointer to the <see cref="ALVEZO::Clients::DBI::TGServer"/>.</returns>
    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer GetElleviaServer(string connectionAlias = null)
    {
      // Returns the same wrapper as GetServerWrapper for the same alias.
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.GetServerWrapper();
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.GetServerWrapper();
        }
      }
      return null;
    }

    /// <summary>
    /// Determines whether [is g core object connected].
    /// </summary>
    /// <returns></returns>
    public bool IsGCoreObjectConnected(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.IsConnected;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.IsConnected;
        }
      }
      return false;
    }

    /// <summary>
    /// Gets the type of the connection.
    /// </summary>
    /// <returns></returns>
    public DBIConnectionType GetConnectionType(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.ConnectionType;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.ConnectionType;
        }
      }
      // Zero value of the enum, returned when no entry is found.
      return (DBIConnectionType)0;
    }

    /// <summary>
    /// Gets the server operation mode.
    /// </summary>
    /// <returns></returns>
    public ServerOpMode GetServerOperationMode(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.ServerOperationMode;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.ServerOperationMode;
        }
      }
      // Zero value of the enum, returned when no entry is found.
      return (ServerOpMode)0;
    }

    /// <summary>
    /// Checks the user rights.
    /// </summary>
    /// <param name="userRight">The user right.</param>
    /// <returns></returns>
    public bool CheckUserRights(ALVEZO.Ellevia.Wrapper.DBI.ElleviaUserRights userRight, string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          // HasFlag is true only if every bit of userRight is set, so a combined value demands all
          // of its rights. A zero userRight is true for any existing entry, while with no entry
          // the result is false.
          return (SelectedGCoreObject.UserRights).HasFlag(userRight);
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.UserRights.HasFlag(userRight);
        }
      }
      return false;
    }

    /// <summary>
    /// Gets the server foreign pointer.
    /// </summary>
    /// <returns></returns>
    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer GetServerWrapper(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.GetServerWrapper();
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.GetServerWrapper();
        }
      }
      return null;
    }

    /// <summary>
    /// Gets the g core server address.
    /// </summary>
    /// <returns></returns>
    public string GetServerAddress(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.Hostname;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.Hostname;
        }
      }
      // Empty string rather than null when no entry is found.
      return String.Empty;
    }

    /// <summary>
    /// Sets the setup changed.
    /// </summary>
    /// <param name="changed">if set to <c>true</c> [changed].</param>
    /// <param name="connectionAlias"></param>
    public void SetSetupChanged(bool changed, string connectionAlias = null)
    {
      // With no matching entry the value is not stored anywhere and no error is raised.
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          SelectedGCoreObject.SetupChanged = changed;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          selectedGCore.SetupChanged = changed;
        }
      }
    }

    /// <summary>
    /// Determines whether [is setup changed].
    /// </summary>
    /// <returns></returns>
    public bool IsSetupChanged(string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          return SelectedGCoreObject.SetupChanged;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          return selectedGCore.SetupChanged;
        }
      }
      return false;
    }

    /// <summary>
    /// Sets the CUA managed.
    /// </summary>
    /// <param name="managed">if set to <c>true</c> [managed].</param>
    public void SetCUAManaged(bool managed, string connectionAlias = null)
    {
      if (String.IsNullOrEmpty(connectionAlias))
      {
        if (SelectedGCoreObject != null)
        {
          SelectedGCoreObject.IsCUAManaged = managed;
        }
      }
      else
      {
        GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

        if (selectedGCore != null)
        {
          selectedGCore.IsCUAManaged = managed;
        }
      }
    }

    /// <summary>
    /// Determines whether [is g core object selected].
    /// </summary>
    /// <param name="connectionAlias">The connection alias.</param>
    /// <returns></returns>
    public bool IsGCoreObjectSelected(string connectionAlias)
    {
      // The alias is matched literally here, null included, with no fallback to the selection. A
      // selection that is not in the list never counts as selected.
      GCoreObjects selectedGCore = _gcoreObjectList.FirstOrDefault(obj => obj.Alias == connectionAlias);

      return selectedGCore != null && selectedGCore == SelectedGCoreObject;
    }

    /// <summary>
    /// Gets the server list with pending changes.
    /// </summary>
    /// <returns></returns>
    public List<GCoreObjects> GetServerListWithPendingChanges()
    {
        // Includes disconnected servers, unlike GlobalSetupChanges. ToList returns a snapshot, so
        // later changes to the manager's list do not affect it.
        var list = _gcoreObjectList.Where(x => x.SetupChanged == true);

      return list.ToList();
    }

    /// <summary>
    /// Gets the list with connected gCore servers.
    /// </summary>
    /// <returns></returns>
    public List<GCoreObjects> GetConnectedServerList()
    {
      // Snapshot of the entries that are connected at the time of the call.
      var list = _gcoreObjectList.Where(x => x.IsConnected == true);

      return list.ToList();
    }

    /// <summary>
    /// Gets the specific server.
    /// </summary>
    /// <param name="alias">The alias.</param>
    /// <returns></returns>
    public GCoreObjects GetSpecificServer(string alias)
    {
      return null;
    }

    /// <summary>
    /// Occurs when a connection was changed.
    /// </summary>
    private event EventHandler InternalConnectionChangeEvent;

    /// <summary>
    /// Occurs when [connection change event].
    /// </summary>
    event EventHandler IGCoreObjectsManager.ConnectionChangeEvent
    {
      // Subscription is possible only through the interface, and adds and removes go through the
      // locked helpers.
      add { AddConnectionChangeEvent(value); }
      remove { RemoveConnectionChangeEvent(value); }
    }

    /// <summary>
    /// One lock serialises add and remove for all three events. Raising does not take the lock and
    /// relies on the local delegate copy instead.
    /// </summary>
    private readonly object objectLock = new object();

    /// <summary>
    /// The pages' shared lock, taken while a page reloads from the registry.
    /// </summary>
    public object Lock { get; } = new object();

    /// <summary>
    /// Adds the connection change event.
    /// </summary>
    /// <param name="connectionChangeEvent">The connection change event.</param>
    protected void AddConnectionChangeEvent(EventHandler connectionChangeEvent)
    {
      lock (objectLock)
      {
        InternalConnectionChangeEvent += connectionChangeEvent;
      }
    }

    /// <summary>
    /// Removes the connection change event.
    /// </summary>
    /// <param name="connectionChangeEvent">The connection change event.</param>
    protected void RemoveConnectionChangeEvent(EventHandler connectionChangeEvent)
    {
      lock (objectLock)
      {
        InternalConnectionChangeEvent -= connectionChangeEvent;
      }
    }

    
    /// <summary>
    /// Occurs when a configuration control was changed.
    /// </summary>
    private event EventHandler InternalConfigControlChangeEvent;

    /// <summary>
    /// Occurs when [configuration control change event].
    /// </summary>
    event EventHandler IGCoreObjectsManager.ConfigControlChangeEvent
    {
      add { AddConfigControlChangeEvent(value); }
      remove { RemoveConfigControlChangeEvent(value); }
    }

    /// <summary>
    /// Adds the configuration control change event.
    /// </summary>
    /// <param name="configControlChangeEvent">The configuration control change event.</param>
    protected void AddConfigControlChangeEvent(EventHandler configControlChangeEvent)
    {
      lock (objectLock)
      {
        InternalConfigControlChangeEvent += configControlChangeEvent;
      }
    }

    /// <summary>
    /// Removes the configuration control change event.
    /// </summary>
    /// <param name="configControlChangeEvent">The configuration control change event.</param>
    protected void RemoveConfigControlChangeEvent(EventHandler configControlChangeEvent)
    {
      lock (objectLock)
      {
        InternalConfigControlChangeEvent -= configControlChangeEvent;
      }
    }

    
    /// <summary>
    /// Occurs when [system settings change event].
    /// </summary>
    private event EventHandler InternalSystemSettingsChangedEvent;

    /// <summary>
    /// Occurs when [system settings change event].
    /// </summary>
    event EventHandler IGCoreObjectsManager.SystemSettingsChangedEvent
    {
      add { AddSystemSettingsChangeEvent(value); }
      remove { RemoveSystemSettingsChangeEvent(value); }
    }

    /// <summary>
    /// Adds the system settings change event.
    /// </summary>
    /// <param name="systemSettingsChangeEvent">The system settings change event.</param>
    protected void AddSystemSettingsChangeEvent(EventHandler systemSettingsChangeEvent)
    {
      lock (objectLock)
      {
        InternalSystemSettingsChangedEvent += systemSettingsChangeEvent;
      }
    }

    /// <summary>
    /// Removes the system settings change event.
    /// </summary>
    /// <param name="systemSettingsChangeEvent">The system settings change event.</param>
    protected void RemoveSystemSettingsChangeEvent(EventHandler systemSettingsChangeEvent)
    {
      lock (objectLock)
      {
        InternalSystemSettingsChangedEvent -= systemSettingsChangeEvent;
      }
    }

    
    

    /// <summary>
    /// Clears the list of g core objects.
    /// </summary>
    public void ClearGCoreObjectsList()
    {
      // The selection is left as it is. Alias-less calls still reach the old entry, while alias
      // lookups and IsGCoreObjectSelected no longer find it.
      _gcoreObjectList.Clear();
    }
  }
}
