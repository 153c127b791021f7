// Stand-in for the access-control host's plug-in SDK: the interfaces through which the host loads a
// plug-in and calls it, and the host's side that the plug-in calls back (IHostInterface and what it hands
// out). Only the members part 018 calls or implements.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace IR.Integriti.Integration.Interface
{
    /// <summary>The class the host looks for in a plug-in assembly.</summary>
    public interface IPluginHost
    {
        List<IPluginDescription> GetPluginDescriptors();
    }

    public interface IPluginDescription
    {
        Guid PluginId { get; }
        string PluginName { get; }
        void Initialize(IHostInterface hostInterface);
        void Unload();
        DeviceType RetrieveNewDeviceType();
        Type RetrieveEditorType(DeviceInfo context);
        string SerializePluginObject(object data);
        Type RetrieveDeviceConnectionType(DeviceInfo deviceInfo);
        IDeviceConnection CreateDeviceConnection(DeviceInfo deviceInfo);
    }

    /// <summary>What the host offers a plug-in.</summary>
    public interface IHostInterface
    {
        IMonitorEventInterface GetIntegritiMonitorEventInterface();
        IPluginActionMap MapConfigActionsToPluginMethodActions();
    }

    /// <summary>The host's monitor: takes the events and device states that a plug-in reports.</summary>
    public interface IMonitorEventInterface
    {
        void RaiseEvent(MonitorEventDetails details);
        void SetDeviceState(Guid deviceId, DeviceState state, string text);
    }

    /// <summary>Where a plug-in maps the host's configured actions to its own methods.</summary>
    public interface IPluginActionMap
    {
        void Register(string actionName, Action<DeviceInfo> method);
    }

    public interface ISpecifyLicenseRequirements
    {
        int RequiredVersionLicense { get; }
        List<int> RequiredFeatureLicenses { get; }
    }

    public interface ISpecifyTargetProcessorType
    {
        ProcessorType GetTargetProcessorType();
    }

    public interface IUseDefaultConfigurationEditor
    {
        object RetrieveAttributesForDefaultEditor(DeviceInfo context);
        string SerializeDeviceAttributes(DeviceInfo context, object attributes);
        object RetrieveCustomRepositoryEditorForField(DeviceInfo context, string fieldName);
    }

    public interface IHasChildDevices
    {
        List<DeviceInfo> RefreshChildDevices(DeviceInfo parentInfo);
    }

    public interface IRefreshDevice
    {
        void RefreshDevice(DeviceInfo deviceInfo);
    }

    public interface IPersistedConnection
    {
        void BeginPersistedConnection(DeviceInfo device);
        void StopPersistedConnection(Guid deviceId);
    }

    public interface ISpecifySupportedTransitions
    {
        List<Transitions> GetSupportedTransitions();
        List<Transitions> GetEnabledTransitions(DeviceInfo device);
    }

    public interface IExportCCTVFootage
    {
        ExportCCTVFootageResult Export(ExportCCTVFootageRequest request);
    }

    public interface IAdvancedCCTVPtzControl
    {
        void SendPTZCommand(AdvancedCCTVPtzControlRequest request);
    }

    public interface ICommandProvider
    {
        Type RetrieveCommandEditorType(long commandId);
        List<PluginCommand> GetCommands(DeviceInfo device);
        object GetCommand(long commandId, string serializedCommandData);
        bool InvokeCommand(DeviceInfo deviceInfo, long commandId, string serializedCommandData);
    }

    /// <summary>A control that edits a command's data.</summary>
    public interface ICommandEditor
    {
        object DataSource { get; set; }
        void InitializeControl(DeviceInfo context);
    }

    /// <summary>A connection to a device that the host opens and closes.</summary>
    public interface IDeviceConnection
    {
        bool Connect(bool wait);
        bool IsConnected();
        void DestroyConnection();
    }

    /// <summary>Where a viewer tells the host what the operator asked for.</summary>
    public interface IViewerNotification
    {
        void ViewerRequest(ViewerRequestType request);
    }

    public enum ViewerRequestType
    {
        Activate,
        Maximize
    }

    public interface ICCTVVideoViewer : IDeviceConnection
    {
        bool InitialiseUI(Control parentPanel, IViewerNotification notifier);
        void SendLiveCommand();
        void SendPlaybackCommand(AdvancedCCTVPlaybackControlRequest request);
        void GotoPlaybackTime(DateTime time, bool startPlayback);
        void SendPlaybackCommand(PlaybackCommand command);
        PlaybackCommand GetPlaybackMode();
        ExportCCTVFootageResult Export(ExportCCTVFootageRequest request);
        void SendPTZCommand(AdvancedCCTVPtzControlRequest request);
        void SendPtzCommand(PtzCommand command, int argument);
        void GotoPtzPreset(int preset);
        DeviceCapabilities GetDeviceCapabilities(DeviceInfo deviceInfo);
    }
}

namespace IR.Integration.Util.LicensePlateRecognition
{
    using IR.Integriti.Integration.Interface.InterfaceTypes;

    /// <summary>A plug-in that reports plate reads; the host hands it its plate-recognition interface.</summary>
    public interface ILicencePlateRecognitionProvider
    {
        void InitialiseLPR(ILicencePlateRecognitionInterface lprInterface);
    }

    /// <summary>The host's plate-recognition side.</summary>
    public interface ILicencePlateRecognitionInterface
    {
        void LicensePlateDetected(LicensePlateDetectedDetails details, LPRMonitoringType monitoringType);
    }

    public enum LPRMonitoringType
    {
        Default
    }
}

namespace IR.Util
{
    /// <summary>A settings object that hides some of its properties in the default editor.</summary>
    public interface IDynamicPropertyVisibility
    {
        bool IsPropertyVisible(string propertyName);
    }
}
