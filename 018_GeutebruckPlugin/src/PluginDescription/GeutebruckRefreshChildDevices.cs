/*
 * Builds the child device list for a recorder. It reads the connection details from the parent's
 * serialized data, connects, queries the server's media channels, and turns each channel into a
 * CCTV DeviceInfo keyed by its ChannelID and named after the channel. The connection is closed
 * before the lease increase is attempted for the new children, and then the list is returned.
 */
using System.Collections;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace GeutebruckPlugin.PluginDescription
{
	public static class GeutebruckRefreshChildDevices
	{
		public static List<DeviceInfo> RefreshChildDevices(DeviceInfo parentInfo)
		{
			List<DeviceInfo> deviceInfos = new List<DeviceInfo>();

			GeutebruckRecorderData deviceData =
				IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(parentInfo.Data);

			LoggingOracle loggingOracle =
				new LoggingOracle(Helper.CreateLoggingDelegate(), Helper.EventLoggingDelegate());

			Helper.SendSystemLog(loggingOracle, parentInfo, "Refresh Child Devices");

			ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer elleviaServer = GeutebruckHelpers.CreateServerConnection(deviceData.Details);

			Helper.SendSystemLog(loggingOracle, parentInfo,
				"Attempting to connect to recorder");

			ArrayList listMediaChannel = new ArrayList();
			// The out parameter replaces the list created above with the server's result.
			MediaPlayerHelperFunctions.QueryMediaChannelList(elleviaServer, out listMediaChannel);

			Helper.SendSystemLog(loggingOracle, parentInfo, "Refresh found " + listMediaChannel.Count + "Channels");
			// Each entry is cast to ElleviaMediaChannelData, so an element of any other type
			// throws InvalidCastException.
			foreach (ElleviaMediaChannelData mediaChannel in listMediaChannel)
			{
				deviceInfos.Add(Helper.CreateDeviceInfo(parentInfo.Id, mediaChannel.ChannelID,
					mediaChannel.Name, DeviceType.CCTV));
			}

			Helper.SendSystemLog(loggingOracle, parentInfo, "Refresh complete");
			GeutebruckHelpers.DisconnectFromServer(elleviaServer);

			// This runs after the disconnect and receives the full list, which is empty when no
			// channels were found.
			Helper.AttemptLeaseIncrease(loggingOracle, parentInfo, parentInfo.Id, deviceInfos);

			return deviceInfos;
		}
	}
}
