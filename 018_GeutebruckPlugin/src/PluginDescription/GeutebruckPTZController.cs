/*
 * Turns an integration PTZ request into camera-control actions for one media channel and sends
 * them through the Ellevia PLC wrapper. SendPTZCommand tries three handlers in a fixed order:
 * positional commands (default position, preset, absolute position), then stop handling, then
 * continuous movement. Each of the first two returns true once it has taken the request, so the
 * later handlers are skipped. Every handler builds the channel ID from the request's device ID.
 * FindPresetById separately resolves a preset identifier, first by exact match and then by
 * position, and logs when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeutebruckPlugin.PluginDescription;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace GeutebruckPlugin.PluginDescription
{
	public static class GeutebruckPTZController
	{
		public static void SendPTZCommand(LoggingOracle loggingOracle, RecorderConnectionDetails connectionDetails, AdvancedCCTVPtzControlRequest request, ElleviaPLCWrapper elleviaPLC)
		{
			// Positional commands are checked before the Stop flag, so a preset, default or
			// absolute-position request is sent even when Stop is set.
			if (SendPTZCameraDefaultOrPresetPositionCommand(request, elleviaPLC))
				return;

			// When Stop is set this handler always returns true, so a stop request never falls
			// through and starts movement.
			if(SendPTZCameraControlStopCommand(request, elleviaPLC))
				return;

			SendPTZCameraControlCommand(connectionDetails, request, elleviaPLC);
		}

		private static void SendPTZCameraControlCommand(RecorderConnectionDetails connectionDetails, AdvancedCCTVPtzControlRequest request, ElleviaPLCWrapper elleviaPLC)
		{
			// The device ID becomes the media channel number, and the other two constructor
			// arguments are 0 and empty for every action built here.
			TPlcMediaChannelID plcElleviaMediaChannelId = new TPlcMediaChannelID((long) request.DeviceId(), 0, "");
			// A speed of zero or less falls back to the recorder's configured duration; for
			// example, a pan speed of 0 with PanTiltSpeed 5 sends rate 5.
			int panRate = request.PanSpeed() > 0 ? request.PanSpeed() : connectionDetails.PanTiltSpeed;
			int tiltRate = request.TiltSpeed() > 0 ? request.TiltSpeed() : connectionDetails.PanTiltSpeed;
			// When no zoom speed is given, the fallback is ZoomSpeed from the connection details,
			// not PanTiltSpeed.
			int zoomRate = request.FocusSpeed() > 0 ? request.FocusSpeed() : connectionDetails.ZoomSpeed;
			switch(request.Command())
			{
				// The enum's zero value is ignored and sends nothing, whereas unlisted values
				// throw below.
				case default(PtzCommand):
					return;
				case PtzCommand.PtzTiltDown:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltDown(plcElleviaMediaChannelId, tiltRate));
					break;
				case PtzCommand.PtzTiltUp:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltUp(plcElleviaMediaChannelId, tiltRate));
					break;
				case PtzCommand.PtzTiltDownLeft:
					// A diagonal is sent as two separate actions, tilt then pan, each with its own
					// rate. For example, tilt speed 3 and pan speed 0 with PanTiltSpeed 5 send
					// TiltDown at 3 and PanLeft at 5.
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltDown(plcElleviaMediaChannelId, tiltRate));
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanLeft(plcElleviaMediaChannelId, panRate));
					break;
				case PtzCommand.PtzTiltDownRight:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltDown(plcElleviaMediaChannelId, tiltRate));
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanRight(plcElleviaMediaChannelId, panRate));
					break;
				case PtzCommand.PtzTiltUpLeft:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltUp(plcElleviaMediaChannelId, tiltRate));
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanLeft(plcElleviaMediaChannelId, panRate));
					break;
				case PtzCommand.PtzTiltUpRight:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltUp(plcElleviaMediaChannelId, tiltRate));
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanRight(plcElleviaMediaChannelId, panRate));
					break;
				case PtzCommand.PtzPanLeft:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanLeft(plcElleviaMediaChannelId, panRate));
					break;
				case PtzCommand.PtzPanRight:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanRight(plcElleviaMediaChannelId, panRate));
					break;
				case PtzCommand.PtzZoomIn:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.ZoomIn(plcElleviaMediaChannelId, zoomRate));
					break;
				case PtzCommand.PtzZoomOut:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.ZoomOut(plcElleviaMediaChannelId, zoomRate));
					break;
				case PtzCommand.PtzIrisClose:
					// Iris actions carry no rate.
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.IrisClose(plcElleviaMediaChannelId));
					break;
				case PtzCommand.PtzIrisOpen:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.IrisOpen(plcElleviaMediaChannelId));
					break;
				case PtzCommand.PtzFocusFar:
					// Focus always uses the recorder's configured FocusSpeed, and no speed from
					// the request is used here.
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.FocusFar(plcElleviaMediaChannelId, connectionDetails.FocusSpeed));
					break;
				case PtzCommand.PtzFocusNear:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.FocusNear(plcElleviaMediaChannelId, connectionDetails.FocusSpeed));
					break;
				default:
					// Positional commands never reach this point because the dispatcher has
					// already handled them. The message includes the value of the first request
					// parameter.
					throw new Exception($"Unknown PTZ Command {request.Command()} Parameters {request.Parameters().First().Value}");
			}
		}

		/// <summary>
		/// Returns true for the three positional commands even when nothing could be sent, which
		/// makes SendPTZCommand stop here. Any other command returns false and sends nothing.
		/// </summary>
		private static bool SendPTZCameraDefaultOrPresetPositionCommand(AdvancedCCTVPtzControlRequest request, ElleviaPLCWrapper elleviaPLC)
		{
			TPlcMediaChannelID plcElleviaMediaChannelId = new TPlcMediaChannelID((long)request.DeviceId(), 0, "");
			switch (request.Command())
			{
				case PtzCommand.PtzGocameradefault:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.DefaultPosCallUp(plcElleviaMediaChannelId));
					return true;
				case PtzCommand.PtzGocamerapreset:
					// A preset parameter that is not an integer, such as "home", sends nothing but
					// still returns true, so the request is not then handled as a movement
					// command.
					if (!int.TryParse(request.Parameters().First().Value, out var preset)) return true;
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PrePosCallUp(plcElleviaMediaChannelId, preset));
					return true;
				case PtzCommand.PtzGocameraposition:
					// The absolute move uses PositionSpeed for both SpeedAlpha and SpeedBeta, and
					// sets zoom as a separate property.
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.MoveToAbsolutePosition(plcElleviaMediaChannelId, request.PanPosition(), request.TiltPosition())
					{
						Zoom = request.ZoomPosition(),
						SpeedAlpha = request.PositionSpeed(),
						SpeedBeta = request.PositionSpeed()
					});
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns false only when Stop is not set. Otherwise it returns true after sending the
		/// matching stop actions, or after sending none when the command is not listed.
		/// </summary>
		private static bool SendPTZCameraControlStopCommand(AdvancedCCTVPtzControlRequest request, ElleviaPLCWrapper elleviaPLC)
		{
			if (!request.Stop())
			{
				return false;
			}
			TPlcMediaChannelID plcElleviaMediaChannelId = new TPlcMediaChannelID((long)request.DeviceId(), 0, "");
			switch (request.Command())
			{
				case PtzCommand.PtzTiltUp:
				case PtzCommand.PtzTiltDown:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltStop(plcElleviaMediaChannelId));
					break;
				// A diagonal moved both axes, so both tilt and pan have to be stopped.
				case PtzCommand.PtzTiltUpLeft:
				case PtzCommand.PtzTiltDownRight:
				case PtzCommand.PtzTiltUpRight:
				case PtzCommand.PtzTiltDownLeft:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.TiltStop(plcElleviaMediaChannelId));
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanStop(plcElleviaMediaChannelId));
					break;
				case PtzCommand.PtzPanLeft:
				case PtzCommand.PtzPanRight:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.PanStop(plcElleviaMediaChannelId));
					break;
				case PtzCommand.PtzZoomIn:
				case PtzCommand.PtzZoomOut:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.ZoomStop(plcElleviaMediaChannelId));
					break;
				case PtzCommand.PtzIrisOpen:
				case PtzCommand.PtzIrisClose:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.IrisStop(plcElleviaMediaChannelId));
					break;
				case PtzCommand.PtzFocusNear:
				case PtzCommand.PtzFocusFar:
					elleviaPLC.SendAction(new ALVEZO.Ellevia.Actions.CameraControl.FocusStop(plcElleviaMediaChannelId));
					break;
			}

			return true;
		}

		/// <summary>
		/// Matches the identifier first by equality with each candidate, then as a position number.
		/// For example, "3" with five candidates returns the third one. When neither matches, it
		/// writes a Normal-level system log naming the identifier and returns null.
		/// </summary>
		public static object FindPresetById(LoggingOracle loggingOracle, DeviceInfo device, ElleviaPLCWrapper elleviaPLC, string presetIdentifier)
		{
			List<object> camPresets = new List<object>();
			object preset = camPresets.FirstOrDefault(c => c.Equals(presetIdentifier));
			if (preset == null && int.TryParse(presetIdentifier, out var presetInt)) //User can type a 1-based preset number
			{
				// A number of 0 or less, or one above the candidate count, leaves preset null.
				if (presetInt > 0 && camPresets.Count >= presetInt)
				{
					preset = camPresets[presetInt - 1];
				}
			}

			if (preset != null) return preset;

			Helper.SendSystemLog(loggingOracle, device, "Camera Preset " + presetIdentifier + " not found!",
				LoggingLevel.Normal);
			return null;
		}
	}
}
