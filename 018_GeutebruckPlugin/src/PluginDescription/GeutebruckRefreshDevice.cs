/*
 * Refreshes a recorder's stored list of alarm events. It connects using the serialized connection
 * details, reads the System/Events registry node, lists the event GUIDs, and keeps only active
 * events whose settings can be read. The rebuilt list is serialized back into the device's Data
 * before disconnecting, and its count is reported under "Alarm Events".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using IR.Integriti.Integration.Interface;

namespace GeutebruckPlugin.PluginDescription
{
	public static class GeutebruckRefreshDevice
	{
		public static void RefreshDevice(IR.Integriti.Integration.Interface.InterfaceTypes.DeviceInfo deviceInfo)
		{
			GeutebruckRecorderData deviceData = IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(deviceInfo.Data);

			IR.Integration.Util.LoggingOracle loggingOracle = new IR.Integration.Util.LoggingOracle(Helper.CreateLoggingDelegate(), Helper.EventLoggingDelegate());
			Helper.SendSystemLog(loggingOracle, deviceInfo, "Refresh Device buttons and fields");
			ElleviaServer elleviaServer = GeutebruckHelpers.CreateServerConnection(deviceData.Details);
			Helper.SendSystemLog(loggingOracle, deviceInfo, "Attempting to connect to recorder");

			using (ElleviaRegistry elleviaRegistry = elleviaServer.CreateRegistry())
			{
				if (elleviaRegistry == null)
				{
					throw new Exception($"Refresh: Cannot get alarm events {deviceInfo.Id}");
				}

				// The "System/Events" node must be read before GetEvents can list the events.
				ElleviaRegistryReadRequest[] listReadRequests = new[]
				{
					new ElleviaRegistryReadRequest("System/Events", 0)
				};

				elleviaRegistry.ReadNodes(listReadRequests);

				ArrayList listEvents = new ArrayList();
				ElleviaRegistryMacroResult macroResult = elleviaRegistry.GetEvents(out listEvents);
				// InfoResultStillActive is accepted like Ok, and the returned events are still
				// processed. Any other result aborts the refresh before the stored events are
				// changed.
				if (macroResult != ElleviaRegistryMacroResult.Ok)
				{
					if (macroResult != ElleviaRegistryMacroResult.InfoResultStillActive)
					{
						throw new Exception($"Refresh: Cannot get alarm events {deviceInfo.Id} {macroResult}");
					}
				}

				// Clearing first makes the refresh replace the stored events instead of appending
				// to them, so events that are gone or inactive on the recorder drop out.
				deviceData.ConfiguredEvents.Clear();
				foreach (Guid eventGuid in listEvents)
				{
					ElleviaEventSettings eventSettings;
					String nameWithPath;
					String description;
					String eventComment;

					macroResult = elleviaRegistry.GetEventSettings(eventGuid, out eventSettings, out nameWithPath, out description, out eventComment);
					if (macroResult != ElleviaRegistryMacroResult.Ok)
					{
						// An event whose settings cannot be read is skipped instead of failing the
						// whole refresh.
						continue;
					}

					if (eventSettings.Active)
					{
						deviceData.ConfiguredEvents.Add(new SystemEventData(eventSettings.EventTypeID, nameWithPath, description));
					}
				}
			}

			// deviceData is a freshly deserialized object, so without writing it back the rebuilt
			// list would be lost.
			deviceInfo.Data = IntegrationSerializeHelper.SerializeItem(deviceData);

			Helper.SendSystemLog(loggingOracle, deviceInfo, "Refresh complete");

			GeutebruckHelpers.DisconnectFromServer(elleviaServer);
			// Reports only the events that were kept. For example, four listed events of which
			// three are active report 3.
			Helper.SendRefreshTriggerSucceeded(loggingOracle, deviceInfo, new Dictionary<string, int> { { "Alarm Events", deviceData.ConfiguredEvents.Count } });
		}
	}
}
