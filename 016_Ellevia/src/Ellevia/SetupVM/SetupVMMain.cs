/*
 * Acts as the view model of a setup window that shows either a WPF user control or a hosted VCL
 * form for the selected server connection, and switches between them as connections, menus and
 * wizards change. WPF controls live in UserControlList and are looked up by UCName.
 * GCoreObjectsManager keeps the shared state: the selected server, the form type on display and
 * the setup-changed flags. VCLCom forwards form, menu and connection actions to the VCL side.
 * InitializedCommand must run before any handler that looks up "DefaultControl", and
 * OnBeforeClosing sets the closing flag that later connection-status handling checks.
 */
using Ellevia.Resources;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Helper;
using System.ComponentModel;
using System.Collections.Generic;
using ConnectionHandler;
using ConnectionHandler.Commands;
using System.Collections.ObjectModel;

namespace Ellevia.SetupVM {
    public partial class SetupVMMain : NotifyPropertyChangedBaseUndoRedo {
        // fields
        private List<UserControlContainer> _userControlList;
        /// <summary>
        /// Channel to the VCL side. Form switches, menu presses, connection changes and setup send
        /// requests all go through this one instance, and so does reading the setup, hardware and
        /// stream registries.
        /// </summary>
        private VCLCommunication _vclCom;
        /// <summary>
        /// The two constant client-type strings GSetClientType chooses between. They are used only
        /// as opaque values and are not parsed here.
        /// </summary>
        private const string gSetClientType         = "{D1B67358-C227-4009-9387-2E0AD82E1321}";
        private const string gDefaultClientType     = "{A97ED455-AEB9-4F0E-BA91-BDB574684013}";
        private bool _asDefaultClient;
        // static fields
        static SetupVMMain setupVMglobal;

        // constructor
        public SetupVMMain() : base(null) {
            // Each command here is created once and bound to its handler. The manager and the
            // setup-changed callback also exist before InitializedExecute runs, because that
            // method hands the manager to every control and passes the callback to VCLCom.
            _vclCom                     = new VCLCommunication();
            UserControlList             = new List<UserControlContainer>();
            IsSidebarVisible            = true;
            SelectionChanged            = new ActionCommand(OnSelectionChanged);
            ConnectionStatusChanged     = new ActionCommand(OnConnectionStatusChanged);
            BeforeConnectionClose       = new ActionCommand(OnBeforeConnectionClose);
            BeforeReinitConnectionHandler = new ActionCommand(OnBeforeReinitConnectionHandler);
            _gcoreObjectsManager        = new GCoreObjectsManager();
            setupChangedCallback        = new VCLController.SetupChangedCBDelegate(SetupChangedVCLCallback);
            // Command-line switches are read only here. The AsDefaultClient setter also raises a
            // change notification for GSetClientType.
            ShowUtilities               = SetupHelper.FindCmdLineSwitch("-utilities");
            ShowUnreleasedFeatures      = SetupHelper.FindCmdLineSwitch("-showunreleasedfeatures");
            AsDefaultClient             = SetupHelper.FindCmdLineSwitch("-asdefaultclient");
        }
        public ObservableCollection<ConnectionObject> ConnectionObjectsList { get; set; }
        public ConnectionObject SelectedConnectionObject { get; set; }

        /// <summary>
        /// Created lazily on first access and returned on every later access. A SetupVMMain built
        /// with new elsewhere is a separate instance with its own manager and VCL channel.
        /// </summary>
        public static SetupVMMain SetupVMglobal {
            get {
                if( setupVMglobal==null)
                    setupVMglobal = new SetupVMMain();
                return setupVMglobal;
            }
        }

        public VCLCommunication VCLCom {
            get { return _vclCom; }
        }
        private GCoreObjectsManager     _gcoreObjectsManager;

        public GCoreObjectsManager GCoreObjectsManager {
            get { return _gcoreObjectsManager; }
        }

        /// <summary>
        /// Lookup table of named WPF controls. Each name that GetDisplayedControlString can return,
        /// plus "DefaultControl", has to be present, because most lookups use First, which throws
        /// InvalidOperationException when no entry matches.
        /// </summary>
        public List<UserControlContainer> UserControlList {
            get { return _userControlList; }
            set { _userControlList = value; }
        }

        /// <summary>
        /// Notifies for both properties because GSetClientType is derived from this flag and has no
        /// setter of its own.
        /// </summary>
        public bool AsDefaultClient {
            get { return _asDefaultClient; }
            set {
                _asDefaultClient = value;
                ExecuteNotifyChanged(GetPropertyName(() => AsDefaultClient));
                ExecuteNotifyChanged(GetPropertyName(() => GSetClientType));
            }
        }

        /// <summary>
        /// Returns gDefaultClientType when AsDefaultClient is true, otherwise gSetClientType.
        /// </summary>
        public string GSetClientType {
            get {
                if (_asDefaultClient)
                    return gDefaultClientType;
                else
                    return gSetClientType;
            }
        }

        private object      presentedUserControl;
        /// <summary>
        /// The WPF content area. It can hold an entry from UserControlList or a wizard instance set
        /// directly by the wizard handlers.
        /// </summary>
        public object PresentedUserControl {
            get { return presentedUserControl; }
            set {
                presentedUserControl = value;
                ExecuteNotifyChanged(GetPropertyName(() => PresentedUserControl));
            }
        }

        private object      presentedVCLControl;
        /// <summary>
        /// Set once in InitializedExecute to the VCLController, and not otherwise changed in this
        /// class. IsVCLVisible decides whether this area or PresentedUserControl is shown.
        /// </summary>
        public object PresentedVCLControl {
            get { return presentedVCLControl; }
            set {
                presentedVCLControl = value;
                ExecuteNotifyChanged(GetPropertyName(() => PresentedVCLControl));
            }
        }

        private bool        menuItemCanBePressed                = true;
        public bool MenuItemCanBePressed {
            get {
                return menuItemCanBePressed;
            }
            // Also makes the sidebar command re-query its CanExecute, which returns this value.
            // Reading SideBarMenuItemCommand here creates that command if it does not exist yet.
            set {
                menuItemCanBePressed = value;
                ExecuteNotifyChanged(GetPropertyName(() => MenuItemCanBePressed));
                SideBarMenuItemCommand.ChangeCanExecute();
            }
        }

