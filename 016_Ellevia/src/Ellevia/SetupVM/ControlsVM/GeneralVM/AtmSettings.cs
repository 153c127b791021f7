namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    using Ellevia.Components.WPF;
    using Ellevia.SetupVM.Helper;
    using AtmSettingsEnumeration = Ellevia.SetupVM.Helper.AtmSettingsEnumeration;
    using ALVEZO.Ellevia.Wrapper.DBI;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents an ATM setting with serial port configuration and connection options.
    /// </summary>
    public class AtmSettings : NotifyPropertyChangedBaseUndoRedo
    {
        // Constants for ATM settings
        private const string SerialAtmSymbolPath = @"/ElleviaWpfResources;component/Images/16x16/ATM_16_enabled.png";
        private const string TcpAtmSymbolPath = @"/ElleviaWpfResources;component/Images/16x16/Network_16_enabled.png";
        private const string SerialAtmSelectedSymbolPath = @"/ElleviaWpfResources;component/Images/16x16/ATM_16_pressed.png";
        private const string TcpAtmSelectedSymbolPath = @"/ElleviaWpfResources;component/Images/16x16/Network_16_pressed.png";
        
        // Backing fields
        private Guid atmRegNodeID = Guid.Empty;
        private bool vnActive = false;
        private string atmName;
        private string serialPortAvailabilityDescription;
        private bool isSelectedInList = false;
        private IList<string> availableElleviaComAtmPorts = null;
        private bool availableElleviaComAtmPortsExists = false;
        private string serPortNumberSelected;
        private AtmSettingsEnumeration.BaudRateType baudRate;
        private AtmSettingsEnumeration.DataBitType dataBit;
        private AtmSettingsEnumeration.ParityType parity;
        private AtmSettingsEnumeration.StopBitsType stopBits;
        private AtmSettingsEnumeration.AtmKindType atmKind;
        private AtmSettingsEnumeration.StatusAnswerType statusAnswer;
        private bool hwHandshake = false;
        private bool swHandshake = false;
        private bool ignoreChecksum = false;
        private AtmSettingsEnumeration.ConnectionKindType connectionKind;
        private string ipHost;
        private int ipPort = 0;

        // Update callbacks
        private UpdateRegistryDelegate updateCallback = null;
        private UpdateAvailablePortsDelegate updateAvailablePortsCallback = null;

        #region c'tors

        /// <summary>
        /// Constructs an AtmSettings object with default values.
        /// </summary>
        public AtmSettings() : base(null)
        {
            // Construction never throws; if the undo list cannot be set up, the object is still
            // created.
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Constructs an AtmSettings object with specified values.
        /// </summary>
        /// <param name="regNodeID">The guid of the ATM.</param>
        public AtmSettings(Guid regNodeID) : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                // The id is assigned after the undo list is set up, so a failure there leaves
                // Guid.Empty.
                this.atmRegNodeID = regNodeID;
            }
            catch (Exception)
            {
            }
        }

        #endregion c'tors

        #region public properties

        /// <summary>
        /// Gets or Sets the atms guid.
        /// </summary>
        public Guid AtmRegNodeID
        {
            get
            {
                return atmRegNodeID;
            }
            set
            {
                // Not recorded for undo and not reported through Update; the id identifies the
                // node rather than a user setting.
                this.atmRegNodeID = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the VN (ATM) is active.
        /// </summary>
        public bool VNActive
        {
            get { return this.vnActive; }
            set
            {
                // Update runs on every set, even when the value is unchanged, so each assignment
                // reaches the configuration callback.
                SetPropertyUndoRedoRemovePreviousIfSame(ref vnActive, value, "VNActive");
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the name of the ATM.
        /// </summary>
        public string AtmName
        {
            get { return this.atmName; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref atmName, value, "AtmName");
                // The list label is built from the name, so it has to be refreshed here.
                ExecuteNotifyChanged("ListItemDisplayName");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the serial port availability description.
        /// </summary>
        public string SerialPortAvailabilityDescription
        {
            get { return this.serialPortAvailabilityDescription; }
            set
            {
                // Not recorded for undo and not written to the configuration; it only affects the
                // list label.
                this.serialPortAvailabilityDescription = value;
                ExecuteNotifyChanged("ListItemDisplayName");
            }
        }

        /// <summary>
        /// Gets the display name for the list item.
        /// </summary>
        public string ListItemDisplayName
        {
            get
            {
                if (this.connectionKind == AtmSettingsEnumeration.ConnectionKindType.Serial)
                {
                    // With a port selected the label is "Name (port)"; otherwise the availability
                    // description is shown in brackets, and an empty description adds nothing. A
                    // null description is not equal to string.Empty, so it yields " ()".
                    string strSerialPortConnectedDescriptionInfo = (this.SerPortNumberSelected != null && this.SerPortNumberSelected != string.Empty) ? " (" + this.SerPortNumberSelected + ")" : (this.SerialPortAvailabilityDescription == string.Empty) ? string.Empty : " (" + this.SerialPortAvailabilityDescription + ")";
                    return AtmName + strSerialPortConnectedDescriptionInfo;
                }
                else if (this.connectionKind == AtmSettingsEnumeration.ConnectionKindType.IP)
                {
                    // IPPort is the text form of the int field, so an unset port reads as "0",
                    // e.g. "Name (host:0)".
                    return AtmName + " (" + IPHost + ":" + IPPort + ")";
                }
                else
                {
                    // Any connection kind other than Serial or IP gets no label, and likewise no
                    // icon below.
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the display symbol path for the list item.
        /// </summary>
        public string ListItemDisplaySymbol
        {
            get
            {
                if (this.connectionKind == AtmSettingsEnumeration.ConnectionKindType.Serial)
                {
                    // The pressed image marks the selected row; IsSelectedInList raises the change
                    // for this property so the icon swaps.
                    return (this.IsSelectedInList == false) ? SerialAtmSymbolPath : SerialAtmSelectedSymbolPath;
                }
                else if (this.connectionKind == AtmSettingsEnumeration.ConnectionKindType.IP)
                {
                    return (this.IsSelectedInList == false) ? TcpAtmSymbolPath : TcpAtmSelectedSymbolPath;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether this item is selected in the list.
        /// </summary>
        public bool IsSelectedInList
        {
            get { return this.isSelectedInList; }
            set
            {
                // Selection is display state only, so it bypasses undo and Update.
                this.isSelectedInList = value;
                ExecuteNotifyChanged("ListItemDisplaySymbol");
            }
        }

        /// <summary>
        /// Gets or sets the available ElleviaCOM ATM ports.
        /// </summary>
        public IList<string> AvailableElleviaComAtmPorts
        {
            get { return this.availableElleviaComAtmPorts; }
            set
            {
                // The list reference itself is stored and undone, not a copy of its contents.
                SetPropertyUndoRedoRemovePreviousIfSame(ref availableElleviaComAtmPorts, value, "AvailableElleviaComAtmPorts");
                ExecuteNotifyChanged("AvailableElleviaComAtmPorts");
            }
        }
        
        /// <summary>
        /// Gets or sets whether available ElleviaCOM ATM ports exist.
        /// </summary>
        public bool AvailableElleviaComAtmPortsExists
        {
            get { return this.availableElleviaComAtmPortsExists; }
            set
            {
                // Display state only; neither undo nor Update is involved.
                this.availableElleviaComAtmPortsExists = value;
                ExecuteNotifyChanged("AvailableElleviaComAtmPortsExists");
            }
        }
        
        /// <summary>
        /// Gets or sets the selected serial port number.
        /// </summary>
        public string SerPortNumberSelected
        {
            get { return this.serPortNumberSelected; }
            set
            {
                // A port change alters both the label and the icon binding, so all three are
                // raised before the configuration is written.
                SetPropertyUndoRedoRemovePreviousIfSame(ref serPortNumberSelected, value, "SerPortNumberSelected");
                ExecuteNotifyChanged("ListItemDisplayName");
                ExecuteNotifyChanged("ListItemDisplaySymbol");
                ExecuteNotifyChanged("SerPortNumberSelected");
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the baud rate.
        /// </summary>
        public AtmSettingsEnumeration.BaudRateType BaudRate
        {
            get { return this.baudRate; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref baudRate, value, "BaudRate");
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the data bit.
        /// </summary>
        public AtmSettingsEnumeration.DataBitType DataBit
        {
            get { return this.dataBit; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref dataBit, value, "DataBit");
                Update();
            }
        }

        /// <summary>
        /// Gets or sets the parity.
        /// </summary>
        public AtmSettingsEnumeration.ParityType Parity
        {
            get { return this.parity; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref parity, value, "Parity");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the stop bits.
        /// </summary>
        public AtmSettingsEnumeration.StopBitsType StopBits
        {
            get { return this.stopBits; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref stopBits, value, "StopBits");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the ATM kind.
        /// </summary>
        public AtmSettingsEnumeration.AtmKindType AtmKind
        {
            get { return this.atmKind; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref atmKind, value, "AtmKind");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the status answer.
        /// </summary>
        public AtmSettingsEnumeration.StatusAnswerType StatusAnswer
        {
            get { return this.statusAnswer; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref statusAnswer, value, "StatusAnswer");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets whether hardware handshake is enabled.
        /// </summary>
        public bool HWHandshake
        {
            get { return this.hwHandshake; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref hwHandshake, value, "HWHandshake");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets whether software handshake is enabled.
        /// </summary>
        public bool SWHandshake
        {
            get { return this.swHandshake; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref swHandshake, value, "SWHandshake");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets whether checksum is ignored.
        /// </summary>
        public bool IgnoreChecksum
        {
            get { return this.ignoreChecksum; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref ignoreChecksum, value, "IgnoreChecksum");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the connection kind.
        /// </summary>
        public AtmSettingsEnumeration.ConnectionKindType ConnectionKind
        {
            get { return this.connectionKind; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref connectionKind, value, "ConnectionKind");
                // Port availability is refreshed before the stored configuration is written, so
                // the callback sees the new connection kind while the free port list is
                // recomputed.
                UpdateAvailablePorts();
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the IP host.
        /// </summary>
        public string IPHost
        {
            get { return this.ipHost; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref ipHost, value, "IPHost");
                // The host is part of the IP label, so the label is refreshed.
                ExecuteNotifyChanged("ListItemDisplayName");
                Update();
            }
        }
        
        /// <summary>
        /// Gets or sets the IP port.
        /// </summary>
        public string IPPort
        {
            get { return this.ipPort.ToString(); }
            set
            {
                // Convert value to integer or 0, if it's null or empty string
                int newIPPort = (string.IsNullOrWhiteSpace(value)) ? 0 : Convert.ToInt32(value);
                // The parsed int, not the text, is recorded for undo, so "080" and "80" count as
                // the same value.
                SetPropertyUndoRedoRemovePreviousIfSame(ref ipPort, newIPPort, "IPPort");
                ExecuteNotifyChanged("ListItemDisplayName");
                Update();
            }
        }

        /// <summary>
        /// Gets or sets whether this VN (ATM) is active.
        /// </summary>
        public bool IsActive
        {
            get { return this.VNActive; }
            set
            {
                // Alias of VNActive, so setting it also records undo and calls Update.
                this.VNActive = value;
            }
        }

        #endregion public properties

        #region Cal the update callback

        /// <summary>
        /// Gets or sets the update callback delegate.
        /// </summary>
        internal UpdateRegistryDelegate UpdateCallback
        {
            get
            {
                return this.updateCallback;
            }
            set
            {
                this.updateCallback = value;
            }
        }

        /// <summary>
        /// Invokes the update callback.
        /// </summary>
        /// <returns>The result of the update operation.</returns>
        ElleviaRegistryMacroResult Update()
        {
            // With no callback attached, changes stay in memory only and the call reports success.
            if (this.UpdateCallback != null)
            {
                // The callback receives this instance and reads the current values, so every field
                // must already be set before Update is called.
                return this.UpdateCallback(this);
            }
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Gets or sets the update available ports callback delegate.
        /// </summary>
        internal UpdateAvailablePortsDelegate UpdateAvailablePortsCallback
        {
            get
            {
                return this.updateAvailablePortsCallback;
            }
            set
            {
                this.updateAvailablePortsCallback = value;
            }
        }

        /// <summary>
        /// Invokes the update available ports callback.
        /// </summary>
        /// <returns>The result of the update operation.</returns>
        ElleviaRegistryMacroResult UpdateAvailablePorts()
        {
            // Without a callback the port list is not recomputed, yet success is still reported.
            if (this.UpdateAvailablePortsCallback != null)
            {
                return this.UpdateAvailablePortsCallback(this);
            }
            return ElleviaRegistryMacroResult.Ok;
        }

        /// <summary>
        /// Sets the serial port number selected without updating settings.
        /// </summary>
        /// <param name="PortNumber">The port number to set.</param>
        internal void SetSerPortNumberSelectedDontUpdateSettings(string PortNumber)
        {
            // Writes the field directly, so no undo step is recorded and Update is not called.
            // This suits assigning a port from the outside, for example after the free port list
            // changes, without writing it back to the configuration.
            this.serPortNumberSelected = PortNumber;
            ExecuteNotifyChanged("ListItemDisplayName");
            ExecuteNotifyChanged("SerPortNumberSelected");
            ExecuteNotifyChanged("ListItemDisplaySymbol");
        }

        /// <summary>
        /// Sets the connection kind without updating settings.
        /// </summary>
        /// <param name="connectionKind">The connection kind to set.</param>
        internal void SetConnectionKindDontUpdateSettings(AtmSettingsEnumeration.ConnectionKindType connectionKind)
        {
            // Raises no change notification and invokes neither callback, so bound views and the
            // list label stay as they are until another property notifies.
            this.connectionKind = connectionKind;
        }

        // Delegates
        internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate(AtmSettings atm);
        /// <summary>
        /// Both callbacks are given the changed instance and return the outcome of the registry
        /// operation.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult UpdateAvailablePortsDelegate(AtmSettings atm);

        #endregion Cal the update callback
    }
}
