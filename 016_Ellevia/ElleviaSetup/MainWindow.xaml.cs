using System;
using System.ComponentModel;
using System.Windows;
using ConnectionHandler;
using GLibNET.WPF;
using Ellevia.SetupVM.ControlsVM.CentralActionManagerVM;
using Ellevia.SetupVM.ControlsVM.EmptyVM;
using Ellevia.SetupVM.ControlsVM.GeneralVM;
using Ellevia.SetupVM.ControlsVM.VCAVM;

namespace Ellevia.SetupVM
{
    /// <summary>
    /// The setup program's main window over SetupVMMain: fills its page list, runs part 007's
    /// connection list with the setup's client type and turns its events into SetupVMMain's
    /// commands, keeps its connections reconnecting in the background while no editing is open,
    /// and sends the setup when it closes.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly SetupVMMain setup = SetupVMMain.SetupVMglobal;
        private readonly ConnectionHandlerLogics connections = new ConnectionHandlerLogics();
        private readonly LicensePage licencePage = new LicensePage();

        public MainWindow()
        {
            InitializeComponent();
            DataContext = setup;

            // The pages under the names SetupVMMain looks them up by; each handles the core objects.
            AddPage("DefaultControl", new DummyVM());
            AddPage("CycleConfigControl", new CenterPLCCycleVM());
            AddPage("TourConfigControl", new CenterPLCTourVM());
            AddPage("TimerConfigControl", new CenterPLCTimerVM());
            AddPage("CenterPLCConfigControl", new CenterPLCVM());
            AddPage("LicenseConfigControl", licencePage);
            AddPage("FilterConfigControl", new CenterPLCFilterVM());
            AddPage("GWebConfigControl", new DummyVM());
            AddPage("VCAFailoverConfigControl", new VCAFailoverVM());
            AddPage("GlobalSettingsConfigControl", new DummyVM());
            AddPage("AuditTrailConfigControl", new AuditTrailVM());
            AddPage("LPRConfigControl", new GTectLPRVM());
            AddPage("GTectAIConfigControl", new GTectAIVM());
            AddPage("AtmSettingsConfigControl", new AtmSettingsConfigControl());
            AddPage("RemoteServerConfigControl", new RemoteServerVM());
            AddPage("AxisBwsConfigControl", new AxisBwsVM());
            AddPage("BlockingFilterConfigControl", new BlockingFilterVM());
            AddPage("DummyConfigControl", new DummyVM());

            // Subscribed before the list is built: the list hands these events on to each connection.
            connections.OnConnectionStatusChanged += connection => OnUiThread(() => setup.ConnectionStatusChanged.Execute(connection));
            connections.OnBeforeConnectionClose += info => OnUiThread(() => setup.BeforeConnectionClose.Execute(info));
            connections.OnBeforeReinitConnectionHandler += info => setup.BeforeReinitConnectionHandler.Execute(info);
            connections.OnSelectedConnectionChanged += (sender, connection) => setup.SelectionChanged.Execute(connection);
            connections.ConnectionBeginEditCommand = setup.ConnectionWizardOpenedCommand;
            // Editing stops the background reconnect; it resumes when editing ends (OK or cancel).
            connections.ConnectionFinishEditCommand = new RelayCommand(param =>
            {
                setup.ConnectionWizardClosedCommand.Execute(param);
                connections.AutoConnectAll(true);
            });
            connections.Initialize();
            connections.ClientType = setup.GSetClientType;
            setup.ConnectionObjectsList = connections.ConnectionObjectList;
            Connections.DataContext = connections;
        }

        private void AddPage(string name, object page)
        {
            setup.UserControlList.Add(new UserControlContainer { UCName = name, UserControlItem = page });
        }

        private void OnUiThread(Action action)
        {
            Dispatcher.Invoke(action);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            setup.InitializedCommand.Execute(null);
            connections.AutoConnectAll(true);
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            connections.StopConstantAutoConnect();
            setup.SendSetupOnClosing();
            setup.OnBeforeClosing();
            licencePage.Close();
            connections.CloseAllConnections();
        }
    }
}
