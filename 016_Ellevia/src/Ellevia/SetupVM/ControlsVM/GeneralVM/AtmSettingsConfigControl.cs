/*
 * Backs a WPF setup view for configuring ATM machines behind a plugin. It turns the plugin link on
 * or off, lists the configured machines, adds and deletes them, and writes edits back through an
 * ElleviaAtmInterfaceConfiguration built from the manager's setup registry, hardware registry and
 * server. The manager arrives through SetManagerObject, and its connection, system settings and
 * config form events call ReadSettingsAtmPlugin. That method creates the interface if needed,
 * reads the plugin info, rebuilds AtmList and selects its first entry. Each AtmSettings in the
 * list gets UpdateAtmSettings and UpdateAvailablePorts as callbacks, so edits made in the view go
 * straight to the interface, and each successful write marks the setup as changed on the manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Helper;
using AtmSettingsEnumeration = Ellevia.SetupVM.Helper.AtmSettingsEnumeration;

using GLibNET.WPF;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml.XPath;
using ALVEZO.Ellevia.Wrapper.DBI;


namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    /// <summary>
    /// View model the manager hands itself to through IGcoreObjectsHandler. The registry methods
    /// below need both gCoreManager and atmInterface, and they return Error or do nothing until
    /// both are set.
    /// </summary>
    public class AtmSettingsConfigControl : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        /// <summary>
        /// Default host and port given to every machine created through the add command.
        /// </summary>
        internal const String DEFAULT_IP_HOST = "localhost";
        internal const String DEFAULT_IP_PORT = "10000";
        /// <summary>
        /// Serial ports are shown as this prefix followed by the number, so port 3 becomes "COM3".
        /// Parsing strips the same number of leading characters.
        /// </summary>
        internal const String SERIAL_PORT_NAME = "COM";
        /// <summary>
        /// Port number sent to the interface when a machine has no serial port. When it is read
        /// back, it becomes an empty port selection.
        /// </summary>
        internal const int UNUSED_COM_PORT = -1;

        /// <summary>
        /// Created by InitializeAtmInterface and set back to null on connection changes, so the
        /// next read builds one against the new connection.
        /// </summary>
        private ElleviaAtmInterfaceConfiguration atmInterface = null;
        /// <summary>
        /// Backing field. ReadSettingsAtmPlugin writes it directly, so loading the state never
        /// calls EnableAtmPlugin or DisableAtmPlugin through the setter.
        /// </summary>
        private bool atmLinkEnable = false;
        private String pluginName;
        private Guid pluginId;
        private ObservableCollection<AtmSettings> atmList = new ObservableCollection<AtmSettings>();
        private AtmSettings selectedAtm;
        private RelayCommand onAddNewAtmCommand;
        private RelayCommand onDeleteAtmCommand;
        private bool globalChanging = false;

        #region IGcoreObjectsHandler

        private IGCoreObjectsManager gCoreManager;
        private GSetConfigurationObject gcoreResources;

        #endregion

        /// <summary>
        /// Passes null to the base and gives the instance its own undo/redo list. Any exception
        /// thrown during this setup is caught and ignored.
        /// </summary>
        public AtmSettingsConfigControl():base(null)
        {
            try
            {
                this.SetNewUndoRedoList(new UndoRedoCommandList());
                System.ComponentModel.DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());
            }
            catch (Exception)
            {                
            }
        }

        public ObservableCollection<AtmSettings> AtmList
        {
            get {return atmList;}
        }

        public bool AtmLinkEnable
        {
            get
            {
                return atmLinkEnable;
            }
            // Turning the link on enables the plugin, stores the returned id and type name, and
            // reloads the machines. Turning it off disables the plugin by the current PluginId. If
            // the manager or interface is missing, the setter does nothing. If the call fails, the
            // field keeps its old value and no change is raised.
            set
            {
                ElleviaRegistryMacroResult res = ElleviaRegistryMacroResult.Error;
                if (gCoreManager != null && atmInterface != null)
                {
                    if (value == true)
                    {
                        Guid guid = Guid.Empty;
                        String typeName;
                        res = atmInterface.EnableAtmPlugin(out guid, out typeName);
                        if (res == ElleviaRegistryMacroResult.Ok)
                        {
                            PluginId = guid;
                            PluginName = typeName;
                            ReadSettingsAtmPlugin();
                        }
                    }
                    else
                    {
                        res = atmInterface.DisableAtmPlugin(this.PluginId);
                    }
                    // Only a successful enable or disable changes the stored flag and marks the
                    // setup changed.
                    if (res != ElleviaRegistryMacroResult.Ok)
                        return;
                    this.atmLinkEnable = value;
                    gCoreManager.SetSetupChanged(true, null);
                    this.ExecuteNotifyChanged("AtmLinkEnable", null);
                    // AtmLinkVisible is derived from AtmLinkEnable, so it has to be notified as
                    // well.
                    this.ExecuteNotifyChanged("AtmLinkVisible", null);
                }
            }
        }

        public System.Windows.Visibility AtmLinkVisible
        {
            get
            {
                if (!this.AtmLinkEnable)
                    return System.Windows.Visibility.Collapsed;
                else
                    return System.Windows.Visibility.Visible;
            }
        }

        public string PluginName
        {
            get { return pluginName; }
            set
            {
                pluginName = value;
                this.ExecuteNotifyChanged("PluginName", null);
            }
        }

        public Guid PluginId
        {
            get { return pluginId; }
            set
            {
                pluginId = value;
                this.ExecuteNotifyChanged("PluginId", null);
            }
        }

        public AtmSettings SelectedAtm
        {
            get { return selectedAtm; }
            set
            {
                // The old selection's IsSelectedInList flag is cleared before it is replaced, so
                // at most one machine is marked. Setting null clears the mark and refreshes no
                // ports.
                if (!object.ReferenceEquals(selectedAtm, value))
                {
                    if (selectedAtm != null)
                        selectedAtm.IsSelectedInList = false;
                    selectedAtm = value;
                    if (selectedAtm != null)
                    {
                        selectedAtm.IsSelectedInList = true;
                        // Refreshes the port choices of the newly selected machine before the view
                        // shows them.
                        UpdateAvailablePorts(selectedAtm);
                    }
                    this.ExecuteNotifyChanged("SelectedAtm", null);
                }
            }
        }

        public RelayCommand OnAddNewAtmCommand
        {
            get
            {
                if (onAddNewAtmCommand == null)
                {
                    // Created once on first access. Its can-execute check always returns true.
                    onAddNewAtmCommand = new RelayCommand(param => this.OnAddNewAtmExecute(param), param => this.OnAddNewAtmPossible());
                }
                return onAddNewAtmCommand;
            }

            set
            {
                onAddNewAtmCommand = value;
            }
        }

        private void OnAddNewAtmExecute(object param)
        {

            // A new machine starts with an empty node id, a generated unique name, 9600 baud, 8
            // data bits, no parity, no handshakes and the default IP host and port. ConnectionKind
            // is not set here.
            AtmSettings atm = new AtmSettings
            {
                AtmRegNodeID = Guid.Empty,
                AtmName = AutoGenerateUniqueName(),
                SerialPortAvailabilityDescription = String.Empty,
                VNActive = true,
                SerPortNumberSelected = string.Empty,
                BaudRate = AtmSettingsEnumeration.BaudRateType.Value9600,
                DataBit = AtmSettingsEnumeration.DataBitType.Value8,
                Parity = AtmSettingsEnumeration.ParityType.None,
                StopBits = AtmSettingsEnumeration.StopBitsType.Value0,
                AtmKind = AtmSettingsEnumeration.AtmKindType.Value0,
                StatusAnswer = AtmSettingsEnumeration.StatusAnswerType.Value0,
                HWHandshake = false,
                SWHandshake = false,
                IgnoreChecksum = false,
                IPHost = DEFAULT_IP_HOST,
                IPPort = DEFAULT_IP_PORT,
                IsSelectedInList = false
            };
            
            // Ports are resolved first. With an empty node id this asks for the plugin's free
            // ports. If the machine is serial and no ports are free, it is switched to IP so that
            // creation does not fail on a missing port. If the port lookup fails, nothing is
            // created.
            if(UpdateAvailablePorts(atm) != ElleviaRegistryMacroResult.Ok)
                return;
            // Callbacks are wired and the machine is added and selected only after the registry
            // node is created, which fills AtmRegNodeID. A failed create therefore leaves the list
            // unchanged.
            if(CreateAtmSettings(atm) == ElleviaRegistryMacroResult.Ok)
            {
                atm.UpdateCallback = UpdateAtmSettings;
                atm.UpdateAvailablePortsCallback = UpdateAvailablePorts;
                AtmList.Add(atm);
                SelectedAtm = atm;
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                if (onDeleteAtmCommand == null)
                {
                    onDeleteAtmCommand = new RelayCommand(param => this.OnDeleteAtmExecute(param), param => this.DeleteAtmPossible());
                }
                return onDeleteAtmCommand;
            }

            set
            {
                onDeleteAtmCommand = value;
            }
        }

        /// <summary>
        /// The parameter may be this view model, meaning its current selection, or an AtmSettings.
        /// Anything else, or a missing manager or interface, does nothing.
        /// </summary>
        private void OnDeleteAtmExecute(object param)
        {
            AtmSettings atm = null;
            if (param is AtmSettingsConfigControl)
                atm = (param as AtmSettingsConfigControl).SelectedAtm;
            else if (param is AtmSettings)
                atm = param as AtmSettings;
            if (gCoreManager != null && atmInterface != null && atm != null)
            {
                if (atmInterface.DeleteAtmSettings(atm.AtmRegNodeID) == ElleviaRegistryMacroResult.Ok)
                {
                    gCoreManager.SetSetupChanged(true, null);
                    // When the deleted machine is the selected one, the selection moves before
                    // removal: to the previous entry if there is one, otherwise to the next,
                    // otherwise to null. Example: deleting index 0 of three entries selects index
                    // 1, and deleting the only entry selects null.
                    if (object.ReferenceEquals(atm, SelectedAtm))
                    {
                        int index = AtmList.IndexOf(atm);
                        if (index > 0)
                            SelectedAtm = AtmList.ElementAt(index - 1);
                        else if (index < AtmList.Count - 1)
                            SelectedAtm = AtmList.ElementAt(index + 1);
                        else
                            SelectedAtm = null;
                        AtmList.Remove(atm);
                    }
                    else
                    {
                        // After another machine is removed, the selected machine's port list is
                        // refreshed, so it reflects the list without the deleted machine.
                        AtmList.Remove(atm);                       
                        if (SelectedAtm != null)
                            UpdateAvailablePorts(SelectedAtm);
                    }
                }else
                    System.Windows.MessageBox.Show("Error deleting ATM!");
            }
        }

        /// <summary>
        /// Always allows deletion. OnDeleteAtmExecute does its own null and state checks.
        /// </summary>
        private bool DeleteAtmPossible()
        {
            return true;
        }

        /// <summary>
        /// Always allows adding. OnAddNewAtmExecute aborts on its own if ports or creation fail.
        /// </summary>
        private bool OnAddNewAtmPossible()
        {
            return true;
        }


        #region IGCoreObjectsHandler

        /// <summary>
        /// Stores the manager, subscribes to its connection, config control and system settings
        /// events, and builds GCoreResources from it. The ATM interface itself is created later, by
        /// the first ReadSettingsAtmPlugin.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += new EventHandler(OnConnectionChangeEvent);
            gCoreManager.ConfigControlChangeEvent += new EventHandler(OnConfigControlChangeEvent);

            // Registry
            gCoreManager.SystemSettingsChangedEvent += new EventHandler(OnSystemSettingsChangeEvent);
            
            // General
            GCoreResources = new GSetConfigurationObject(manager);        
        }

        public UndoRedoCommandList UndoRedoCommandList { get; set; }

        public GSetConfigurationObject GCoreResources
        {
            get { return gcoreResources; }
            set
            {
                gcoreResources = value;
                this.ExecuteNotifyChanged("GCoreResources", null);
            }
        }

        /// <summary>
        /// Both connection notifications drop the current interface, so ReadSettingsAtmPlugin
        /// rebuilds it against the registries of the newly selected connection. Other notification
        /// types are ignored.
        /// </summary>
        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            ConnectionChangeEventArgs ccEvArgs = e as ConnectionChangeEventArgs;
            switch (ccEvArgs.NotificationType)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    atmInterface = null;
                    this.ReadSettingsAtmPlugin();
                    this.ExecuteNotifyChanged("GCoreResources", null);
                    break;
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    atmInterface = null;
                    this.ReadSettingsAtmPlugin();
                    this.ExecuteNotifyChanged("GCoreResources", null);
                    break;
            }
        }

        /// <summary>
        /// Rereads the plugin and machine list using the interface that already exists.
        /// </summary>
        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            this.ReadSettingsAtmPlugin();
        }

        /// <summary>
        /// Only the ATM config form notification causes a reread. All other control types are
        /// ignored.
        /// </summary>
        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            ConfigControlChangeEventArgs ccEvArgs = e as ConfigControlChangeEventArgs;
            switch (ccEvArgs.ControlType)
            {
                case ConfigControlType.cctATMWPFConfigForm:
                    this.ReadSettingsAtmPlugin();
                    this.ExecuteNotifyChanged("GCoreResources", null);
                    break;

                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Builds the interface once, and only when the manager, its setup registry, hardware
        /// registry and server, and GCoreResources are all available. Returns whether an interface
        /// now exists. If one already exists, it returns true without checking the manager again.
        /// </summary>
        public bool InitializeAtmInterface()
        {
            if (atmInterface == null && gCoreManager != null &&
                gCoreManager.GetSetupRegistry(null) != null && gCoreManager.GetHardwareRegistry(null) != null && gCoreManager.GetElleviaServer(null) != null &&
                GCoreResources != null)
            {
                atmInterface = new ElleviaAtmInterfaceConfiguration(gCoreManager.GetSetupRegistry(null), gCoreManager.GetHardwareRegistry(null), gCoreManager.GetElleviaServer(null), GCoreResources);
            }

            return atmInterface != null;
        }

        /// <summary>
        /// Returns Error without changing any state if no interface can be made. If the plugin info
        /// reads Ok, the link is marked on, the id and name are stored and the list is rebuilt. The
        /// first machine is selected only if the whole list read Ok. If the plugin info call fails,
        /// the link is marked off. Either way both link properties are notified.
        /// </summary>
        public ElleviaRegistryMacroResult ReadSettingsAtmPlugin()
        {
            ElleviaRegistryMacroResult res = ElleviaRegistryMacroResult.Error;
            if (!InitializeAtmInterface())
                return res;

            Guid guid;
            String typeName;

            res = atmInterface.GetAtmPluginInfo(out guid, out typeName);
            if (res == ElleviaRegistryMacroResult.Ok)
            {
                this.atmLinkEnable = true;
                PluginId = guid; 
                PluginName = typeName;
                res = ReadAtmListSettings();
                if(res == ElleviaRegistryMacroResult.Ok)
                    SelectedAtm = atmList.FirstOrDefault();
            }
            else
                this.atmLinkEnable = false;
            this.ExecuteNotifyChanged("AtmLinkEnable", null);
            this.ExecuteNotifyChanged("AtmLinkVisible", null);

            return res;
        }

        /// <summary>
        /// Clears atmList and refills it from the node ids the interface returns. On a failed call
        /// it returns that result at once, and the machines read so far stay in the list. If an
        /// exception is caught, the result is that of the last completed call.
        /// </summary>
        public ElleviaRegistryMacroResult ReadAtmListSettings()
        {
            globalChanging = true;
            ElleviaRegistryMacroResult res = ElleviaRegistryMacroResult.Error;

            if (gCoreManager != null && atmInterface != null)
            {
                try
                {
                    List<Guid> atmNodeIdList = new List<Guid>();
                    // The list is cleared before GetAtmList is called, so a failed list read
                    // leaves it empty.
                    atmList.Clear();
                    res = atmInterface.GetAtmList(out atmNodeIdList);
                    if (res != ElleviaRegistryMacroResult.Ok)
                        return res;
                    // The list shows the nodes in the reverse of GetAtmList's order. Example: ids
                    // a, b, c appear as c, b, a.
                    atmNodeIdList.Reverse();
                    foreach (Guid atmNodeId in atmNodeIdList)
                    {
                        bool VNActive;                        
                        string atmName;                        
                        int connectionType;
                        int serial_port;
                        int baudRateIndex;
                        int dataBitIndex;
                        int parityBitIndex;
                        int stopBitIndex;                        
                        int atmKindIndex;
                        int statusAnswerIndex;                        
                        bool hwHandshake;
                        bool swHandshake;
                        int checkSumError;                        
                        string iPhost;
                        string iPport;

                        res = atmInterface.GetAtmSettings(atmNodeId, out VNActive, out atmName, out connectionType, out serial_port, out baudRateIndex, out dataBitIndex, out parityBitIndex, out stopBitIndex, out atmKindIndex, out statusAnswerIndex, out hwHandshake, out swHandshake, out checkSumError, out iPhost, out iPport);
                        if (res != ElleviaRegistryMacroResult.Ok)
                            return res;

                        // Integer indexes from the registry are cast directly to the enumeration
                        // types. A serial port of -1 becomes an empty selection, and any other
                        // value such as 4 becomes "COM4". IgnoreChecksum is true only when the
                        // stored value is 1.
                        AtmSettings atm = new AtmSettings(atmNodeId)
                        {
                            AtmRegNodeID = atmNodeId,
                            VNActive = VNActive,
                            AtmName = atmName,
                            SerialPortAvailabilityDescription = string.Empty,                            
                            ConnectionKind = (AtmSettingsEnumeration.ConnectionKindType)connectionType,
                            SerPortNumberSelected = serial_port != UNUSED_COM_PORT ? SERIAL_PORT_NAME + serial_port.ToString() : string.Empty,
                            BaudRate = (AtmSettingsEnumeration.BaudRateType)baudRateIndex,
                            DataBit = (AtmSettingsEnumeration.DataBitType)dataBitIndex,
                            Parity = (AtmSettingsEnumeration.ParityType)parityBitIndex,
                            StopBits = (AtmSettingsEnumeration.StopBitsType)stopBitIndex,
                            AtmKind = (AtmSettingsEnumeration.AtmKindType)atmKindIndex,
                            StatusAnswer = (AtmSettingsEnumeration.StatusAnswerType)statusAnswerIndex,
                            HWHandshake = hwHandshake,
                            SWHandshake = swHandshake,
                            IgnoreChecksum = checkSumError == 1,
                            IPHost = iPhost,
                            IPPort = iPport,
                            IsSelectedInList = false
                        };

                        // Ports are resolved before the callbacks are attached. A failure here
                        // stops the whole read.
                        res = UpdateAvailablePorts(atm);
                        if (res != ElleviaRegistryMacroResult.Ok)
                            return res;
                        atm.UpdateCallback = UpdateAtmSettings;
                        atm.UpdateAvailablePortsCallback = UpdateAvailablePorts;
                        // A serial machine takes its availability description from its stored port
                        // number. UpdateAvailablePorts sets a description only when it picks a
                        // port itself.
                        if (atm.ConnectionKind == AtmSettingsEnumeration.ConnectionKindType.Serial)
                            atm.SerialPortAvailabilityDescription = atmInterface.GetSerialPortAvailabilityDescription(PluginId, serial_port);
                        atmList.Add(atm);
                    }
                }
                catch
                {
                    globalChanging = false;
                }
            }
            globalChanging = false;
            return res;
        }

        /// <summary>
        /// Parses a name such as "COM7" into 7 by dropping as many characters as the prefix has.
        /// Returns false for null, text shorter than the prefix, a non-numeric remainder, or a
        /// value of zero or below. Example: "COM0" parses to 0 and is rejected. "COM" alone leaves
        /// an empty remainder, which fails conversion, and the output stays -1.
        /// </summary>
        private bool ConvertSelectedPortToValidIntegerValue(String SelectedPort, out int SelectedPortInt)
        {
            SelectedPortInt = UNUSED_COM_PORT;
            if (SelectedPort == null || SelectedPort.Length < SERIAL_PORT_NAME.Length)
                return false;
            try
            {
                SelectedPortInt = Convert.ToInt32(SelectedPort.Remove(0, SERIAL_PORT_NAME.Length));
            }
            catch(Exception)
            {
                return false;
            }
            if (SelectedPortInt <= 0)
                return false;
            return true;
        }

        /// <summary>
        /// Callback for edits made in the view. A serial machine must have a valid port, or nothing
        /// is written and Error is returned. Other connection kinds send -1 as the port. On success
        /// the setup is marked changed.
        /// </summary>
        private ElleviaRegistryMacroResult UpdateAtmSettings(AtmSettings atm)
        {
            ElleviaRegistryMacroResult res = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null && atmInterface != null && atm != null)
            {
                int serial_port = UNUSED_COM_PORT;
                if(atm.ConnectionKind == AtmSettingsEnumeration.ConnectionKindType.Serial && !ConvertSelectedPortToValidIntegerValue(atm.SerPortNumberSelected, out serial_port))
                    return res;

                res = atmInterface.SetAtmSettings(atm.AtmRegNodeID, atm.VNActive, atm.AtmName, (int)atm.ConnectionKind, serial_port,
                (int)atm.BaudRate, (int)atm.DataBit, (int)atm.Parity, (int)atm.StopBits, (int)atm.AtmKind, (int)atm.StatusAnswer,
                atm.HWHandshake, atm.SWHandshake,
                atm.IgnoreChecksum == true ? 1 : 0, atm.IPHost, atm.IPPort);
                if (res != ElleviaRegistryMacroResult.Ok)
                {
                    return res;
                }
                gCoreManager.SetSetupChanged(true, null);
            }
            return res;
        }

        /// <summary>
        /// Uses the same port check as UpdateAtmSettings, but creates a new node under the current
        /// plugin id and name instead of updating one.
        /// </summary>
        private ElleviaRegistryMacroResult CreateAtmSettings(AtmSettings atm)
        {
            ElleviaRegistryMacroResult res = ElleviaRegistryMacroResult.Error;

            if (gCoreManager != null && atmInterface != null && atm != null)
            {
                Guid createdAtmNodeId = Guid.Empty;
                int serial_port = UNUSED_COM_PORT;
                if(atm.ConnectionKind == AtmSettingsEnumeration.ConnectionKindType.Serial && !ConvertSelectedPortToValidIntegerValue(atm.SerPortNumberSelected, out serial_port))
                    return res;

                res = atmInterface.CreateAtmSettings(PluginId, PluginName, out createdAtmNodeId, atm.VNActive, atm.AtmName, 
                (int)atm.ConnectionKind, serial_port, (int)atm.BaudRate, (int)atm.DataBit, (int)atm.Parity, (int)atm.StopBits, (int)atm.AtmKind, (int)atm.StatusAnswer,
                atm.HWHandshake, atm.SWHandshake, atm.IgnoreChecksum == true ? 1 : 0, atm.IPHost, atm.IPPort);
                if (res != ElleviaRegistryMacroResult.Ok)
                {
                    return res;
                }
                // Storing the returned node id makes later saves through UpdateAtmSettings target
                // this node, and it makes UpdateAvailablePorts treat the machine as saved.
                atm.AtmRegNodeID = createdAtmNodeId;                
                gCoreManager.SetSetupChanged(true, null);
            }
            return res;
        }

        /// <summary>
        /// Fills a machine's port choices. A saved machine with a selected port asks for the ports
        /// available to that node, passing its own port number. An unsaved machine, or one with no
        /// port selected, asks for the plugin's free ports. Returns Error with no changes when
        /// there is no interface, when the lookup fails, or when the selected port text does not
        /// parse after the prefix.
        /// </summary>
        public ElleviaRegistryMacroResult UpdateAvailablePorts(AtmSettings atmSettings)
        {
            ElleviaRegistryMacroResult res = ElleviaRegistryMacroResult.Error;
            if (atmInterface != null)
            {
                List<int> serialPortList = new List<int>();
                if (atmSettings.AtmRegNodeID != Guid.Empty && !String.IsNullOrEmpty(atmSettings.SerPortNumberSelected))
                {
                    // Strips the prefix, so "COM3" becomes "3". A non-numeric remainder skips the
                    // lookup and leaves the result at Error.
                    String value = atmSettings.SerPortNumberSelected.Remove(0, SERIAL_PORT_NAME.Length);
                    int tmp = -1;
                    if (Int32.TryParse(value, out tmp))
                    {
                        res = atmInterface.GetAvailableElleviaComAtmPorts(atmSettings.AtmRegNodeID, tmp, out serialPortList);
                    }
                }
                else
                {
                    res = atmInterface.GetAvailableElleviaComAtmPorts(PluginId, out serialPortList);
                }

                if (res != ElleviaRegistryMacroResult.Ok)
                {
                    return res;
                }

                atmSettings.AvailableElleviaComAtmPortsExists = serialPortList.Any();
                // A machine that is not serial keeps no port list, no port and no description.
                // AvailableElleviaComAtmPortsExists is still set above, so the view can tell whether
                // switching to serial is possible.
                if (atmSettings.ConnectionKind != AtmSettingsEnumeration.ConnectionKindType.Serial)
                {
                    atmSettings.AvailableElleviaComAtmPorts = null;
                    atmSettings.SetSerPortNumberSelectedDontUpdateSettings(null);
                    atmSettings.SerialPortAvailabilityDescription = String.Empty;
                    return res;
                }

                // For a serial machine with ports, the choices become "COM" names in the order
                // they were returned. A machine with no selection takes the first one. Example:
                // ports 2 and 5 give COM2 and COM5, and COM2 is selected.
                if (serialPortList.Any())
                {
                    List<String> AvailableElleviaComAtmPortsLocal = new List<String>();

                    foreach (int port in serialPortList)
                    {
                        AvailableElleviaComAtmPortsLocal.Add(SERIAL_PORT_NAME + port.ToString());
                    }
                    atmSettings.AvailableElleviaComAtmPorts = AvailableElleviaComAtmPortsLocal;
                    if (String.IsNullOrEmpty(atmSettings.SerPortNumberSelected))
                    {
                        atmSettings.SetSerPortNumberSelectedDontUpdateSettings(SERIAL_PORT_NAME + serialPortList.First().ToString());
                        atmSettings.SerialPortAvailabilityDescription = atmInterface.GetSerialPortAvailabilityDescription(PluginId, serialPortList.First());
                    }
                }
                else
                {
                    // With no ports, an unsaved machine is switched to IP. A saved machine keeps
                    // its serial kind, but both kinds lose their port list and selection.
                    if (atmSettings.AtmRegNodeID == Guid.Empty)
                    {
                        atmSettings.SetConnectionKindDontUpdateSettings(AtmSettingsEnumeration.ConnectionKindType.IP);
                        atmSettings.SerialPortAvailabilityDescription = String.Empty;
                    }
                    atmSettings.AvailableElleviaComAtmPorts = null;
                    atmSettings.SetSerPortNumberSelectedDontUpdateSettings(null);
                }
            }

            return res;
        }

        /// <summary>
        /// Tries "ATM 001", "ATM 002" and so on, and returns the first name no machine in AtmList
        /// uses. The number is padded to at least three digits. Example: with ATM 001 and ATM 003
        /// taken, it returns ATM 002. After 999 the name becomes "ATM 1000".
        /// </summary>
        private String AutoGenerateUniqueName()
        {
            int nosCounter = 1;
            String autoAtmName = String.Empty;
            do
            {
                autoAtmName = String.Format("ATM {0}", nosCounter.ToString("D3"));
                nosCounter++;
            }
            while (AtmList.FirstOrDefault(obj => obj.AtmName == autoAtmName) != null);

            return autoAtmName;
        }
    }
}
