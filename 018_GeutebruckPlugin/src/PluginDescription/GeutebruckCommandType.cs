/*
 * Enumerates four plugin commands, each tagged with its data type, supported device type and
 * display label.
 */
using EmbeddedResources;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using System.ComponentModel;

namespace GeutebruckPlugin.PluginDescription
{
	[TypeConverter(typeof(ActionCodeConverter))]
	public enum GeutebruckCommandType
	{
		/// <summary>
		/// Control Event alone also names an edit control type; the other three give only a data
		/// type.
		/// </summary>
		[CommandDataType(typeof(GeutebruckEventData))]
		[CommandEditControlType(typeof(ctlEditEventCommand))]
		[CommandSupportedDeviceTypes(DeviceType.CCTV)]
		[DisplayText("Control Event")]
		ControlEvent = 1,

		[CommandDataType(typeof(GeutebruckCustomActionData))]
		[CommandSupportedDeviceTypes(DeviceType.CCTV)]
		[DisplayText("Send Custom Action")]
		SendCustomAction = 2,

		[CommandDataType(typeof(GeutebruckSendActionData))]
		[CommandSupportedDeviceTypes(DeviceType.CCTV)]
		[DisplayText("Send Action")]
		SendAction = 3,

		/// <summary>
		/// This is the only command limited to PTZ devices; the first three target CCTV.
		/// </summary>
		[CommandDataType(typeof(GeutebruckPtzCommandData))]
		[CommandSupportedDeviceTypes(DeviceType.PTZ)]
		[DisplayText("Send Camera To PTZ Preset")]
		PtzPreset = 4

	}
}
