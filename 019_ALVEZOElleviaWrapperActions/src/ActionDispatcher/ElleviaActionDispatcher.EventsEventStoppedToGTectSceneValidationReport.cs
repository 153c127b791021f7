/*
 * Exposes a group of notification events on ElleviaActionDispatcher, each stored in its own
 * multicast delegate field, with a public raise_ method per event that fires it. Subscribers
 * attach through the add and remove accessors, which rebuild the field with Delegate.Combine or
 * Delegate.Remove. Whoever holds the dispatcher then calls the matching raise_ method, which
 * passes sender and e straight to every attached handler. Each event and its raise_ method share
 * only their own field, so events don't affect one another and can be raised in any order,
 * including before anyone subscribes.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher : IDisposable
	{
		/// <summary>
		/// The explicit accessors keep the handler chain in _OnEventStopped. Delegate.Combine
		/// returns a new delegate whose invocation list is the old list followed by value, so
		/// handlers run in the order they were added. When the field is still null, Combine just
		/// returns value. The cast back to the handler type is needed because Combine and Remove
		/// are typed as returning System.Delegate.
		/// </summary>
		public event GCore_Action_EventStoppedEventHandler OnEventStopped { add { _OnEventStopped = (GCore_Action_EventStoppedEventHandler)System.Delegate.Combine(_OnEventStopped, value); } remove { _OnEventStopped = (GCore_Action_EventStoppedEventHandler)System.Delegate.Remove(_OnEventStopped, value); } }
		/// <summary>
		/// Subscribing the same handler twice puts it in the list twice, so one
		/// raise_OnExportFinished call runs it twice. For example, add h, add h, remove h leaves
		/// one h, and a second remove leaves the field null.
		/// </summary>
		public event GCore_Action_ExportFinishedEventHandler OnExportFinished { add { _OnExportFinished = (GCore_Action_ExportFinishedEventHandler)System.Delegate.Combine(_OnExportFinished, value); } remove { _OnExportFinished = (GCore_Action_ExportFinishedEventHandler)System.Delegate.Remove(_OnExportFinished, value); } }
		/// <summary>
		/// Adding a null handler leaves the field as it was, because Combine with a null argument
		/// returns the other argument. Removing a handler that was never added also leaves the
		/// field unchanged rather than throwing.
		/// </summary>
		public event GCore_Action_ExportProgressEventHandler OnExportProgress { add { _OnExportProgress = (GCore_Action_ExportProgressEventHandler)System.Delegate.Combine(_OnExportProgress, value); } remove { _OnExportProgress = (GCore_Action_ExportProgressEventHandler)System.Delegate.Remove(_OnExportProgress, value); } }
		/// <summary>
		/// Remove takes out the last matching occurrence of value in the invocation list. With the
		/// list [a, b, a], removing a leaves [a, b], so the first a still runs on the next raise.
		/// </summary>
		public event GCore_Action_FaceRecEnrollmentEventHandler OnFaceRecEnrollment { add { _OnFaceRecEnrollment = (GCore_Action_FaceRecEnrollmentEventHandler)System.Delegate.Combine(_OnFaceRecEnrollment, value); } remove { _OnFaceRecEnrollment = (GCore_Action_FaceRecEnrollmentEventHandler)System.Delegate.Remove(_OnFaceRecEnrollment, value); } }
		/// <summary>
		/// Delegate instances are immutable, so every add or remove stores a fresh delegate in the
		/// field. A raise already in progress keeps invoking the list it started with.
		/// </summary>
		public event GCore_Action_FaceRecEventEventHandler OnFaceRecEvent { add { _OnFaceRecEvent = (GCore_Action_FaceRecEventEventHandler)System.Delegate.Combine(_OnFaceRecEvent, value); } remove { _OnFaceRecEvent = (GCore_Action_FaceRecEventEventHandler)System.Delegate.Remove(_OnFaceRecEvent, value); } }
		/// <summary>
		/// Removal matches on target object and method. A second, separately written lambda
		/// compiles to a different method and won't detach the one added earlier. A method group
		/// such as this.Handle, converted again at the remove site, does match.
		/// </summary>
		public event GCore_Action_FaceRecResultEventHandler OnFaceRecResult { add { _OnFaceRecResult = (GCore_Action_FaceRecResultEventHandler)System.Delegate.Combine(_OnFaceRecResult, value); } remove { _OnFaceRecResult = (GCore_Action_FaceRecResultEventHandler)System.Delegate.Remove(_OnFaceRecResult, value); } }
		/// <summary>
		/// Value is already typed as GCore_Action_FastSpeedOffEventHandler, so Combine only ever
		/// joins delegates of that one type, and the cast of its result cannot fail.
		/// </summary>
		public event GCore_Action_FastSpeedOffEventHandler OnFastSpeedOff { add { _OnFastSpeedOff = (GCore_Action_FastSpeedOffEventHandler)System.Delegate.Combine(_OnFastSpeedOff, value); } remove { _OnFastSpeedOff = (GCore_Action_FastSpeedOffEventHandler)System.Delegate.Remove(_OnFastSpeedOff, value); } }
		public event GCore_Action_FastSpeedOnEventHandler OnFastSpeedOn { add { _OnFastSpeedOn = (GCore_Action_FastSpeedOnEventHandler)System.Delegate.Combine(_OnFastSpeedOn, value); } remove { _OnFastSpeedOn = (GCore_Action_FastSpeedOnEventHandler)System.Delegate.Remove(_OnFastSpeedOn, value); } }
		public event GCore_Action_FillingPumpStatusEventHandler OnFillingPumpStatus { add { _OnFillingPumpStatus = (GCore_Action_FillingPumpStatusEventHandler)System.Delegate.Combine(_OnFillingPumpStatus, value); } remove { _OnFillingPumpStatus = (GCore_Action_FillingPumpStatusEventHandler)System.Delegate.Remove(_OnFillingPumpStatus, value); } }
		public event GCore_Action_FocusFarEventHandler OnFocusFar { add { _OnFocusFar = (GCore_Action_FocusFarEventHandler)System.Delegate.Combine(_OnFocusFar, value); } remove { _OnFocusFar = (GCore_Action_FocusFarEventHandler)System.Delegate.Remove(_OnFocusFar, value); } }
		public event GCore_Action_FocusNearEventHandler OnFocusNear { add { _OnFocusNear = (GCore_Action_FocusNearEventHandler)System.Delegate.Combine(_OnFocusNear, value); } remove { _OnFocusNear = (GCore_Action_FocusNearEventHandler)System.Delegate.Remove(_OnFocusNear, value); } }
		public event GCore_Action_FocusStopEventHandler OnFocusStop { add { _OnFocusStop = (GCore_Action_FocusStopEventHandler)System.Delegate.Combine(_OnFocusStop, value); } remove { _OnFocusStop = (GCore_Action_FocusStopEventHandler)System.Delegate.Remove(_OnFocusStop, value); } }
		public event GCore_Action_FollowRouteEventHandler OnFollowRoute { add { _OnFollowRoute = (GCore_Action_FollowRouteEventHandler)System.Delegate.Combine(_OnFollowRoute, value); } remove { _OnFollowRoute = (GCore_Action_FollowRouteEventHandler)System.Delegate.Remove(_OnFollowRoute, value); } }
		public event GCore_Action_FRCNotificationEventHandler OnFRCNotification { add { _OnFRCNotification = (GCore_Action_FRCNotificationEventHandler)System.Delegate.Combine(_OnFRCNotification, value); } remove { _OnFRCNotification = (GCore_Action_FRCNotificationEventHandler)System.Delegate.Remove(_OnFRCNotification, value); } }
		/// <summary>
		/// When the last handler is removed, Remove returns null and the field goes back to null.
		/// raise_OnGamingMachine tests for exactly that before invoking.
		/// </summary>
		public event GCore_Action_GamingMachineEventHandler OnGamingMachine { add { _OnGamingMachine = (GCore_Action_GamingMachineEventHandler)System.Delegate.Combine(_OnGamingMachine, value); } remove { _OnGamingMachine = (GCore_Action_GamingMachineEventHandler)System.Delegate.Remove(_OnGamingMachine, value); } }
		public event GCore_Action_GEMOSalarmEventHandler OnGEMOSalarm { add { _OnGEMOSalarm = (GCore_Action_GEMOSalarmEventHandler)System.Delegate.Combine(_OnGEMOSalarm, value); } remove { _OnGEMOSalarm = (GCore_Action_GEMOSalarmEventHandler)System.Delegate.Remove(_OnGEMOSalarm, value); } }
		public event GCore_Action_GPSResultEventHandler OnGPSResult { add { _OnGPSResult = (GCore_Action_GPSResultEventHandler)System.Delegate.Combine(_OnGPSResult, value); } remove { _OnGPSResult = (GCore_Action_GPSResultEventHandler)System.Delegate.Remove(_OnGPSResult, value); } }
		public event GCore_Action_GPSStatusEventHandler OnGPSStatus { add { _OnGPSStatus = (GCore_Action_GPSStatusEventHandler)System.Delegate.Combine(_OnGPSStatus, value); } remove { _OnGPSStatus = (GCore_Action_GPSStatusEventHandler)System.Delegate.Remove(_OnGPSStatus, value); } }
		/// <summary>
		/// The four GSCSVehicleAccess events each keep a separate field. A handler attached to
		/// Denied is not called when Granted, Expired or Pending is raised, so a subscriber wanting
		/// every outcome must attach to each one.
		/// </summary>
		public event GCore_Action_GSCSVehicleAccessDeniedEventHandler OnGSCSVehicleAccessDenied { add { _OnGSCSVehicleAccessDenied = (GCore_Action_GSCSVehicleAccessDeniedEventHandler)System.Delegate.Combine(_OnGSCSVehicleAccessDenied, value); } remove { _OnGSCSVehicleAccessDenied = (GCore_Action_GSCSVehicleAccessDeniedEventHandler)System.Delegate.Remove(_OnGSCSVehicleAccessDenied, value); } }
		public event GCore_Action_GSCSVehicleAccessExpiredEventHandler OnGSCSVehicleAccessExpired { add { _OnGSCSVehicleAccessExpired = (GCore_Action_GSCSVehicleAccessExpiredEventHandler)System.Delegate.Combine(_OnGSCSVehicleAccessExpired, value); } remove { _OnGSCSVehicleAccessExpired = (GCore_Action_GSCSVehicleAccessExpiredEventHandler)System.Delegate.Remove(_OnGSCSVehicleAccessExpired, value); } }
		public event GCore_Action_GSCSVehicleAccessGrantedEventHandler OnGSCSVehicleAccessGranted { add { _OnGSCSVehicleAccessGranted = (GCore_Action_GSCSVehicleAccessGrantedEventHandler)System.Delegate.Combine(_OnGSCSVehicleAccessGranted, value); } remove { _OnGSCSVehicleAccessGranted = (GCore_Action_GSCSVehicleAccessGrantedEventHandler)System.Delegate.Remove(_OnGSCSVehicleAccessGranted, value); } }
		public event GCore_Action_GSCSVehicleAccessPendingEventHandler OnGSCSVehicleAccessPending { add { _OnGSCSVehicleAccessPending = (GCore_Action_GSCSVehicleAccessPendingEventHandler)System.Delegate.Combine(_OnGSCSVehicleAccessPending, value); } remove { _OnGSCSVehicleAccessPending = (GCore_Action_GSCSVehicleAccessPendingEventHandler)System.Delegate.Remove(_OnGSCSVehicleAccessPending, value); } }
		/// <summary>
		/// Alarm and AlarmFinished are separate events with separate fields, and nothing here pairs
		/// them. Raising a Finished event with no earlier alarm still reaches its subscribers.
		/// </summary>
		public event GCore_Action_GTectADAlarmEventHandler OnGTectADAlarm { add { _OnGTectADAlarm = (GCore_Action_GTectADAlarmEventHandler)System.Delegate.Combine(_OnGTectADAlarm, value); } remove { _OnGTectADAlarm = (GCore_Action_GTectADAlarmEventHandler)System.Delegate.Remove(_OnGTectADAlarm, value); } }
		public event GCore_Action_GTectADAlarmFinishedEventHandler OnGTectADAlarmFinished { add { _OnGTectADAlarmFinished = (GCore_Action_GTectADAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectADAlarmFinished, value); } remove { _OnGTectADAlarmFinished = (GCore_Action_GTectADAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectADAlarmFinished, value); } }
		public event GCore_Action_GTectADReportEventHandler OnGTectADReport { add { _OnGTectADReport = (GCore_Action_GTectADReportEventHandler)System.Delegate.Combine(_OnGTectADReport, value); } remove { _OnGTectADReport = (GCore_Action_GTectADReportEventHandler)System.Delegate.Remove(_OnGTectADReport, value); } }
		public event GCore_Action_GTectAIAlarmEventHandler OnGTectAIAlarm { add { _OnGTectAIAlarm = (GCore_Action_GTectAIAlarmEventHandler)System.Delegate.Combine(_OnGTectAIAlarm, value); } remove { _OnGTectAIAlarm = (GCore_Action_GTectAIAlarmEventHandler)System.Delegate.Remove(_OnGTectAIAlarm, value); } }
		public event GCore_Action_GTectAIAlarmFinishedEventHandler OnGTectAIAlarmFinished { add { _OnGTectAIAlarmFinished = (GCore_Action_GTectAIAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectAIAlarmFinished, value); } remove { _OnGTectAIAlarmFinished = (GCore_Action_GTectAIAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectAIAlarmFinished, value); } }
		public event GCore_Action_GTectAIInfoEventHandler OnGTectAIInfo { add { _OnGTectAIInfo = (GCore_Action_GTectAIInfoEventHandler)System.Delegate.Combine(_OnGTectAIInfo, value); } remove { _OnGTectAIInfo = (GCore_Action_GTectAIInfoEventHandler)System.Delegate.Remove(_OnGTectAIInfo, value); } }
		public event GCore_Action_GTectAIInfoRequestEventHandler OnGTectAIInfoRequest { add { _OnGTectAIInfoRequest = (GCore_Action_GTectAIInfoRequestEventHandler)System.Delegate.Combine(_OnGTectAIInfoRequest, value); } remove { _OnGTectAIInfoRequest = (GCore_Action_GTectAIInfoRequestEventHandler)System.Delegate.Remove(_OnGTectAIInfoRequest, value); } }
		public event GCore_Action_GTectAIObjectCountEventHandler OnGTectAIObjectCount { add { _OnGTectAIObjectCount = (GCore_Action_GTectAIObjectCountEventHandler)System.Delegate.Combine(_OnGTectAIObjectCount, value); } remove { _OnGTectAIObjectCount = (GCore_Action_GTectAIObjectCountEventHandler)System.Delegate.Remove(_OnGTectAIObjectCount, value); } }
		public event GCore_Action_GTectAIReportEventHandler OnGTectAIReport { add { _OnGTectAIReport = (GCore_Action_GTectAIReportEventHandler)System.Delegate.Combine(_OnGTectAIReport, value); } remove { _OnGTectAIReport = (GCore_Action_GTectAIReportEventHandler)System.Delegate.Remove(_OnGTectAIReport, value); } }
		public event GCore_Action_GTectAnalyticsFailoverNotificationEventHandler OnGTectAnalyticsFailoverNotification { add { _OnGTectAnalyticsFailoverNotification = (GCore_Action_GTectAnalyticsFailoverNotificationEventHandler)System.Delegate.Combine(_OnGTectAnalyticsFailoverNotification, value); } remove { _OnGTectAnalyticsFailoverNotification = (GCore_Action_GTectAnalyticsFailoverNotificationEventHandler)System.Delegate.Remove(_OnGTectAnalyticsFailoverNotification, value); } }
		public event GCore_Action_GTectAnalyticsLiveCheckEventHandler OnGTectAnalyticsLiveCheck { add { _OnGTectAnalyticsLiveCheck = (GCore_Action_GTectAnalyticsLiveCheckEventHandler)System.Delegate.Combine(_OnGTectAnalyticsLiveCheck, value); } remove { _OnGTectAnalyticsLiveCheck = (GCore_Action_GTectAnalyticsLiveCheckEventHandler)System.Delegate.Remove(_OnGTectAnalyticsLiveCheck, value); } }
		public event GCore_Action_GTectContrastFailedEventHandler OnGTectContrastFailed { add { _OnGTectContrastFailed = (GCore_Action_GTectContrastFailedEventHandler)System.Delegate.Combine(_OnGTectContrastFailed, value); } remove { _OnGTectContrastFailed = (GCore_Action_GTectContrastFailedEventHandler)System.Delegate.Remove(_OnGTectContrastFailed, value); } }
		public event GCore_Action_GTectContrastOKEventHandler OnGTectContrastOK { add { _OnGTectContrastOK = (GCore_Action_GTectContrastOKEventHandler)System.Delegate.Combine(_OnGTectContrastOK, value); } remove { _OnGTectContrastOK = (GCore_Action_GTectContrastOKEventHandler)System.Delegate.Remove(_OnGTectContrastOK, value); } }
		public event GCore_Action_GTectContrastReportEventHandler OnGTectContrastReport { add { _OnGTectContrastReport = (GCore_Action_GTectContrastReportEventHandler)System.Delegate.Combine(_OnGTectContrastReport, value); } remove { _OnGTectContrastReport = (GCore_Action_GTectContrastReportEventHandler)System.Delegate.Remove(_OnGTectContrastReport, value); } }
		public event GCore_Action_GTectDualSensorAlarmEventHandler OnGTectDualSensorAlarm { add { _OnGTectDualSensorAlarm = (GCore_Action_GTectDualSensorAlarmEventHandler)System.Delegate.Combine(_OnGTectDualSensorAlarm, value); } remove { _OnGTectDualSensorAlarm = (GCore_Action_GTectDualSensorAlarmEventHandler)System.Delegate.Remove(_OnGTectDualSensorAlarm, value); } }
		public event GCore_Action_GTectDualSensorAlarmFinishedEventHandler OnGTectDualSensorAlarmFinished { add { _OnGTectDualSensorAlarmFinished = (GCore_Action_GTectDualSensorAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectDualSensorAlarmFinished, value); } remove { _OnGTectDualSensorAlarmFinished = (GCore_Action_GTectDualSensorAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectDualSensorAlarmFinished, value); } }
		public event GCore_Action_GTectSceneValidationAlarmEventHandler OnGTectSceneValidationAlarm { add { _OnGTectSceneValidationAlarm = (GCore_Action_GTectSceneValidationAlarmEventHandler)System.Delegate.Combine(_OnGTectSceneValidationAlarm, value); } remove { _OnGTectSceneValidationAlarm = (GCore_Action_GTectSceneValidationAlarmEventHandler)System.Delegate.Remove(_OnGTectSceneValidationAlarm, value); } }
		public event GCore_Action_GTectSceneValidationAlarmFinishedEventHandler OnGTectSceneValidationAlarmFinished { add { _OnGTectSceneValidationAlarmFinished = (GCore_Action_GTectSceneValidationAlarmFinishedEventHandler)System.Delegate.Combine(_OnGTectSceneValidationAlarmFinished, value); } remove { _OnGTectSceneValidationAlarmFinished = (GCore_Action_GTectSceneValidationAlarmFinishedEventHandler)System.Delegate.Remove(_OnGTectSceneValidationAlarmFinished, value); } }
		public event GCore_Action_GTectSceneValidationReportEventHandler OnGTectSceneValidationReport { add { _OnGTectSceneValidationReport = (GCore_Action_GTectSceneValidationReportEventHandler)System.Delegate.Combine(_OnGTectSceneValidationReport, value); } remove { _OnGTectSceneValidationReport = (GCore_Action_GTectSceneValidationReportEventHandler)System.Delegate.Remove(_OnGTectSceneValidationReport, value); } }

		/// <summary>
		/// Raising reads _OnEventStopped once. With no subscribers the field is null and the call
		/// does nothing. Otherwise each handler in the list runs synchronously on the caller's
		/// thread, in subscription order, with the same sender and e.
		/// </summary>
		public void raise_OnEventStopped(object sender, GCore_Action_EventStoppedEventArgs e)
		{
			_OnEventStopped?.Invoke(sender, e);
		}

		/// <summary>
		/// If a handler throws, the exception leaves raise_OnExportFinished at once, and handlers
		/// later in the list are not run. The caller of this method receives the exception.
		/// </summary>
		public void raise_OnExportFinished(object sender, GCore_Action_ExportFinishedEventArgs e)
		{
			_OnExportFinished?.Invoke(sender, e);
		}

		/// <summary>
		/// Sender and e are passed on exactly as given, including null, with no checks here.
		/// </summary>
		public void raise_OnExportProgress(object sender, GCore_Action_ExportProgressEventArgs e)
		{
			_OnExportProgress?.Invoke(sender, e);
		}

		/// <summary>
		/// Because the method is public, any code holding the dispatcher can fire
		/// OnFaceRecEnrollment. The event keyword by itself would let only code inside the class
		/// invoke the handlers.
		/// </summary>
		public void raise_OnFaceRecEnrollment(object sender, GCore_Action_FaceRecEnrollmentEventArgs e)
		{
			_OnFaceRecEnrollment?.Invoke(sender, e);
		}

		/// <summary>
		/// A handler that subscribes or unsubscribes while this raise runs changes the field but
		/// not the list being walked. The change takes effect from the next raise.
		/// </summary>
		public void raise_OnFaceRecEvent(object sender, GCore_Action_FaceRecEventEventArgs e)
		{
			_OnFaceRecEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// Example: with handlers a and b attached, raise_OnFaceRecResult(s, e) calls a(s, e) and
		/// then b(s, e). After a is removed, the same call runs only b.
		/// </summary>
		public void raise_OnFaceRecResult(object sender, GCore_Action_FaceRecResultEventArgs e)
		{
			_OnFaceRecResult?.Invoke(sender, e);
		}

		/// <summary>
		/// The method returns only after every handler has run, so a slow handler delays the
		/// caller.
		/// </summary>
		public void raise_OnFastSpeedOff(object sender, GCore_Action_FastSpeedOffEventArgs e)
		{
			_OnFastSpeedOff?.Invoke(sender, e);
		}

		public void raise_OnFastSpeedOn(object sender, GCore_Action_FastSpeedOnEventArgs e)
		{
			_OnFastSpeedOn?.Invoke(sender, e);
		}

		public void raise_OnFillingPumpStatus(object sender, GCore_Action_FillingPumpStatusEventArgs e)
		{
			_OnFillingPumpStatus?.Invoke(sender, e);
		}

		public void raise_OnFocusFar(object sender, GCore_Action_FocusFarEventArgs e)
		{
			_OnFocusFar?.Invoke(sender, e);
		}

		public void raise_OnFocusNear(object sender, GCore_Action_FocusNearEventArgs e)
		{
			_OnFocusNear?.Invoke(sender, e);
		}

		public void raise_OnFocusStop(object sender, GCore_Action_FocusStopEventArgs e)
		{
			_OnFocusStop?.Invoke(sender, e);
		}

		public void raise_OnFollowRoute(object sender, GCore_Action_FollowRouteEventArgs e)
		{
			_OnFollowRoute?.Invoke(sender, e);
		}

		public void raise_OnFRCNotification(object sender, GCore_Action_FRCNotificationEventArgs e)
		{
			_OnFRCNotification?.Invoke(sender, e);
		}

		public void raise_OnGamingMachine(object sender, GCore_Action_GamingMachineEventArgs e)
		{
			_OnGamingMachine?.Invoke(sender, e);
		}

		public void raise_OnGEMOSalarm(object sender, GCore_Action_GEMOSalarmEventArgs e)
		{
			_OnGEMOSalarm?.Invoke(sender, e);
		}

		public void raise_OnGPSResult(object sender, GCore_Action_GPSResultEventArgs e)
		{
			_OnGPSResult?.Invoke(sender, e);
		}

		public void raise_OnGPSStatus(object sender, GCore_Action_GPSStatusEventArgs e)
		{
			_OnGPSStatus?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessDenied(object sender, GCore_Action_GSCSVehicleAccessDeniedEventArgs e)
		{
			_OnGSCSVehicleAccessDenied?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessExpired(object sender, GCore_Action_GSCSVehicleAccessExpiredEventArgs e)
		{
			_OnGSCSVehicleAccessExpired?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessGranted(object sender, GCore_Action_GSCSVehicleAccessGrantedEventArgs e)
		{
			_OnGSCSVehicleAccessGranted?.Invoke(sender, e);
		}

		public void raise_OnGSCSVehicleAccessPending(object sender, GCore_Action_GSCSVehicleAccessPendingEventArgs e)
		{
			_OnGSCSVehicleAccessPending?.Invoke(sender, e);
		}

		public void raise_OnGTectADAlarm(object sender, GCore_Action_GTectADAlarmEventArgs e)
		{
			_OnGTectADAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectADAlarmFinished(object sender, GCore_Action_GTectADAlarmFinishedEventArgs e)
		{
			_OnGTectADAlarmFinished?.Invoke(sender, e);
		}

		public void raise_OnGTectADReport(object sender, GCore_Action_GTectADReportEventArgs e)
		{
			_OnGTectADReport?.Invoke(sender, e);
		}

		public void raise_OnGTectAIAlarm(object sender, GCore_Action_GTectAIAlarmEventArgs e)
		{
			_OnGTectAIAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectAIAlarmFinished(object sender, GCore_Action_GTectAIAlarmFinishedEventArgs e)
		{
			_OnGTectAIAlarmFinished?.Invoke(sender, e);
		}

		public void raise_OnGTectAIInfo(object sender, GCore_Action_GTectAIInfoEventArgs e)
		{
			_OnGTectAIInfo?.Invoke(sender, e);
		}

		public void raise_OnGTectAIInfoRequest(object sender, GCore_Action_GTectAIInfoRequestEventArgs e)
		{
			_OnGTectAIInfoRequest?.Invoke(sender, e);
		}

		public void raise_OnGTectAIObjectCount(object sender, GCore_Action_GTectAIObjectCountEventArgs e)
		{
			_OnGTectAIObjectCount?.Invoke(sender, e);
		}

		/// <summary>
		/// Nothing orders different events against each other. If a caller raises OnGTectAIReport
		/// and then OnGTectAIAlarm, subscribers see them in exactly that call order on the caller's
		/// thread.
		/// </summary>
		public void raise_OnGTectAIReport(object sender, GCore_Action_GTectAIReportEventArgs e)
		{
			_OnGTectAIReport?.Invoke(sender, e);
		}

		public void raise_OnGTectAnalyticsFailoverNotification(object sender, GCore_Action_GTectAnalyticsFailoverNotificationEventArgs e)
		{
			_OnGTectAnalyticsFailoverNotification?.Invoke(sender, e);
		}

		public void raise_OnGTectAnalyticsLiveCheck(object sender, GCore_Action_GTectAnalyticsLiveCheckEventArgs e)
		{
			_OnGTectAnalyticsLiveCheck?.Invoke(sender, e);
		}

		public void raise_OnGTectContrastFailed(object sender, GCore_Action_GTectContrastFailedEventArgs e)
		{
			_OnGTectContrastFailed?.Invoke(sender, e);
		}

		public void raise_OnGTectContrastOK(object sender, GCore_Action_GTectContrastOKEventArgs e)
		{
			_OnGTectContrastOK?.Invoke(sender, e);
		}

		public void raise_OnGTectContrastReport(object sender, GCore_Action_GTectContrastReportEventArgs e)
		{
			_OnGTectContrastReport?.Invoke(sender, e);
		}

		public void raise_OnGTectDualSensorAlarm(object sender, GCore_Action_GTectDualSensorAlarmEventArgs e)
		{
			_OnGTectDualSensorAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectDualSensorAlarmFinished(object sender, GCore_Action_GTectDualSensorAlarmFinishedEventArgs e)
		{
			_OnGTectDualSensorAlarmFinished?.Invoke(sender, e);
		}

		/// <summary>
		/// A handler attached only to OnGTectSceneValidationAlarmFinished or
		/// OnGTectSceneValidationReport is not reached here, because each of the three scene
		/// validation events invokes only its own field.
		/// </summary>
		public void raise_OnGTectSceneValidationAlarm(object sender, GCore_Action_GTectSceneValidationAlarmEventArgs e)
		{
			_OnGTectSceneValidationAlarm?.Invoke(sender, e);
		}

		public void raise_OnGTectSceneValidationAlarmFinished(object sender, GCore_Action_GTectSceneValidationAlarmFinishedEventArgs e)
		{
			_OnGTectSceneValidationAlarmFinished?.Invoke(sender, e);
		}

		/// <summary>
		/// Same steps as the raise_ methods above: one read of _OnGTectSceneValidationReport, a
		/// null check, then a synchronous call of each attached handler with the given sender and
		/// e.
		/// </summary>
		public void raise_OnGTectSceneValidationReport(object sender, GCore_Action_GTectSceneValidationReportEventArgs e)
		{
			_OnGTectSceneValidationReport?.Invoke(sender, e);
		}
	}
}