        private bool        showUtilities = false;
        public bool ShowUtilities {
            get {
                // The result is true if the stored flag is set or if the selected server's
                // ConnectionType has the dctActiveConnection bit. For example, with the flag false
                // and that bit set, the getter returns true. The setter stores only the flag.
                if ((GCoreObjectsManager != null) && (GCoreObjectsManager.SelectedGCoreObject != null))
                    return showUtilities || ((GCoreObjectsManager.SelectedGCoreObject.ConnectionType & DBIConnectionType.dctActiveConnection) == DBIConnectionType.dctActiveConnection);
                return showUtilities;
            }
            set {
                showUtilities = value;
                ExecuteNotifyChanged(GetPropertyName(() => ShowUtilities));
            }
        }

        private bool        showUnreleasedFeatures      = false;
        public bool ShowUnreleasedFeatures {
            get { return showUnreleasedFeatures; }
            set {
                showUnreleasedFeatures = value;
                ExecuteNotifyChanged(GetPropertyName(() => ShowUnreleasedFeatures));
            }
        }

        // Command logic InitializedExecute

        private void InitializedExecute(object param) {
            // Every entry must implement IGcoreObjectsHandler. Otherwise the as-cast yields null
            // and the call throws. Controls added later, such as the VCLController below, do not
            // go through this loop.
            foreach (var item in UserControlList)
                (item.UserControlItem as IGcoreObjectsHandler).SetManagerObject(_gcoreObjectsManager);
            // The start view is the default control. The list must already contain
            // "DefaultControl" at this point.
            PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
            // In the designer no VCLController is created, so PresentedVCLControl stays null and
            // VCLCom gets no forms object and no callback.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject())) {
                VCLController vclController = new VCLController();
                VCLCom.VCLForms= vclController;
                // The controller is added under the name "VCLController" and then fetched back by
                // that name for PresentedVCLControl.
                UserControlList.Add(new UserControlContainer {
                    UCName = "VCLController",
                    UserControlItem = vclController
                });
                PresentedVCLControl = UserControlList.First(obj => obj.UCName == "VCLController").UserControlItem;
                // Registers SetupChangedVCLCallback so that changes the VCL side reports set the
                // manager's setup-changed flag.
                VCLCom.SetSetupChangedCB(setupChangedCallback);
            }
        }

        public ActionCommand SelectionChanged { get; set; }
        public ActionCommand ConnectionStatusChanged { get; set; }
        public ActionCommand BeforeConnectionClose { get; set; }
        public ActionCommand BeforeReinitConnectionHandler { get; set; }

        /// <summary>
        /// Runs before a connection closes. It reports through coi.retVal whether the close may go
        /// ahead. If param is not a ConnectionObjectInfo, or its co is not a ConnectionObject,
        /// retVal is left unchanged.
        /// </summary>
        private void OnBeforeConnectionClose(object param) {
            ConnectionObjectInfo coi = param as ConnectionObjectInfo;
            if (coi != null) {
                if (coi.co is ConnectionObject) {
                    // The user is asked only when this alias has unsent setup changes. Otherwise
                    // the method goes straight to allowing the disconnect.
                    if (GCoreObjectsManager.IsSetupChanged(((ConnectionObject)coi.co).Alias)) {
                        DialogWindowBase    messageWindow = new DialogWindowBase(DialogInfoType.ditNone, DialogButtonStyle.dbsYesNoCancel);
                        MessageBoxControl   messageBoxControl = new MessageBoxControl();

                        messageWindow.DialogHeader  = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Gerneral_Confirmation");
                        messageBoxControl.DialogMessage = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_SendSetupBeforeDisconnect");
                        messageWindow.DialogContent = messageBoxControl;
                        messageWindow.DefaultButton = ButtonCodeTable.dbcCancel;
                        messageWindow.DataContext   = this;
                        messageWindow.Activate();

                        // The dialog is shown through the application dispatcher, so the modal
                        // window runs on the UI thread even when this command is raised from
                        // another thread.
                        Application.Current.Dispatcher.Invoke(() => messageWindow.ShowDialog());

                        // DialogResult false sets retVal to false and returns before the VCL side
                        // is told about the disconnect. Any other result allows the close. Yes
                        // first sends the setup for this alias, and other buttons discard the
                        // pending changes.
                        if (messageWindow.DialogResult == false) {
                            coi.retVal = false;
                            return;
                        }
                        else if (messageWindow.ButtonResult == ButtonCodeTable.dbcYes)
                            VCLCom.SendSetupOnDisconnect(((ConnectionObject)coi.co).Alias);
                    }
                    // Reached when there is nothing to send, or after Yes or No. The close is
                    // allowed and the VCL side is notified with true.
                    coi.retVal = true;
                    VCLCom.OnBeforeConnectionDisconnect(((ConnectionObject)coi.co).Alias, true);
                }
            }
        }
            
