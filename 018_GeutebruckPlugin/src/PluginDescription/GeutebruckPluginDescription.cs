/*
 * Acts as the plugin entry point the Integriti host talks to. It loads the native Ellevia wrapper,
 * keeps the host and licence plate recognition interfaces in static properties for other helpers,
 * and subscribes to monitor events. It routes device, editor, transition, footage export, PTZ and
 * command requests to static Geutebruck helper classes. Recorder settings are stored as serialized
 * GeutebruckRecorderData in the attributes of Custom1 devices, and CCTV child devices reach them
 * through their parent device. Initialize must run before Export, SendPTZCommand or
 * BeginPersistedConnection, because those read HostInterface.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using ALVEZO.Ellevia.Wrapper.DBI;

using IR.Integration.Util;
using IR.Integration.Util.LicensePlateRecognition;

using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

using JetBrains.Annotations;


namespace GeutebruckPlugin.PluginDescription
{
    /// <summary>
    /// Two device types are handled: Custom1 is treated as the recorder that owns connection
    /// settings, and CCTV as a camera whose parent is that recorder.
    /// </summary>
    [PublicAPI]
    public class GeutebruckPluginDescription :
        IPluginDescription,
        ISpecifyLicenseRequirements,
        ISpecifyTargetProcessorType,
        IUseDefaultConfigurationEditor,
        ILicencePlateRecognitionProvider,
        IHasChildDevices,
        IRefreshDevice,
        IPersistedConnection,
        ISpecifySupportedTransitions,
        IExportCCTVFootage,
        IAdvancedCCTVPtzControl,
        ICommandProvider
    {
        #region IPluginDescription

        /// <summary>
        /// Static so helper classes can reach the host without an instance; it stays null until
        /// Initialize assigns it.
        /// </summary>
        public static IHostInterface HostInterface { get; private set; }

        public const int REQUIRED_VERSION_NUMBER = 21; //Integriti version required 

        /// <summary>
        /// A new Guid is built on every read, but its value is fixed, so the host always sees the
        /// same plugin identity.
        /// </summary>
        public Guid PluginId => new Guid("{1C59D4C5-D9D3-4F02-9026-976A8238788E}");

        public static string IntegrationName => nameof(GeutebruckPluginDescription);

        /// <summary>
        /// Joins the class name with a version string read from the file of the executing assembly.
        /// </summary>
        public string PluginName => IntegrationName + ", " + PluginPath.GetFullVersionNumberString(Assembly.GetExecutingAssembly().Location); // The name of the plugin as it appears in Integriti Configurator

        public void Initialize(IHostInterface hostInterface)
        {
            // The native wrapper is loaded first, before the host is stored and before any event
            // subscription can reach Ellevia code.
            SetupNativeDLLAndLoad();

            HostInterface = hostInterface;

            // Passes true here, while BeginPersistedConnection passes false to the same
            // subscriber, so the flag separates start-up subscription from per-recorder
            // subscription.
            GeutebruckEventSubscriber.SubscribeToEvents(HostInterface.GetIntegritiMonitorEventInterface(),this, true);

            // Binds the host's configured actions to methods on this instance.
            RegisterHandlerAction.RegisterActions(HostInterface.MapConfigActionsToPluginMethodActions(), this);
        }

        private static void SetupNativeDLLAndLoad()
        {
            // The native wrapper is loaded by full path from the per-bitness folder under Plugins,
            // so the x86 or x64 build matching the host process is the one bound before any
            // ElleviaDBINET type is used.
            var sourcePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins",
                Environment.Is64BitProcess ? "x64" : "x86", "ElleviaDBINET_4.5.1.dll");
            // Loading by full path binds this exact file regardless of the normal DLL search
            // order.
            int handle = Kernel32.LoadLibrary(sourcePath);
            bool success = Kernel32.SetDefaultDllDirectories(0x1000);
        }

        // 4. Just before the plugin is terminated the 'Unload' method is called.
        public void Unload()
        {
            // Uses the declaring type's full name as the registration key, the same key
            // BeginPersistedConnection registers under, so the two must stay in step.
            MonitorEventRegister.UnregisterForMonitorEventsDomain(MethodBase.GetCurrentMethod().DeclaringType?.FullName ?? "", this);
        }

        #endregion IPluginDescription

        #region IPluginDevice

        /// <summary>
        /// New devices are created as Custom1, the type every recorder check in this class expects.
        /// </summary>
        public DeviceType RetrieveNewDeviceType()
        {
            return DeviceType.Custom1;
        }

        /// <summary>
        /// Returns null for every device.
        /// </summary>
        public Type RetrieveEditorType(DeviceInfo context)
        {
            return null;
        }

        /// <summary>
        /// Only BaseCommand instances are serialized; any other object, including null, yields
        /// null.
        /// </summary>
        public string SerializePluginObject(object data)
        {
            if (data is BaseCommand)
            {
                return (data as BaseCommand).SerializeItem();
            }

            return null;
        }

        #endregion

        #region IDeviceConnection

        /// <summary>
        /// Must agree with CreateDeviceConnection: both map only CCTV devices to
        /// GeutebruckVideoViewer and return null otherwise.
        /// </summary>
        public System.Type RetrieveDeviceConnectionType(DeviceInfo deviceInfo)
        {
            if (deviceInfo.GetDeviceType() == DeviceType.CCTV)
            {
                return typeof(GeutebruckVideoViewer);
            }

            return null;
        }

        public IDeviceConnection CreateDeviceConnection(DeviceInfo deviceInfo)
        {
            if (deviceInfo.GetDeviceType() == DeviceType.CCTV)
            {
                return new GeutebruckVideoViewer(deviceInfo);
            }
            return null;
        }

        #endregion IDeviceConnection

        #region ISpecifyLicenseRequirements

        public int RequiredVersionLicense => REQUIRED_VERSION_NUMBER;

        /// <summary>
        /// A new list is returned on each read, so callers may change it without affecting later
        /// reads.
        /// </summary>
        public List<int> RequiredFeatureLicenses => new List<int> { 5 };

        #endregion ISpecifyLicenseRequirements

        #region ISpecifyTargetProcessorType

        public ProcessorType GetTargetProcessorType()
        {
            return ProcessorType.IIS;
        }

        #endregion ISpecifyTargetProcessorType

        #region IUseDefaultConfigurationEditor

        /// <summary>
        /// For a Custom1 device with no stored attributes, default connection details are shown;
        /// otherwise the stored recorder data is converted to connection details for the editor.
        /// </summary>
        public object RetrieveAttributesForDefaultEditor(DeviceInfo context)
        {
            if (context.GetDeviceType() != DeviceType.Custom1)
            {
                return null;
            }

            var attributes = context.GetDeviceAttributes().DeserializeItem<GeutebruckRecorderData>();
            if (attributes == null)
            {
                return GeutebruckRecorderData.GetAsDefaultConnectionDetails();
            }

            return attributes.GetAsConnectionDetails();
        }

        // 5. If the user clicks the OK button in the editor, SerializeDeviceAttributes is called to convert 
        // your Attributes into a string that can be stored on the Device. 
        public string SerializeDeviceAttributes(DeviceInfo context, object attributes)
        {
            if (context.GetDeviceType() != DeviceType.Custom1)
            {
                return null;
            }

            // Stored recorder data is loaded first and then overwritten with the editor values, so
            // fields not carried by RecorderConnectionDetails keep their saved values; a new
            // record is used when nothing is stored yet.
            if (attributes is RecorderConnectionDetails)
            {
                var originalData = context.GetDeviceAttributes().DeserializeItem<GeutebruckRecorderData>() ?? 
                                   new GeutebruckRecorderData();

                originalData.PopulateRecorderData(attributes as RecorderConnectionDetails);

                return originalData.SerializeItem();
            }

            return null;
        }

        public object RetrieveCustomRepositoryEditorForField(DeviceInfo context, string fieldName)
        {
            return null;
        }

        #endregion IUseDefaultConfigurationEditor
                
        #region ILicencePlateRecognitionProvider
        
        /// <summary>
        /// Set by InitialiseLPR and read by the static LicensePlateRecognised, which therefore
        /// depends on the host calling InitialiseLPR first.
        /// </summary>
        public static ILicencePlateRecognitionInterface LPRInterface { get; private set; }

        public void InitialiseLPR(ILicencePlateRecognitionInterface lprInterface)
        {
            LPRInterface = lprInterface;
        }

        public static void LicensePlateRecognised(LoggingOracle loggingOracle, LicensePlateDetectedDetails lprDetails)
        {
            // Every recognition is reported with the Default monitoring type.
            LicensePlateRecognitionHelper.LicensePlateRecognised(loggingOracle, LPRInterface, LPRMonitoringType.Default, lprDetails);
        }
        #endregion ILicencePlateRecognitionProvider
                
        #region IHasChildDevices

        public List<DeviceInfo> RefreshChildDevices(DeviceInfo parentInfo)
        {
           return GeutebruckRefreshChildDevices.RefreshChildDevices(parentInfo);
        }

        #endregion IHasChildDevices

        #region IRefreshDevice

        public void RefreshDevice(DeviceInfo deviceInfo)
        {
            GeutebruckRefreshDevice.RefreshDevice(deviceInfo);
        }

        #endregion RefreshDevice

        #region IPersistedConnection

        /// <summary>
        /// Only recorders start a persisted connection. Event subscription and monitor registration
        /// happen before the connection starts, so events raised once it is open have somewhere to
        /// go.
        /// </summary>
        public void BeginPersistedConnection(DeviceInfo device)
        {
            if (device.GetDeviceType() != DeviceType.Custom1 )
            {
                return ;
            }

            GeutebruckEventSubscriber.SubscribeToEvents(HostInterface.GetIntegritiMonitorEventInterface(), this, false);
            MonitorEventRegister.RegisterForMonitorEventsDomain(MethodBase.GetCurrentMethod().DeclaringType?.FullName ?? "", device);
            GeutebruckPersistedConnection.BeginPersistedConnection(device);
        }

        public void StopPersistedConnection(Guid deviceId)
        {
            GeutebruckPersistedConnection.StopPersistedConnection(deviceId);
        }

        #endregion IPersistedConnection

        #region ISpecifySupportedTransitions

        public List<Transitions> GetSupportedTransitions()
        {
            // The full list combines alarm event transitions, every ElleviaActionCodeWrapper value
            // for Custom1, and one extra fixed transition; Distinct removes entries that appear in
            // more than one source.
            var list = GeutebruckEventHelper.GetAlarmEventTransitions();

            //all supported action-codes
            list.AddRange(EnumUtility.GetAllItemValues(typeof(ElleviaActionCodeWrapper), DeviceType.Custom1));

            list.Add((Transitions) 4004); 

            return list.Distinct().ToList(); 
        }

        /// <summary>
        /// Returns null for non-recorders or recorders without stored data. Otherwise alarm
        /// transitions are always included, and each action in the comma-separated ValidActions
        /// setting adds the transitions it maps to, so a recorder listing two actions adds the
        /// mappings of both.
        /// </summary>
        public List<Transitions> GetEnabledTransitions(DeviceInfo device)
        {
            if (device.GetDeviceType() != DeviceType.Custom1)
            {
                return null;
            }
            
            var recorderData = device.GetDeviceAttributes().DeserializeItem<GeutebruckRecorderData>();
            if (recorderData == null)
            {
                return null;
            }

            //Filter out the transition based on if the recorder is monitoring for them
            var list = GeutebruckEventHelper.GetAlarmEventTransitions();
            foreach (var action in recorderData.GetAsConnectionDetails().ValidActions.ConvertCommaSeparatedStringToEnumList<ElleviaActionCodeWrapper>())
            {
                list.AddRange(action.GetTransitionEventForElleviaActionCode((Transitions)4002));
            }
            return list.Distinct().ToList();
        }

        #endregion ISpecifySupportedTransitions

        #region IExportCCTVFootage

        /// <summary>
        /// The request's device is a camera and its parent is the recorder holding the connection
        /// settings; a missing device or parent returns null.
        /// </summary>
        public ExportCCTVFootageResult Export(ExportCCTVFootageRequest request)
        {
            var recorder = request.GetDevice()?.GetParentDevice();
            if (recorder == null)
            {
                return null;
            }

            var recorderData = recorder.GetDeviceAttributes().DeserializeItem<GeutebruckRecorderData>();
            var log = GeutebruckLogger.CreateLog(IntegrationName, HostInterface, recorderData.GetAsConnectionDetails().GetRecorderId());
            var server = GeutebruckHelpers.CreateServerConnection(recorderData.GetAsConnectionDetails());
            // A dedicated server connection is opened for this export and closed once the result
            // is returned.
            var result = GeutebruckFootageExporter.Export(request, log, server, null);
            GeutebruckHelpers.DisconnectFromServer(server);
            return result;
        }

        #endregion IExportCCTVFootage


        #region ICommandProvider

        /// <summary>
        /// A missing device throws; the parent recorder supplies both the log's recorder id and the
        /// connection details passed to the PTZ controller.
        /// </summary>
        public void SendPTZCommand(AdvancedCCTVPtzControlRequest request)
        {
            if (request.GetDevice() == null)
            {
                throw new Exception("Unable to find device");
            }

            var recorderData = request.GetDevice().GetParentDevice().GetDeviceAttributes().DeserializeItem<GeutebruckRecorderData>();

            var log = GeutebruckLogger.CreateLog(IntegrationName, HostInterface, recorderData.GetAsConnectionDetails().GetRecorderId());
            // ExecuteWithConnection provides the connection object that the lambda hands to the
            // PTZ controller.
            GeutebruckCommandInvoker.ExecuteWithConnection(log, request.GetDevice().GetParentDevice(),
                plc => GeutebruckPTZController.SendPTZCommand(log, recorderData.GetAsConnectionDetails(), request, plc));
        }

        /// <summary>
        /// The id is cast straight to GeutebruckCommandType, so the host's command ids must match
        /// that enum's values.
        /// </summary>
        public Type RetrieveCommandEditorType(long commandId)
        {
            return ((GeutebruckCommandType)commandId).GetCommandEditorType();
        }

        public List<PluginCommand> GetCommands(DeviceInfo device)
        {
            // Commands are built from the GeutebruckCommandType enum, filtered by the device's
            // type.
            return typeof(GeutebruckCommandType).GetPluginCommandFromType(device.GetDeviceType());
        }

        public object GetCommand(long commandId, string serializedCommandData)
        {
           // The stored data is deserialized as a BaseCommand before the command type converts it,
           // matching the BaseCommand check in SerializePluginObject.
           return ((GeutebruckCommandType)commandId).GetCommand(serializedCommandData.DeserializeItem<BaseCommand>());
        }

        public bool InvokeCommand(DeviceInfo deviceInfo, long commandId, string serializedCommandData)
        {
            // The result of the invoker is returned unchanged to the host.
            return GeutebruckCommandInvoker.InvokeCommand(deviceInfo, (GeutebruckCommandType)commandId, serializedCommandData.DeserializeItem<BaseCommand>());
        }

        #endregion ICommandProvider
    }
}
