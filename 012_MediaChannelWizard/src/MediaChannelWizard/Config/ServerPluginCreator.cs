/*
 * Registers a detected camera in the setup registry as plugin-driven IPC hardware, using the
 * hardware registry, which lists modules and serials, as a template. AddPlugin goes ahead only
 * when the camera's plugin or its selected plugin appears as a module subtype in the hardware
 * registry. It then writes a hardware module with a chosen serial, copied inputs, outputs and
 * params, and a DSP module channel, then a media channel with live and recording tasks, and
 * finally assigns the media channel to that module channel. The manager may be null at
 * construction and supplied later through SetManagerObject. Both registries come from it, and
 * WriteToRegistryPossible reports whether one is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ellevia;
using Ellevia.GSharedUtilitiesNET.Extensions;
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Runtime.InteropServices;

namespace MediaChannelWizard.Config
{
    internal class ServerPluginCreator : IPluginCreator
    {
        /// <summary>
        /// Plugin names that IsPluginDllLoaded(string) never reports as loaded, even when a module
        /// with that subtype exists; IsSelectedPluginDllLoaded does not check this list.
        /// </summary>
        readonly List<string> notImplementedPlugins = new List<string>() {
            "Universal RTSP IPC",
            "Universal HTTP IPC"
        };

        ElleviaRegistry SetupRegistry;
        ElleviaRegistry HardwareRegistry;
        Ellevia.GSharedUtilitiesNET.IGCoreObjectsManager Manager = null;


        public ServerPluginCreator(Ellevia.GSharedUtilitiesNET.IGCoreObjectsManager manager)
        {
            if (manager != null)
            {
                Manager = manager;
                SetupRegistry = Manager.GetSetupRegistry();
                HardwareRegistry = Manager.GetHardwareRegistry();
            }
        }

        public void SetManagerObject(Ellevia.GSharedUtilitiesNET.IGCoreObjectsManager manager)
        {
            if (manager != null)
            {
                Manager = manager;
                SetupRegistry = Manager.GetSetupRegistry();
                HardwareRegistry = Manager.GetHardwareRegistry();
            }
        }

        public bool WriteToRegistryPossible()
        {
            return Manager != null;
        }

        public void AddPlugin(DetectedHardware Camera)
        {
            if (IsPluginDllLoaded(Camera) || IsSelectedPluginDllLoaded(Camera))
            {
                Guid HardwareGUID;
                Guid ModuleChannel = ElleviaRegistry.NewResourceGUID;
                WriteGeneralHardwareInformation(Camera, out HardwareGUID, out ModuleChannel);
                Guid Channel;
                CreateMediaChannels(Camera, out Channel);

                // Joins the new media channel to the module channel that SetHardwareDSPSettings
                // produced in WriteGeneralHardwareInformation.
                SetupRegistry.SetMediaChannelHardwareAssignment(Channel, ModuleChannel);
            }
        }

        public bool IsPluginDllLoaded(DetectedHardware Camera)
        {
            return IsPluginDllLoaded(Camera.CameraConfigSettings.CameraInfo.PluginName());
        }

        public bool IsPluginDllLoaded(string pluginName)
        {
            // Fetches the hardware registry lazily; with no manager at all the answer is true
            // rather than false.
            if (HardwareRegistry == null)
            {
                if (Manager != null)
                    HardwareRegistry = Manager.GetHardwareRegistry();
                else
                    return true; //Wenn wir nicht herausfinden können, ob es sich um den Server handelt, sollte auch der Plugin Button ausgeführt werden
            }

            foreach (var HardwareModule in HardwareRegistry.SubNodes("/Hardware/HardwareModules"))
            {
                // A module counts only if it has a "subtype" value equal to the plugin name.
                if (HardwareModule.ValueExists("subtype") && HardwareModule.ReadString("subtype") == pluginName  && !notImplementedPlugins.Contains(pluginName))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsSelectedPluginDllLoaded(DetectedHardware Camera)
        {
            if (HardwareRegistry == null)
            {
                HardwareRegistry = Manager.GetHardwareRegistry();
            }

            var PluginName = Camera.SelectedPlugin;
            foreach (var HardwareModule in HardwareRegistry.SubNodes("/Hardware/HardwareModules"))
            {
                if (HardwareModule.ValueExists("subtype") && HardwareModule.ReadString("subtype") == PluginName)
                {
                    return true;
                }
            }
            return false;
        }

        private void WriteGeneralHardwareInformation(DetectedHardware Camera, out Guid HardwareGUID, out Guid ModuleChannel)
        {
            // Prefers a serial that the hardware registry lists for this plugin but the setup
            // registry does not use yet; failing that, it takes the last listed instance as a
            // template and predicts a new serial.
            var SerialNode = GetNextPluginSerial(Camera);
            var NewSerial = string.Empty;

            if (SerialNode != null)
            {
                NewSerial = SerialNode.ReadString("serialnumber");
            }
            else
            {
                SerialNode = GetLastInstance(Camera);
                NewSerial = GetNextSerialOfPredictedInstances(Camera);
            }

            Guid Hardware = ElleviaRegistry.NewResourceGUID;
            // Creates the module under a fresh GUID with the chosen serial, the channel name, type
            // "plugin" and the selected plugin as subtype.
            SetupRegistry.SetHardwareModuleSettings(ref Hardware, NewSerial, true, Camera.ChannelNameOrAutoGenerated, "plugin", Camera.SelectedPlugin);
            SetupRegistry.FindNode(Hardware).WriteInt32("category", (int)ElleviaHardwareCategory.EvaluationIPC); 
            SetupRegistry.FindNode(Hardware).WriteInt32("subcategory", (int)ElleviaHardwareIPCSubCategory.GenericIPC);
            

            // The template node, if any, lends its Inputs and Outputs subtrees to the new module.
            if (SerialNode != null)
            {
                if (SerialNode.SubNodeExists("Inputs"))
                    SetupRegistry.FindNode(Hardware).CreateFromGscXML(SerialNode.GetSubNode("Inputs").AsGscXML(), true);
                if (SerialNode.SubNodeExists("Outputs"))
                    SetupRegistry.FindNode(Hardware).CreateFromGscXML(SerialNode.GetSubNode("Outputs").AsGscXML(), true);
            }

            // Outputs the module channel GUID that AddPlugin later assigns to the media channel,
            // and that gets the PTZ flag written next.
            SetupRegistry.SetHardwareDSPSettings(Hardware, out ModuleChannel, 0x00000000, "IPC");

            SetupRegistry.FindNode(ModuleChannel).WriteBool("PTZCam", Camera.IsPTZ);

            // Params are looked up by the new serial, so they are copied only when a hardware
            // module carries that same name.
            SetIPCHardwareParams(Camera, Hardware, NewSerial);

            HardwareGUID = Hardware;
        }
        
        private void CreateMediaChannels(DetectedHardware Camera, out Guid Channel)
        {
            Guid MediaChannelGUID = ElleviaRegistry.NewAVChannelGUID;
            // The media channel is numbered by the camera's global number and tagged with the
            // selected plugin in its description.
            SetupRegistry.SetMediaChannelSettings(ref MediaChannelGUID, Camera.GlobalNumber, true, Camera.ChannelNameOrAutoGenerated, "AutoGenerated " + Camera.SelectedPlugin);

             SetupRegistry.FindNode(MediaChannelGUID).WriteString("MediaGroups", Camera.CurrentCameraGroupText);

            Channel = MediaChannelGUID;

            ElleviaRecordingTask LiveStreamTask = new ElleviaRecordingTask();
            // Interval is cast to long milliseconds for the frame distance.
            LiveStreamTask.FrameDistanceInMilliseconds = (long)Camera.LiveStream.Interval;
            LiveStreamTask.VideoProfileID = Camera.LiveStream.CurrentSelectedVideoProfile.ID;

            long seconds = 0;
            ElleviaPrivacyZonesMode privacyZoneMode = ElleviaPrivacyZonesMode.pzmDisabled;
            // An inactive stream still gets a task, only in disabled mode; privacy zones stay off
            // and the seconds argument is 0.
            ElleviaMediaTaskMode liveTaskMode = Camera.LiveStream.IsActive ? ElleviaMediaTaskMode.mtmTaskOnlyDefault : ElleviaMediaTaskMode.mtmTaskDisabled;

            ElleviaMediaTask LiveStreamMediaTask = new ElleviaMediaTask(ref LiveStreamTask, ref LiveStreamTask, ref seconds, ref privacyZoneMode, ref liveTaskMode);

            var RestOfTimeGuid = ElleviaRegistry.RestOfTimeGUID;
            // The live task covers the rest-of-time schedule, with the stream's active flag passed
            // along.
            SetupRegistry.SetLiveStreamSettings(MediaChannelGUID, RestOfTimeGuid, LiveStreamMediaTask, Camera.LiveStream.IsActive);


            ElleviaRecordingTask RecordingTask = new ElleviaRecordingTask();
            RecordingTask.FrameDistanceInMilliseconds = (long)Camera.RecordingStream.Interval;
            RecordingTask.VideoProfileID = Camera.RecordingStream.CurrentSelectedVideoProfile.ID;
            seconds = 0;
            ElleviaPrivacyZonesMode privacyZoneMode2 = ElleviaPrivacyZonesMode.pzmDisabled;
            ElleviaMediaTaskMode recordingTaskMode = Camera.RecordingStream.IsActive ? ElleviaMediaTaskMode.mtmTaskOnlyDefault : ElleviaMediaTaskMode.mtmTaskDisabled;

            ElleviaMediaTask RecordingMediaTask = new ElleviaMediaTask(ref RecordingTask, ref RecordingTask, ref seconds, ref privacyZoneMode2, ref recordingTaskMode);

            var RestOfTimeGuid2 = ElleviaRegistry.RestOfTimeGUID;
            // The recording task is set up the same way, from the recording stream, as permanent
            // recording over the rest-of-time schedule.
            SetupRegistry.SetPermanentRecordingSettings(MediaChannelGUID, RestOfTimeGuid2, RecordingMediaTask, Camera.RecordingStream.IsActive, 0);


        }
        
        private ElleviaRegNode GetNextPluginSerial(DetectedHardware Camera)
        {
            var PluginName = Camera.SelectedPlugin;
            foreach (var HardwareModule in HardwareRegistry.SubNodes("/Hardware/HardwareModules"))
            {
                if (HardwareModule.ValueExists("subtype") && HardwareModule.ReadString("subtype") == PluginName && HardwareModule.ValueExists("serialnumber"))
                {
                    string SerialToFind = HardwareModule.ReadString("serialnumber");

                    // Searches the setup registry for a module of the same plugin with this exact
                    // serial; only serials with no such module qualify.
                    var entry =
                        from node in SetupRegistry.SubNodes("/Hardware/HardwareModules")
                        where node.ValueExists("subtype") && node.ReadString("subtype") == PluginName && node.ValueExists("serialnumber") && node.ReadString("serialnumber") == SerialToFind
                        select node;
                    // Returns the first free serial in registry order; e.g. hardware "Cam 1", "Cam
                    // 2" with setup holding "Cam 1" returns the "Cam 2" node.
                    if (entry.FirstOrDefault() == null)
                    {
                        return HardwareModule;
                    }
                }
            }

            return null;
        }

        private ElleviaRegNode GetLastInstance(DetectedHardware Camera)
        {
            ElleviaRegNode node = null;
            // First get the last serial number of the current plugin
            var PluginName = Camera.SelectedPlugin;
            // No break, so the last matching module in enumeration order is kept, or null when
            // none has a serial.
            foreach (var HardwareModule in HardwareRegistry.SubNodes("/Hardware/HardwareModules"))
            {
                if (HardwareModule.ValueExists("subtype") && HardwareModule.ReadString("subtype") == PluginName && HardwareModule.ValueExists("serialnumber"))
                {
                    node = HardwareModule;                    
                }
            }

            return node;
        }
        
        /// <summary>
        /// Serials ending in a space and a number count on, e.g. "Cam 4" becomes "Cam 5". Any other
        /// serial counts from 0 ("Cam" becomes "Cam 1"), and with no setup module of this plugin
        /// the plugin's name is used ("Generic IPC 1").
        /// </summary>
        private string GetNextSerialOfPredictedInstances(DetectedHardware Camera)
        {
            {
                //Last Serial
                ElleviaRegNode node = null;
                var PluginName = Camera.SelectedPlugin;
                // Reads the setup registry, not the hardware registry, so numbering continues from
                // serials already set up.
                foreach (var HardwareModule in SetupRegistry.SubNodes("/Hardware/HardwareModules"))
                {
                    if (HardwareModule.ValueExists("subtype") && HardwareModule.ReadString("subtype") == PluginName && HardwareModule.ValueExists("serialnumber"))
                    {
                        node = HardwareModule;
                    }
                }

                string lastSerial = node != null ? node.ReadString("serialnumber") : PluginName;
                //Next Serial
                int lastSpace = lastSerial.LastIndexOf(" ");
                // The counter substring keeps the leading space; int.TryParse accepts it.
                int lastCounter;
                string firstPartSerial = lastSerial;
                // A non-numeric tail fails the parse, so "Cam 4x" keeps its full text and becomes
                // "Cam 4x 1".
                if (lastSpace >= 0 && int.TryParse(lastSerial.Substring(lastSpace), out lastCounter))
                    firstPartSerial = lastSerial.Remove(lastSpace);
                else
                    lastCounter = 0;

                lastCounter += 1;
                return firstPartSerial + " " + lastCounter.ToString();
            }
        }
        
        private void SetIPCHardwareParams(DetectedHardware Camera, Guid Hardware, string Serial)
        {
            List<Guid> Modules;
            HardwareRegistry.GetHardwareModules(out Modules);

            ElleviaRegNode HwModule = null;
            // Scans every module without stopping, so when several share the serial name the last
            // one wins.
            foreach (Guid module in Modules)
            {
                string ModuleName;
                bool Disabled;
                string Type;
                string SubType;
                string Platform;
                HardwareRegistry.GetHardwareModuleSettings(module, out ModuleName, out Disabled, out Type, out SubType, out Platform);
                if (Serial == ModuleName)
                {
                    HwModule = HardwareRegistry.FindNode(module);
                }
            }

            if (HwModule != null)
            {

                var HardwareNode = SetupRegistry.FindNode(Hardware);

                // Copies the template's Params subtree into the new module first, so the
                // connection values written below override the template's.
                HardwareNode.CreateFromGscXML(HwModule.GetSubNode("Params").AsGscXML(), true);
                var ParamNode = HardwareNode.GetSubNode("Params");

                // The host is written whenever it is non-null, even if empty, while user and
                // password are written only when non-empty.
                if (Camera.CameraConfigSettings.IpAddress != null)
                    ParamNode.WriteWideString("connection.host", Camera.CameraConfigSettings.IpAddress);
                if (Camera.CameraConfigSettings.Username != null && Camera.CameraConfigSettings.Username != string.Empty)
                    ParamNode.WriteWideString("connection.user", Camera.CameraConfigSettings.Username);
                if (Camera.CameraConfigSettings.Password != null && Camera.CameraConfigSettings.Password != string.Empty)
                {
                    // The template decides the format: with a "connection.passEnc" value the
                    // password goes in encoded as bytes, otherwise as plain "connection.pass".
                    if (ParamNode.ValueExists("connection.passEnc"))
                    {
                        byte[] Buffer = DBIHelperFunctions.EncodePluginPassword(Camera.CameraConfigSettings.Password);
                        // The buffer stays pinned for the write and is released in finally even if
                        // the write throws.
                        GCHandle Handle = GCHandle.Alloc(Buffer, GCHandleType.Pinned);
                        try
                        {
                            ParamNode.WriteBytes("connection.passEnc", Buffer, ElleviaNodeType.ntEncoded);
                        }
                        finally
                        {
                            Handle.Free();
                        }
                    }
                    else
                        ParamNode.WriteWideString("connection.pass", Camera.CameraConfigSettings.Password);
                }
            }
        }
    }
}
