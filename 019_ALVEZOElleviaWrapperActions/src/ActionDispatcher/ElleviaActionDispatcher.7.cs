using System;
using ALVEZO.Gsc.COMPLUSAPI;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher : IDisposable
	{
		/// <summary>
		/// Events are public, so any code can subscribe or unsubscribe; each raise_ method below
		/// fires exactly one of them, with no routing between events. A handler attached to the
		/// wrong event simply never runs.
		/// </summary>
		public event GCore_Action_EventStoppedEventHandler OnEventStopped;
		public event GCore_Action_ExportFinishedEventHandler OnExportFinished;
		public event GCore_Action_ExportProgressEventHandler OnExportProgress;
		public event GCore_Action_FaceRecEnrollmentEventHandler OnFaceRecEnrollment;
		public event GCore_Action_FaceRecEventEventHandler OnFaceRecEvent;
		public event GCore_Action_FaceRecResultEventHandler OnFaceRecResult;
		public event GCore_Action_FastSpeedOffEventHandler OnFastSpeedOff;
		public event GCore_Action_FastSpeedOnEventHandler OnFastSpeedOn;
		public event GCore_Action_FillingPumpStatusEventHandler OnFillingPumpStatus;
		public event GCore_Action_FocusFarEventHandler OnFocusFar;
		public event GCore_Action_FocusNearEventHandler OnFocusNear;
		public event GCore_Action_FocusStopEventHandler OnFocusStop;
		public event GCore_Action_FollowRouteEventHandler OnFollowRoute;
		public event GCore_Action_FRCNotificationEventHandler OnFRCNotification;
		public event GCore_Action_GamingMachineEventHandler OnGamingMachine;
		public event GCore_Action_GEMOSalarmEventHandler OnGEMOSalarm;
		public event GCore_Action_GPSResultEventHandler OnGPSResult;
		public event GCore_Action_GPSStatusEventHandler OnGPSStatus;
		public event GCore_Action_GSCSVehicleAccessDeniedEventHandler OnGSCSVehicleAccessDenied;
		public event GCore_Action_GSCSVehicleAccessExpiredEventHandler OnGSCSVehicleAccessExpired;
		public event GCore_Action_GSCSVehicleAccessGrantedEventHandler OnGSCSVehicleAccessGranted;
		public event GCore_Action_GSCSVehicleAccessPendingEventHandler OnGSCSVehicleAccessPending;
		public event GCore_Action_GTectADAlarmEventHandler OnGTectADAlarm;
		public event GCore_Action_GTectADAlarmFinishedEventHandler OnGTectADAlarmFinished;
		public event GCore_Action_GTectADReportEventHandler OnGTectADReport;
		public event GCore_Action_GTectAIAlarmEventHandler OnGTectAIAlarm;
		public event GCore_Action_GTectAIAlarmFinishedEventHandler OnGTectAIAlarmFinished;
		public event GCore_Action_GTectAIInfoEventHandler OnGTectAIInfo;
		public event GCore_Action_GTectAIInfoRequestEventHandler OnGTectAIInfoRequest;
		public event GCore_Action_GTectAIObjectCountEventHandler OnGTectAIObjectCount;
		public event GCore_Action_GTectAIReportEventHandler OnGTectAIReport;
		public event GCore_Action_GTectAnalyticsFailoverNotificationEventHandler OnGTectAnalyticsFailoverNotification;
		public event GCore_Action_GTectAnalyticsLiveCheckEventHandler OnGTectAnalyticsLiveCheck;
		public event GCore_Action_GTectContrastFailedEventHandler OnGTectContrastFailed;
		public event GCore_Action_GTectContrastOKEventHandler OnGTectContrastOK;
		public event GCore_Action_GTectContrastReportEventHandler OnGTectContrastReport;
		public event GCore_Action_GTectDualSensorAlarmEventHandler OnGTectDualSensorAlarm;
		public event GCore_Action_GTectDualSensorAlarmFinishedEventHandler OnGTectDualSensorAlarmFinished;
		public event GCore_Action_GTectSceneValidationAlarmEventHandler OnGTectSceneValidationAlarm;
		public event GCore_Action_GTectSceneValidationAlarmFinishedEventHandler OnGTectSceneValidationAlarmFinished;
		public event GCore_Action_GTectSceneValidationReportEventHandler OnGTectSceneValidationReport;

		/// <summary>
		/// The null-conditional Invoke reads the delegate field once, so a handler removed on
		/// another thread between the check and the call cannot cause a NullReferenceException.
		/// With no subscribers the call does nothing and returns quietly.
		/// </summary>
		public void raise_OnEventStopped(object sender, GCore_Action_EventStoppedEventArgs e)
		{
			// sender and e are passed through unchanged, including null; any null check is up to
			// the handlers.
			OnEventStopped?.Invoke(sender, e);
		}

		/// <summary>
		/// Like every raise_ method in this class, this is public, so code outside the dispatcher
		/// can fire the event as well as whatever feeds it actions.
		/// </summary>
		public void raise_OnExportFinished(object sender, GCore_Action_ExportFinishedEventArgs e)
		{
			OnExportFinished?.Invoke(sender, e);
		}

		/// <summary>
		/// Progress may be raised many times per export; each call runs all handlers inline, so a
		/// slow handler slows whoever calls this.
		/// </summary>
		public void raise_OnExportProgress(object sender, GCore_Action_ExportProgressEventArgs e)
		{
			OnExportProgress?.Invoke(sender, e);
		}

		public void raise_OnFaceRecEnrollment(object sender, GCore_Action_FaceRecEnrollmentEventArgs e)
		{
			OnFaceRecEnrollment?.Invoke(sender, e);
		}

		public void raise_OnFaceRecEvent(object sender, GCore_Action_FaceRecEventEventArgs e)
		{
			OnFaceRecEvent?.Invoke(sender, e);
		}

		public void raise_OnFaceRecResult(object sender, GCore_Action_FaceRecResultEventArgs e)
		{
			OnFaceRecResult?.Invoke(sender, e);
		}

		public void raise_OnFastSpeedOff(object sender, GCore_Action_FastSpeedOffEventArgs e)
		{
			OnFastSpeedOff?.Invoke(sender, e);
		}

		public void raise_OnFastSpeedOn(object sender, GCore_Action_FastSpeedOnEventArgs e)
		{
			OnFastSpeedOn?.Invoke(sender, e);
		}

		public void raise_OnFillingPumpStatus(object sender, GCore_Action_FillingPumpStatusEventArgs e)
		{
			OnFillingPumpStatus?.Invoke(sender, e);
		}

		public void raise_OnFocusFar(object sender, GCore_Action_FocusFarEventArgs e)
		{
			OnFocusFar?.Invoke(sender, e);
		}

		public void raise_OnFocusNear(object sender, GCore_Action_FocusNearEventArgs e)
		{
			OnFocusNear?.Invoke(sender, e);
		}

		public void raise_OnFocusStop(object sender, GCore_Action_FocusStopEventArgs e)
		{
			OnFocusStop?.Invoke(sender, e);
		}

		public void raise_OnFollowRoute(object sender, GCore_Action_FollowRouteEventArgs e)
		{
			OnFollowRoute?.Invoke(sender, e);
		}

		public void raise_OnFRCNotification(object sender, GCore_Action_FRCNotificationEventArgs e)
		{
			OnFRCNotification?.Invoke(sender, e);
		}

		public void raise_OnGamingMachine(object sender, GCore_Action_GamingMachineEventArgs e)
		{
			OnGamingMachine?.Invoke(sender, e);
		}

		/// <summary>
		/// The member name keeps the exact casing of its handler type, GEMOSalarm with a lowercase
		/// a; renaming one without the other breaks the pairing pattern used by every other event
		/// here.
		/// </summary>
		public void raise_OnGEMOSalarm(object sender, GCore_Action_GEMOSalarmEventArgs e)
		{
			OnGEMOSalarm?.Invoke(sender, e);
		}

		public void raise_OnGPSResult(object sender, GCore_Action_GPSResultEventArgs e)
		{
			OnGPSResult?.Invoke(sender, e);
		}

		public void raise_OnGPSStatus(object sender, GCore_Action_GPSStatusEventArgs e)
		{
			OnGPSStatus?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessDenied(object sender, GCore_Action_GSCSVehicleAccessDeniedEventArgs e)
		{
			OnGSCSVehicleAccessDenied?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessExpired(object sender, GCore_Action_GSCSVehicleAccessExpiredEventArgs e)
		{
			OnGSCSVehicleAccessExpired?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessGranted(object sender, GCore_Action_GSCSVehicleAccessGrantedEventArgs e)
		{
			OnGSCSVehicleAccessGranted?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessPending(object sender, GCore_Action_GSCSVehicleAccessPendingEventArgs e)
		{
			OnGSCSVehicleAccessPending?.Invoke(sender, e);
		}

		/// <summary>
		/// Alarm and AlarmFinished are separate events, and this class does not pair or track them;
		/// a subscriber that needs the open state of an alarm must keep it itself, including when
		/// only one of the two is ever raised.
		/// </summary>
		public void raise_OnGTectADAlarm(object sender, GCore_Action_GTectADAlarmEventArgs e)
		{
			OnGTectADAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectADAlarmFinished(object sender, GCore_Action_GTectADAlarmFinishedEventArgs e)
		{
			OnGTectADAlarmFinished?.Invoke(sender, e);
		}

		public void raise_OnGTectADReport(object sender, GCore_Action_GTectADReportEventArgs e)
		{
			OnGTectADReport?.Invoke(sender, e);
		}

		public void raise_OnGTectAIAlarm(object sender, GCore_Action_GTectAIAlarmEventArgs e)
		{
			OnGTectAIAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectAIAlarmFinished(object sender, GCore_Action_GTectAIAlarmFinishedEventArgs e)
		{
			OnGTectAIAlarmFinished?.Invoke(sender, e);
		}

		public void raise_OnGTectAIInfo(object sender, GCore_Action_GTectAIInfoEventArgs e)
		{
			OnGTectAIInfo?.Invoke(sender, e);
		}

		/// <summary>
		/// Raising a request only notifies subscribers; nothing here waits for, collects or returns
		/// a reply.
		/// </summary>
		public void raise_OnGTectAIInfoRequest(object sender, GCore_Action_GTectAIInfoRequestEventArgs e)
		{
			OnGTectAIInfoRequest?.Invoke(sender, e);
		}

		public void raise_OnGTectAIObjectCount(object sender, GCore_Action_GTectAIObjectCountEventArgs e)
		{
			OnGTectAIObjectCount?.Invoke(sender, e);
		}

		public void raise_OnGTectAIReport(object sender, GCore_Action_GTectAIReportEventArgs e)
		{
			OnGTectAIReport?.Invoke(sender, e);
		}

		public void raise_OnGTectAnalyticsFailoverNotification(object sender, GCore_Action_GTectAnalyticsFailoverNotificationEventArgs e)
		{
			OnGTectAnalyticsFailoverNotification?.Invoke(sender, e);
		}

		/// <summary>
		/// This is a plain notification like the others; this class sets no timer and does not
		/// detect a missing live check.
		/// </summary>
		public void raise_OnGTectAnalyticsLiveCheck(object sender, GCore_Action_GTectAnalyticsLiveCheckEventArgs e)
		{
			OnGTectAnalyticsLiveCheck?.Invoke(sender, e);
		}

		/// <summary>
		/// Failed, OK and Report are three independent events for contrast; the dispatcher keeps no
		/// state, so it neither suppresses repeats nor enforces any order between them.
		/// </summary>
		public void raise_OnGTectContrastFailed(object sender, GCore_Action_GTectContrastFailedEventArgs e)
		{
			OnGTectContrastFailed?.Invoke(sender, e);
		}

		public void raise_OnGTectContrastOK(object sender, GCore_Action_GTectContrastOKEventArgs e)
		{
			OnGTectContrastOK?.Invoke(sender, e);
		}

		public void raise_OnGTectContrastReport(object sender, GCore_Action_GTectContrastReportEventArgs e)
		{
			OnGTectContrastReport?.Invoke(sender, e);
		}

		public void raise_OnGTectDualSensorAlarm(object sender, GCore_Action_GTectDualSensorAlarmEventArgs e)
		{
			OnGTectDualSensorAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectDualSensorAlarmFinished(object sender, GCore_Action_GTectDualSensorAlarmFinishedEventArgs e)
		{
			OnGTectDualSensorAlarmFinished?.Invoke(sender, e);
		}

		public void raise_OnGTectSceneValidationAlarm(object sender, GCore_Action_GTectSceneValidationAlarmEventArgs e)
		{
			OnGTectSceneValidationAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectSceneValidationAlarmFinished(object sender, GCore_Action_GTectSceneValidationAlarmFinishedEventArgs e)
		{
			OnGTectSceneValidationAlarmFinished?.Invoke(sender, e);
		}

		public void raise_OnGTectSceneValidationReport(object sender, GCore_Action_GTectSceneValidationReportEventArgs e)
		{
			OnGTectSceneValidationReport?.Invoke(sender, e);
		}
	}
}