        /// <summary>
        /// Handles selecting a connection in the list. Params that are not a ConnectionObject, and
        /// connections whose Connection is null, are ignored. No event is raised for them.
        /// </summary>
        private void OnSelectionChanged(object param) {
            if ((param != null) && (param is ConnectionObject)) {
                ConnectionObject connection = (ConnectionObject)param;

                if (connection.Connection != null) {
                    // The manager is told first and then the VCL side, so both hold the new
                    // selection before any form is shown for it.
                    GCoreObjectsManager.SelectedGCoreObjectChanging(connection);
                    _vclCom.SendConnectionSelectionChangedToVCL(connection);
                    
                    // A connection that is not connected falls back to the default control. This
                    // is skipped while a connection wizard is open, which is signalled by
                    // IsDialogWithoutConnectionReferenceVisible, so the wizard stays on screen.
                    if (!connection.Connected) {
                        // no connection -> show default control
                        if (!IsDialogWithoutConnectionReferenceVisible) {
                            PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
                            GCoreObjectsManager.SetDisplayedVCLForm(ConfigControlType.cctDefault, null);
                            IsVCLVisible   = false;
                            HasViewer   = false;
                        }
                    }
                    else {
                        // show displayed control
                        var displayedControl = GCoreObjectsManager.GetDisplayedVCLForm();
                        // The form type the manager remembers picks the area. For example,
                        // cctAxisCameraConfigForm gives IsVCLVisible and HasViewer both true.
                        // cctLicenseConfigForm gives both false and presents
                        // "LicenseConfigControl".
                        IsVCLVisible        = IsVCLFormActive(displayedControl);
                        HasViewer           = HasViewerFrame(displayedControl);
                        if (IsVCLVisible) {
                            // The remembered VCL form is shown again only in normal server
                            // operation mode. In any other mode the VCL side is sent to its start
                            // screen instead.
                            if (GCoreObjectsManager.GetServerOperationMode(connection.Alias) == ServerOpMode.somNormalMode) {
                                _vclCom.ShowSelectedForm((int)displayedControl);
                                GCoreObjectsManager.SetDisplayedVCLForm(displayedControl, null);
                            }
                            else
                                VCLCom.TopMenuItemPressed((int)SetupMenuItem.smiViewStartScreen);
                        }
                        else
                            PresentedUserControl = UserControlList.First(obj => obj.UCName == GetDisplayedControlString(displayedControl)).UserControlItem;
                        
                        // Both events are raised after the view has switched, so listeners see the
                        // new presented control and visibility flags.
                        GCoreObjectsManager.RaiseConfigControlChangeEvent(displayedControl);
                    }

                    // Raised for every connection that has a non-null Connection, whether or not
                    // it is connected.
                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionChanged);
                }

            }
        }

        // Command logic for ConnectionChange
        private void OnConnectionStatusChanged(object param) {
            // is called, when user creates a new connection or changes the connection
            // connection.connected holds the state of the connection
            if ((param != null) && (param is ConnectionObject)) {
                // These registry handles stay IntPtr.Zero unless a case reads them inside its
                // modal work lambda. The default case passes all three as zero to
                // UpdateGCoreObject.
                System.IntPtr setup = System.IntPtr.Zero, hardware = System.IntPtr.Zero, streaming = System.IntPtr.Zero;
                ConnectionObject changedConnection = (ConnectionObject)param;

                if (changedConnection.Connection != null) {
                    // The connection is registered with the manager first. GetConnectionType takes
                    // no argument, so the switch depends on what the manager holds after this
                    // call.
                    GCoreObjectsManager.SetGCoreServerObject(changedConnection);
                    switch (GCoreObjectsManager.GetConnectionType()) {
                        // Shows only the WPF license control. No registries are read and the VCL
                        // side is not told about this connection.
                        case DBIConnectionType.dctGWeb: {
                                GCoreObjectsManager.SetDisplayedVCLForm(ConfigControlType.cctLicenseConfigForm);
                                PresentedUserControl = UserControlList.First(obj => obj.UCName == GetDisplayedControlString(ConfigControlType.cctLicenseConfigForm)).UserControlItem;

                                // The selected-status change is raised only when the changed server is
                                // the selected one. Any other server gets
                                // a plain connection status change, so listeners can leave the
                                // current view alone.
                                if(GCoreObjectsManager.IsGCoreObjectSelected(changedConnection.Alias))
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionStatusChanged);

                                else
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctConnectionStatusChanged);
                                break;
                            }
                        // Notifies the VCL side and opens the ATM form there. This case raises no
                        // connection change event and leaves PresentedUserControl unchanged.
                        case DBIConnectionType.dctGWebEx: {
                                _vclCom.SendConnectionChangedToVCL(changedConnection);
                                _vclCom.ShowSelectedForm((int)ConfigControlType.cctATMConfigForm);

                                GCoreObjectsManager.SetDisplayedVCLForm(ConfigControlType.cctATMConfigForm);
                                IsVCLVisible = true;
                                HasViewer = false;
                                break;
                            }
                        // Presents the license control, then reads the setup, hardware and stream
                        // registries inside the modal work before updating the manager and raising
                        // the change event.
                        case DBIConnectionType.dctAIServices: {
                                GCoreObjectsManager.SetDisplayedVCLForm(ConfigControlType.cctLicenseConfigForm);
                                PresentedUserControl = UserControlList.First(obj => obj.UCName == GetDisplayedControlString(ConfigControlType.cctLicenseConfigForm)).UserControlItem;

                                // Inside the lambda, the VCL side is told about the connection
                                // before the three registries are read. UpdateGCoreObject receives
                                // the handles captured by the lambda.
                                AsyncMessageWindow.DoWorkWithModal((progress) => {
                                    progress.Report(string.Format(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ReadingConfig")));
                                    _vclCom.SendConnectionChangedToVCL(changedConnection);
                                    setup = _vclCom.GetSetupRegistry(changedConnection.Alias);
                                    hardware = _vclCom.GetHardwareRegistry(changedConnection.Alias);
                                    streaming = _vclCom.GetStreamRegistry(changedConnection.Alias);
                                    GCoreObjectsManager.UpdateGCoreObject(changedConnection, setup, hardware, streaming);
                                }, PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Gerneral_Information"));

                                if(GCoreObjectsManager.IsGCoreObjectSelected(changedConnection.Alias))
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionStatusChanged);

                                else
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctConnectionStatusChanged);
                                break;
                            }
                        // These four access types do the same registry read as the case above but
                        // leave PresentedUserControl as it is.
                        case DBIConnectionType.dctRestrictedAccess:
                        case DBIConnectionType.dctGbfAccess:
                        case DBIConnectionType.dctFailoverAccess:
                        case DBIConnectionType.dctFullAccess: {
                                AsyncMessageWindow.DoWorkWithModal((progress) => {
                                    progress.Report(string.Format(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_ReadingConfig")));
                                    _vclCom.SendConnectionChangedToVCL(changedConnection);
                                    setup = _vclCom.GetSetupRegistry(changedConnection.Alias);
                                    hardware = _vclCom.GetHardwareRegistry(changedConnection.Alias);
                                    streaming = _vclCom.GetStreamRegistry(changedConnection.Alias);
                                    GCoreObjectsManager.UpdateGCoreObject(changedConnection, setup, hardware, streaming);
                                }, PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Gerneral_Information"));

                                if(GCoreObjectsManager.IsGCoreObjectSelected(changedConnection.Alias))
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionStatusChanged);

                                else
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctConnectionStatusChanged);
                                break;
                            }
                        // Reached by any other connection type. It resets the manager's object
                        // with zero registry handles and clears the setup-changed flag for this
                        // alias.
                        default: {
                                GCoreObjectsManager.UpdateGCoreObject(changedConnection, setup, hardware, streaming);
                                // During shutdown OnBeforeClosing has already set closing and
                                // notified the VCL side. These two calls are therefore made only
                                // while the window is not closing.
                                if (!closing) {
                                    _vclCom.OnBeforeConnectionDisconnect(changedConnection.Alias,false);
                                    _vclCom.SendConnectionChangedToVCL(changedConnection);
                                }
                                // Clears only this alias's flag, which the alias overload of
                                // SetSetupChanged identifies. Changes pending on other servers
                                // remain.
                                GCoreObjectsManager.SetSetupChanged(false, changedConnection.Alias);

                                // An open connection wizard keeps its content. Otherwise the
                                // default control is shown, the default form is recorded for this
                                // connection, and the sidebar is shown again.
                                if (!IsDialogWithoutConnectionReferenceVisible) {
                                    PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
                                    GCoreObjectsManager.SetDisplayedVCLForm(ConfigControlType.cctDefault, changedConnection);
                                    IsVCLVisible = false;
                                    HasViewer = false;
                                    IsSidebarVisible = true;
                                }

                                if (GCoreObjectsManager.IsGCoreObjectSelected(changedConnection.Alias))
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionStatusChanged);

                                else
                                    GCoreObjectsManager.RaiseConnectionChangeEvent(ConnectionChangeType.cctConnectionStatusChanged);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a WPF-hosted form type to its UCName in UserControlList. Any type not listed,
        /// including the VCL-hosted ones, maps to "DefaultControl". For example,
        /// cctATMWPFConfigForm maps to "AtmSettingsConfigControl".
        /// </summary>
        private string GetDisplayedControlString(ConfigControlType id) {
            switch (id) {
                case ConfigControlType.cctCyclesConfigForm: return "CycleConfigControl";
                case ConfigControlType.cctTourConfigForm: return "TourConfigControl";
                case ConfigControlType.cctTimerConfigForm: return "TimerConfigControl";
                case ConfigControlType.cctCenterPLCConfigForm: return "CenterPLCConfigControl";
                case ConfigControlType.cctLicenseConfigForm: return "LicenseConfigControl";
                case ConfigControlType.cctFilterConfigForm: return "FilterConfigControl";
                case ConfigControlType.cctGWebConfigForm: return "GWebConfigControl";
                case ConfigControlType.cctVCAFailoverConfigForm: return "VCAFailoverConfigControl";
                case ConfigControlType.cctGlobalSettingsConfigForm: return "GlobalSettingsConfigControl";
                case ConfigControlType.cctAuditTrailConfigForm: return "AuditTrailConfigControl";
                case ConfigControlType.cctLPRConfigForm: return "LPRConfigControl";
                case ConfigControlType.cctGTectAIConfigForm: return "GTectAIConfigControl";
                case ConfigControlType.cctATMWPFConfigForm: return "AtmSettingsConfigControl";
                case ConfigControlType.cctRemoteServerConfigForm: return "RemoteServerConfigControl";
                case ConfigControlType.cctAxisBwsConfigForm: return "AxisBwsConfigControl";
                case ConfigControlType.cctBlockingFilterConfigForm: return "BlockingFilterConfigControl";
                case ConfigControlType.cctDummyConfigForm: return "DummyConfigControl";
                default: return "DefaultControl";
            }
        }
        /// <summary>
        /// Returns true only for the form types shown in the VCL area. This set has to match the
        /// first group of cases in SideBarMenuItemPressed, or restoring a view would pick the other
        /// area from the one the sidebar used.
        /// </summary>
        private bool IsVCLFormActive(ConfigControlType id) {
            switch (id) {
                case ConfigControlType.cctTimeServerConfigForm:
                case ConfigControlType.cctLocalServerSettingsConfigForm:
                case ConfigControlType.cctCvictoControllerConfigForm:
                case ConfigControlType.cctCameraEstimationConfigForm:
                case ConfigControlType.cctAxisCameraConfigForm:
                case ConfigControlType.cctCvictoCameraConfigForm:
                case ConfigControlType.cctMintCameraConfigForm:
                case ConfigControlType.cctRS232SpecificConfigForm:
                case ConfigControlType.cctPPCIOConfigForm:
                case ConfigControlType.cctPanasonicSpecificConfigForm:
                case ConfigControlType.cctEventDialerConfigForm:
                case ConfigControlType.cctCameraConfigForm:
                case ConfigControlType.cctAlarmConfigForm:
                case ConfigControlType.cctMonitorGroupConfigForm:
                case ConfigControlType.cctHardwareConfigForm:
                case ConfigControlType.cctStreamConfigForm:
                case ConfigControlType.cctATMConfigForm:
                case ConfigControlType.cctCvictoControllerSettingsConfigForm:
                case ConfigControlType.cctGeneralSettingsConfigForm:
                case ConfigControlType.cctMediaChannelsConfigForm:
                case ConfigControlType.cctUsersConfigForm:
                case ConfigControlType.cctDatabaseConfigForm:
                case ConfigControlType.cctTelecontrolConfigForm:
                case ConfigControlType.cctFilterConfigurationConfigForm: return true;
                // These WPF-hosted types return false, the same as default. Listing them keeps the
                // split between the two areas in one place.
                case ConfigControlType.cctCenterPLCConfigForm:
                case ConfigControlType.cctCyclesConfigForm:
                case ConfigControlType.cctTourConfigForm:
                case ConfigControlType.cctTimerConfigForm:
                case ConfigControlType.cctLicenseConfigForm:
                case ConfigControlType.cctFilterConfigForm:
                case ConfigControlType.cctGWebConfigForm:
                case ConfigControlType.cctVCAFailoverConfigForm:
                case ConfigControlType.cctGlobalSettingsConfigForm:
                case ConfigControlType.cctAuditTrailConfigForm:
                case ConfigControlType.cctLPRConfigForm:
                case ConfigControlType.cctGTectAIConfigForm:
                case ConfigControlType.cctATMWPFConfigForm:
                case ConfigControlType.cctRemoteServerConfigForm:
                case ConfigControlType.cctAxisBwsConfigForm:
                case ConfigControlType.cctBlockingFilterConfigForm:
                case ConfigControlType.cctDummyConfigForm:
                default: return false;
            }
        }
        /// <summary>
        /// True for five form types only. It sets HasViewer, which is independent of whether the
        /// VCL area is shown.
        /// </summary>
        private bool HasViewerFrame(ConfigControlType id) {
            switch (id) {
                case ConfigControlType.cctTimeServerConfigForm:
                case ConfigControlType.cctLocalServerSettingsConfigForm:
                case ConfigControlType.cctCvictoControllerConfigForm:
                case ConfigControlType.cctAxisCameraConfigForm:
                case ConfigControlType.cctCvictoCameraConfigForm: return true;
                default: return false;
            }
        }

        //Command logic for ConnectionWizardOpened
        private void OnConnectionWizardOpenedExecute(object param) {
            // A null param changes nothing. Otherwise the wizard given as param is presented, and
            // the flag set below stops selection and status handlers from replacing it.
            if (param != null) {
                PresentedUserControl = param as object;
                IsVCLVisible = false;
                HasViewer = false;
                IsSidebarVisible = false;
                IsDialogWithoutConnectionReferenceVisible = true;
            }
        }

        //Command logic for ConnectionWizardClosed
        private void OnConnectionWizardClosedExecute(object param) {
            // Restores the view from the form type the manager remembers. A VCL form type sends
            // the VCL side to its start screen and shows the default WPF control, while
            // IsVCLVisible keeps the computed value.
            var displayedControl = GCoreObjectsManager.GetDisplayedVCLForm();
            IsVCLVisible = IsVCLFormActive(displayedControl);
            HasViewer = HasViewerFrame(displayedControl);
            IsSidebarVisible = true;
            IsDialogWithoutConnectionReferenceVisible = false;
            if (IsVCLVisible) {
                VCLCom.TopMenuItemPressed((int)SetupMenuItem.smiViewStartScreen);
                PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
            }
            else
                PresentedUserControl = UserControlList.First(obj => obj.UCName == GetDisplayedControlString(displayedControl)).UserControlItem;
        }

        //Command logic for OpenMediaChannelWizard
        private void OnOpenMediaChannelWizardExecute(object param) {
            // A new wizard instance is created on every open. The close command is registered on a
            // static callback object of the wizard model, so cancelling in the wizard runs
            // OnCloseMediaChannelWizardExecute.
            MediaChannelWizard.MediaChannelWizardMain mediaChannelWizardMain = new MediaChannelWizard.MediaChannelWizardMain();
            MediaChannelWizard.Models.MediaChannelWizardModelCallback.global.ModelCancelCommand(CloseMediaChannelWizardCommand);
            mediaChannelWizardMain.SetManagerObject(GCoreObjectsManager);

            PresentedUserControl = mediaChannelWizardMain;

            // This sets neither IsDialogWithoutConnectionReferenceVisible nor anything else. A
            // selection change while the wizard is open can therefore replace it with the default
            // control.
            IsVCLVisible     = false;
            HasViewer        = false;
            IsSidebarVisible = false;
        }

        //Command logic for CloseMediaChannelWizard
        private void OnCloseMediaChannelWizardExecute(object param) {
            // Only WizardResult.Save marks the setup as changed, through the overload without an
            // alias. Any other param, including null, leaves the flag alone.
            if ((param is WizardResult) && (((WizardResult)param)==WizardResult.Save))
                GCoreObjectsManager.SetSetupChanged(true);

            // After the flag step, the view is restored the same way as when the connection wizard
            // closes, except that the wizard-visible flag is not touched.
            var displayedControl = GCoreObjectsManager.GetDisplayedVCLForm();
            IsVCLVisible        = IsVCLFormActive(displayedControl);
            HasViewer           = HasViewerFrame(displayedControl);
            IsSidebarVisible    = true;

            if (IsVCLVisible) {
                VCLCom.TopMenuItemPressed((int)SetupMenuItem.smiViewStartScreen);
                PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
            }
            else
                PresentedUserControl = UserControlList.First(obj => obj.UCName == GetDisplayedControlString(displayedControl)).UserControlItem;
        }

        //Command logic for OpenEventWizard
        private void OnOpenEventWizardExecute(object param) {
            // The close command is assigned as the wizard's CancelCommand, so cancelling runs
            // OnCloseEventWizardExecute.
            EventWizard.EventWizardMain eventWizardMain = new EventWizard.EventWizardMain();
            eventWizardMain.SetManagerObject(GCoreObjectsManager);
            eventWizardMain.CancelCommand = CloseEventWizardCommand;

            PresentedUserControl = eventWizardMain;

            IsVCLVisible     = false;
            HasViewer        = false;
            IsSidebarVisible = false;
        }

        //Command logic for CloseEventWizard
        private void OnCloseEventWizardExecute(object param) {
            // Same rule as for the media channel wizard: only a Save result marks the setup as
            // changed before the view is restored.
            if ((param is WizardResult) && (((WizardResult)param)==WizardResult.Save))
                GCoreObjectsManager.SetSetupChanged(true);

            var displayedControl = GCoreObjectsManager.GetDisplayedVCLForm();
            IsVCLVisible        = IsVCLFormActive(displayedControl);
            HasViewer           = HasViewerFrame(displayedControl);
            IsSidebarVisible    = true;

            if (IsVCLVisible) {
                VCLCom.TopMenuItemPressed((int)SetupMenuItem.smiViewStartScreen);

                PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
            }
            else
                PresentedUserControl = UserControlList.First(obj => obj.UCName == GetDisplayedControlString(displayedControl)).UserControlItem;
        }

        private void TopMenuItemPressed(object param) {
            // The unboxing cast throws if param is null or holds a value that cannot unbox to
            // SetupMenuItem.
            SetupMenuItem menuItemId = (SetupMenuItem)param;
        
            switch (menuItemId) {
                // Handled locally, not forwarded. The default WPF control is shown, the manager
                // records cctDefault, and the VCL area is hidden.
                case SetupMenuItem.smiViewStartScreen: {
                        PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
                        GCoreObjectsManager.SetDisplayedVCLForm(ConfigControlType.cctDefault);// set to defaultControl()
                        IsVCLVisible = false;
                        HasViewer = false;
                    break;
                    }
                // Passes the homepage address from the OEM settings to Process.Start, so the shell
                // opens it.
                case SetupMenuItem.smiHelpAlvezoHP: {
                        System.Diagnostics.Process.Start(OEM.OEM.HompageURL);
                        break;
                    }
                // The VCL side performs the send inside the modal work. The settings-changed event
                // is raised after DoWorkWithModal returns.
                case SetupMenuItem.smiFileSendSetupToServer: {
                        AsyncMessageWindow.DoWorkWithModal((progress) => {
                            progress.Report(string.Format(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_SavingConfig")));
                            _vclCom.TopMenuItemPressed((int)menuItemId);
                        }, PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Gerneral_Information"));
                        GCoreObjectsManager.RaiseSystemSettingsChangedEvent();
                            break;
                        }
                // Builds an HTML report from the manager's setup registry. An empty result
                // produces no file and opens nothing.
                case SetupMenuItem.smiFileExportMediaChannelList: {
                        ConfigurationReportGenerator reportGenerator = new ConfigurationReportGenerator();

                        var htmlReport = reportGenerator.Generate(GCoreObjectsManager.GetSetupRegistry());

                        if (htmlReport != "") {
                            // The file name is fixed, so each export overwrites the previous
                            // report.html in the temp folder before it is opened with the shell.
                            var tempFileName = string.Format(@"{0}\{1}", System.IO.Path.GetTempPath(), "report.html");
                            System.IO.File.WriteAllText(tempFileName, htmlReport);
                            System.Diagnostics.Process.Start(tempFileName);
                        }
                        break;
                    }
                // Both items are forwarded to the VCL side without a progress window. The
                // settings-changed event then lets listeners reload.
                case SetupMenuItem.smiFileCreateDefaultSetup:
                case SetupMenuItem.smiFileImportSetupFromFile: {
                        _vclCom.TopMenuItemPressed((int)menuItemId);
                        GCoreObjectsManager.RaiseSystemSettingsChangedEvent();
                        break;
                    }
                // Does nothing in this handler. Closing the window goes through ExitCommand.
                case SetupMenuItem.smiFileExit: {
                        break;
                    }
                // Server info, export, and every item not handled above are forwarded unchanged to
                // the VCL side.
                case SetupMenuItem.smiFileServerInfo:
                case SetupMenuItem.smiFileExportSetupToFile:
                default: {
                        _vclCom.TopMenuItemPressed((int)menuItemId);
                        break;
                    }
            }
        }

        private void SideBarMenuItemPressed(object param) {
            // Starts by assuming a VCL form. Each non-VCL path clears subSequentCallToVCL and
            // picks a WPF container instead.
            ConfigControlType   menuItemId = (ConfigControlType)param;
            UserControlContainer menuControlContainer = null;
            bool                subSequentCallToVCL = true;

            // Without a connected server the default control is shown and the manager's displayed
            // form is left unchanged.
            if(!GCoreObjectsManager.IsGCoreObjectConnected())
            {
                menuControlContainer = UserControlList.First(obj => obj.UCName == "DefaultControl");
                subSequentCallToVCL = false;
            }

            else
            {
                // The chosen type is recorded before the switch, so the event-form and default
                // cases also change the remembered form type even though they show the default
                // control.
                GCoreObjectsManager.SetDisplayedVCLForm(menuItemId);
                switch (menuItemId) {
                    case ConfigControlType.cctTimeServerConfigForm:
                    case ConfigControlType.cctLocalServerSettingsConfigForm:
                    case ConfigControlType.cctCvictoControllerConfigForm:
                    case ConfigControlType.cctCameraEstimationConfigForm:
                    case ConfigControlType.cctAxisCameraConfigForm:
                    case ConfigControlType.cctCvictoCameraConfigForm:
                    case ConfigControlType.cctMintCameraConfigForm:
                    case ConfigControlType.cctRS232SpecificConfigForm:
                    case ConfigControlType.cctPPCIOConfigForm:
                    case ConfigControlType.cctPanasonicSpecificConfigForm:
                    case ConfigControlType.cctEventDialerConfigForm:
                    case ConfigControlType.cctCameraConfigForm:
                    case ConfigControlType.cctAlarmConfigForm:
                    case ConfigControlType.cctMonitorGroupConfigForm:
                    case ConfigControlType.cctHardwareConfigForm:
                    case ConfigControlType.cctStreamConfigForm:
                    case ConfigControlType.cctATMConfigForm:
                    case ConfigControlType.cctCvictoControllerSettingsConfigForm:
                    case ConfigControlType.cctGeneralSettingsConfigForm:
                    case ConfigControlType.cctMediaChannelsConfigForm:
                    case ConfigControlType.cctUsersConfigForm:
                    case ConfigControlType.cctDatabaseConfigForm:
                    case ConfigControlType.cctTelecontrolConfigForm:
                    case ConfigControlType.cctFilterConfigurationConfigForm: {
                            // VCL-hosted forms are shown by the VCL side. PresentedUserControl
                            // keeps its value, and IsVCLVisible ends up true. For example,
                            // cctUsersConfigForm gives IsVCLVisible true and HasViewer false.
                            _vclCom.ShowSelectedForm((int)menuItemId);
                            break;
                        }
                    case ConfigControlType.cctCenterPLCConfigForm:
                    case ConfigControlType.cctCyclesConfigForm:
                    case ConfigControlType.cctTourConfigForm:
                    case ConfigControlType.cctTimerConfigForm:
                    case ConfigControlType.cctLicenseConfigForm:
                    case ConfigControlType.cctFilterConfigForm:
                    case ConfigControlType.cctGWebConfigForm:
                    case ConfigControlType.cctVCAFailoverConfigForm:
                    case ConfigControlType.cctGlobalSettingsConfigForm:
                    case ConfigControlType.cctAuditTrailConfigForm:
                    case ConfigControlType.cctLPRConfigForm:
                    case ConfigControlType.cctGTectAIConfigForm:
                    case ConfigControlType.cctATMWPFConfigForm:
                    case ConfigControlType.cctRemoteServerConfigForm:
                    case ConfigControlType.cctAxisBwsConfigForm:
                    case ConfigControlType.cctBlockingFilterConfigForm:
                    case ConfigControlType.cctDummyConfigForm: {
                            // Uses FirstOrDefault, so a name missing from UserControlList gives
                            // null. The fallback below then presents the default control instead
                            // of throwing.
                            menuControlContainer = UserControlList.FirstOrDefault(obj => obj.UCName == GetDisplayedControlString(menuItemId));
                            subSequentCallToVCL = false;
                            break;
                        }
                    case ConfigControlType.cctEventConfigForm:
                    case ConfigControlType.cctEventSettingsXMLConfigForm:
                    // Event forms and unknown types show the default control with the VCL area
                    // hidden.
                    default: {
                            menuControlContainer = UserControlList.First(obj => obj.UCName == "DefaultControl");
                            subSequentCallToVCL = false;
                            break;
                        }
                }
            }
            if (!subSequentCallToVCL)
            {
                if (menuControlContainer != null)
                    PresentedUserControl = menuControlContainer.UserControlItem;                    
                else
                    PresentedUserControl = UserControlList.First(obj => obj.UCName == "DefaultControl").UserControlItem;
            }
            // HasViewer comes from the requested type on every path, including when no server is
            // connected.
            HasViewer  = HasViewerFrame(menuItemId);
            IsVCLVisible  = subSequentCallToVCL;
        }

        /// <summary>
        /// Forwards the manager's answer on whether any setup changes are pending.
        /// </summary>
        public bool GlobalSetupChanges() {
            return GCoreObjectsManager.GlobalSetupChanges();
        }

        private bool _isVCLVisible;
        public bool IsVCLVisible {
            get { return _isVCLVisible; }
            set {
                // Notification happens only on a real change. Assigning the same value again
                // raises nothing.
                if (_isVCLVisible != value) {
                    _isVCLVisible = value;
                    ExecuteNotifyChanged(GetPropertyName(() => IsVCLVisible));
                }
            }
        }
        /// <summary>
        /// Notifies only on a real change, like IsVCLVisible.
        /// </summary>
        private bool _hasViewer;
        public bool HasViewer {
            get { return _hasViewer; }
            set {
                if (_hasViewer != value) {
                    _hasViewer = value;
                    ExecuteNotifyChanged(GetPropertyName(() => HasViewer));
                }
            }
        }

        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged.
        /// </summary>
        private bool _isSidebarVisible;
        public bool IsSidebarVisible {
            get { return _isSidebarVisible; }
            set {
                _isSidebarVisible = value;
                ExecuteNotifyChanged(GetPropertyName(() => IsSidebarVisible));
            }
        }

        /// <summary>
        /// While true, OnSelectionChanged and the fallback status branch do not replace the
        /// presented control. Only the connection wizard handlers set and clear it.
        /// </summary>
        private bool _isDialogWithoutConnectionReferenceVisible;
        public bool IsDialogWithoutConnectionReferenceVisible {
            get { return _isDialogWithoutConnectionReferenceVisible; }
            set {
                _isDialogWithoutConnectionReferenceVisible=value;
                ExecuteNotifyChanged(GetPropertyName(() => IsDialogWithoutConnectionReferenceVisible));
            }
        }

        /// <summary>
        /// Read live from the manager on each access. No change notification is raised for it in
        /// this class.
        /// </summary>
        public bool IsConnectedToServer {
            get { return GCoreObjectsManager.IsGCoreObjectConnected(); }
        }

        /// <summary>
        /// Computed on each read from the sidebar flag and the manager's connected state.
        /// </summary>
        public bool IsMenubarActive {
            get { return (IsSidebarVisible && IsConnectedToServer); }
        }

        public GCoreObjects SelectedGCoreObject {
            get { return GCoreObjectsManager.SelectedGCoreObject; }
        }

        private RelayCommand sideBarMenuCommand;
        public RelayCommand SideBarMenuItemCommand {
            get {
                // The command is created on first read, and its CanExecute follows
                // MenuItemCanBePressed. The setter can replace it, after which
                // MenuItemCanBePressed refreshes the replacement.
                if (sideBarMenuCommand == null) {
                    sideBarMenuCommand = new RelayCommand(
                                        param => this.SideBarMenuItemPressed(param),
                                        param => MenuItemCanBePressed
                                    );
                }
                return sideBarMenuCommand;
            }
            set { sideBarMenuCommand = value; }
        }

        private RelayCommand topMenuItemCommand;
        /// <summary>
        /// Lazy like the sidebar command and also gated by MenuItemCanBePressed. The
        /// MenuItemCanBePressed setter re-queries only the sidebar command.
        /// </summary>
        public RelayCommand TopMenuItemCommand {
            get {
                if (topMenuItemCommand == null) {
                    topMenuItemCommand = new RelayCommand(   
                                        param => this.TopMenuItemPressed(param),
                                        param => MenuItemCanBePressed
                                    );
                }
                return topMenuItemCommand;
            }
            set { topMenuItemCommand = value; }
        }

        private RelayCommand initializedCommand;
        /// <summary>
        /// Always executable. The view is expected to run it once, and InitializedExecute adds
        /// another VCLController entry on each run.
        /// </summary>
        public RelayCommand InitializedCommand {
            get {
                if (initializedCommand == null) {
                    initializedCommand = new RelayCommand(
                                        param => this.InitializedExecute(param),
                                        param => true
                                    );
                }
                return initializedCommand;
            }
            set { initializedCommand = value; }
        }

        private RelayCommand connectionWizardOpenedCommand;
        /// <summary>
        /// Always executable. The command parameter is the wizard content to present.
        /// </summary>
        public RelayCommand ConnectionWizardOpenedCommand {
            get {
                if (connectionWizardOpenedCommand == null) {
                    connectionWizardOpenedCommand = new RelayCommand(
                                        param => this.OnConnectionWizardOpenedExecute(param),
                                        param => true
                                    );
                }
                return connectionWizardOpenedCommand;
            }
            set { connectionWizardOpenedCommand = value; }
        }


        private RelayCommand connectionWizardClosedCommand;
        /// <summary>
        /// Always executable. It restores the view from the manager's remembered form type.
        /// </summary>
        public RelayCommand ConnectionWizardClosedCommand {
            get {
                if (connectionWizardClosedCommand == null) {
                    connectionWizardClosedCommand = new RelayCommand(
                                        param => this.OnConnectionWizardClosedExecute(param),
                                        param => true
                                    );
                }
                return connectionWizardClosedCommand;
            }
            set { connectionWizardClosedCommand = value; }
        }

        private RelayCommand openMediaChannelWizardCommand;
        /// <summary>
        /// Always executable. Each run creates a fresh media channel wizard.
        /// </summary>
        public RelayCommand OpenMediaChannelWizardCommand {
            get {
                if (openMediaChannelWizardCommand == null) {
                    openMediaChannelWizardCommand = new RelayCommand(
                                        param => this.OnOpenMediaChannelWizardExecute(param),
                                        param => true
                                    );
                }
                return openMediaChannelWizardCommand;
            }
            set { openMediaChannelWizardCommand = value; }
        }

        private RelayCommand closeMediaChannelWizardCommand;
        /// <summary>
        /// This instance is passed to the media channel wizard as its cancel command, so the
        /// wizard's result arrives as param.
        /// </summary>
        public RelayCommand CloseMediaChannelWizardCommand {
            get {
                if (closeMediaChannelWizardCommand == null) {
                    closeMediaChannelWizardCommand = new RelayCommand(
                                        param => this.OnCloseMediaChannelWizardExecute(param),
                                        param => true
                                    );
                }
                return closeMediaChannelWizardCommand;
            }
            set { closeMediaChannelWizardCommand = value; }
        }

        private RelayCommand openEventWizardCommand;
        /// <summary>
        /// Always executable. Each run creates a fresh event wizard.
        /// </summary>
        public RelayCommand OpenEventWizardCommand {
            get {
                if (openEventWizardCommand == null) {
                    openEventWizardCommand = new RelayCommand(
                                        param => this.OnOpenEventWizardExecute(param),
                                        param => true
                                    );
                }
                return openEventWizardCommand;
            }
            set { openEventWizardCommand = value; }
        }

        private RelayCommand closeEventWizardCommand;
        /// <summary>
        /// This instance is assigned to the event wizard's CancelCommand, so the wizard's result
        /// arrives as param.
        /// </summary>
        public RelayCommand CloseEventWizardCommand {
            get {
                if (closeEventWizardCommand == null) {
                    closeEventWizardCommand = new RelayCommand(
                                        param => this.OnCloseEventWizardExecute(param),
                                        param => true
                                    );
                }
                return closeEventWizardCommand;
            }
            set { closeEventWizardCommand = value; }
        }

        private RelayCommand exitCommand;
        /// <summary>
        /// Exposed as ICommand and has no setter, unlike the other commands. It is created lazily
        /// on first read.
        /// </summary>
        public ICommand ExitCommand {
            get {
                if (exitCommand == null) {
                    exitCommand = new RelayCommand(
                                                param => this.OnCloseExecute(param),
                                                param => true
                                            );
                }
                return exitCommand;
            }
        }

        private void OnCloseExecute(object param) {
            // Closes the window passed as the parameter. Any other value, including null, does
            // nothing.
            if ((param != null) && (param is Window))
                ((Window)param).Close();
        }

        /// <summary>
        /// Holds the delegate handed to VCLCom.SetSetupChangedCB, so the instance stays referenced
        /// for as long as this view model exists.
        /// </summary>
        private VCLController.SetupChangedCBDelegate setupChangedCallback;
        /// <summary>
        /// Receives the changed state from the VCL side and stores it through the overload of
        /// SetSetupChanged that takes no alias.
        /// </summary>
        private void SetupChangedVCLCallback(bool changed) {
            // Indicate that settings and setup have changed
            GCoreObjectsManager.SetSetupChanged(changed);
        }

        public void SendSetupOnClosing() {
            // Only servers that have unsent changes are listed. With an empty list no progress
            // window is shown.
            var serverList = GCoreObjectsManager.GetServerListWithPendingChanges();

            if(serverList.Count > 0)
            {
                AsyncMessageWindow.DoWorkWithModal((progress) =>
                {
                    // A 1-based counter feeds the progress text. For example, three servers report
                    // 1 of 3, 2 of 3 and 3 of 3 before each send.
                    int count = 1;
                    foreach(var item in serverList)
                    {
                        progress.Report(string.Format(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Setup_SavingAllConfig"), count, serverList.Count));
                        VCLCom.SendSetupOnDisconnect(item.Alias);
                        count++;
                    }
                }, PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Gerneral_Information"));
            }
        }

        /// <summary>
        /// Set only by OnBeforeClosing and never cleared. The fallback branch of
        /// OnConnectionStatusChanged checks it.
        /// </summary>
        bool        closing=false;
        public void OnBeforeClosing() {
            // Set first, so status changes raised by the disconnects below skip the repeated VCL
            // notifications in the fallback branch.
            closing = true;
            // For each connected server, the VCL side is told about the disconnect, passing the
            // server's current connected state, and then about the closing-time disconnect.
            foreach (var item in GCoreObjectsManager.GetConnectedServerList()) {
                VCLCom.OnBeforeConnectionDisconnect(item.Alias, item.IsConnected);
                VCLCom.OnConnectionDisconnectBeforeClosing(item.Alias);
            }
            // The VCL main form is closed only after all servers have been handled.
            VCLCom.OnCloseMainForm();
        }

        private RelayCommand toggleUtilitiesCommand;
        /// <summary>
        /// Always executable. Its handler flips the stored utilities flag.
        /// </summary>
        public RelayCommand ToggleUtilitiesCommand {
            get {
                if (toggleUtilitiesCommand == null) {
                    toggleUtilitiesCommand    = new RelayCommand(
                                        param => OnToggleUtilitiesExecute(param),
                                        param => true
                                    );
                }
                return toggleUtilitiesCommand;
            }
            set { toggleUtilitiesCommand    = value; }
        }
        private void OnToggleUtilitiesExecute(object param) {
            // Flips only the stored flag. If an active connection already makes ShowUtilities
            // true, the visible value stays true after the toggle.
            ShowUtilities = !showUtilities;
        }



        private RelayCommand toggleOpenHelpCommand;
        public RelayCommand ToggleOpenHelpCommand {
            get {
                if (toggleOpenHelpCommand == null) {
                    toggleOpenHelpCommand   = new RelayCommand(
                                        param => OnToggleOpenHelpExecute(param),
                                        param => true
                                    );
                }
                return toggleOpenHelpCommand;
            }
            set { toggleOpenHelpCommand = value; }
        }
        private void OnToggleOpenHelpExecute(object param) {
            // Builds the help launcher from the localized default language, the OEM flag and the
            // OEM help address, then opens the browser at the start-page context string.
            Help help = new Help(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Help_DefaultLanguage"), OEM.OEM.IsOEM, OEM.OEM.HelpURL);
            help.StartCurrentBrowserWithLinkToHelp(PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Help_ContextStartPage"));
        }
    }
}
