/*
 * Turns each camera reported through ICameraInfoEnumeration into a DetectedHardware entry in the
 * wizard model. CameraEntry forwards to NewCameraOrNewSettingsDetected. That method builds the
 * hardware object with a CameraConfigSettings seeded from the camera, crops stream profiles for
 * matching recorded resolutions, sets the credential status and registers a preview snapshot. It
 * then fixes the baseline settings and adds the hardware to the model through the dispatcher.
 */
using Ellevia.CameraFinding;
using MediaChannelWizard.Models;
using System;
using Ellevia.Components.WPF;
using System.Net;
using System.Windows.Threading;
using System.Windows;
using GLibNET;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace MediaChannelWizard.Config
{
    class CameraEnumeration : ICameraInfoEnumeration
    {
        private IPluginCreator PluginCreator;
        private MediaChannelWizardModel modelRef;

        public CameraEnumeration(MediaChannelWizardModel modelRef, IPluginCreator pluginCreator)
        {
            this.modelRef = modelRef;
            PluginCreator = pluginCreator;
        }

        public void CameraEntry(ICameraInfo cameraInfo)
        {
			// The model name is passed as the short description, and the long description is a
			// fixed text.
			NewCameraOrNewSettingsDetected(modelRef, cameraInfo, cameraInfo.CameraType(), cameraInfo.Model(), "LONG DESCRIPTION", cameraInfo.IPAddress(), cameraInfo.MacAddress());            
        }

		public void NewCameraOrNewSettingsDetected(MediaChannelWizardModel modelRef, ICameraInfo cameraInfo, Ellevia.CameraFinding.CameraType cameraType, String shortDescription, String longDescription, String ipAddress, String macAddress)
		{
			// Without a model or a plugin creator, the camera is ignored.
			if (modelRef == null || PluginCreator == null)
			{
				return;
			}

            UndoRedoCommandList undoRedoCommandList = modelRef.CurrentUndoRedoCommandList;

            // The config values are filled through their undoable setters while no baseline
            // exists. The InitializeReferenceSettings call below makes these camera values the
            // baseline, so none of them reads as changed.
            DetectedHardware newHw = new DetectedHardware(undoRedoCommandList, modelRef.AvailableProfiles, modelRef.Groups, (bool inUsage) => { modelRef.InUsageChangedCallback(); }, PluginCreator)
            {
				ChannelName = string.Empty,
				CurrentCameraGroupIndex = -1,
				CameraType = cameraType,
				CameraConfigSettings = new CameraConfigSettings(undoRedoCommandList)
                {
					CameraInfo = cameraInfo,
					IpAddress = cameraInfo.IPAddress(),
					SubNetMask = cameraInfo.SubnetMask(),
					Gateway = cameraInfo.Gateway(),
					DhcpMode = cameraInfo.DhcpActive()
                },
                MacAddress = cameraInfo.MacAddress(),
				ModelName = cameraInfo.Model(),
				Firmware = cameraInfo.FirmwareVersion(),
				CameraName = cameraInfo.CameraName(),
				VendorDisplayName = cameraInfo.IPCameraVendorDisplayName()
			};

            // Each recorded resolution entry whose first item equals this MAC address crops both
            // the live and the recording stream profiles; several matches apply in list order.
            foreach (var item in MediaChannelWizardModel.Global.unknownSupportedResolutions)
            {
                if (item.Item1 == macAddress)
                {
                    newHw.LiveStream.CropVideoProfiles(item.Item3, item.Item2);
                    newHw.RecordingStream.CropVideoProfiles(item.Item3, item.Item2);
                }
            }

            newHw.CameraConfigSettings.SetCredentialStatus(cameraInfo.CredentialsStatus());
            GlobalPreviewSnapshotList.Global.AddCamera(newHw);

            newHw.CameraConfigSettings.InitializeReferenceSettings();

			if (modelRef != null)
			{
				// The camera is added at idle priority. Invoke blocks until the dispatcher of the
				// UI thread (without an application, of the calling thread) processes it.
				(Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher).Invoke(new Action(
					() =>
					{
						modelRef.AddHardware(newHw);
					}),
					DispatcherPriority.ApplicationIdle);
			}
        }
    }
}
