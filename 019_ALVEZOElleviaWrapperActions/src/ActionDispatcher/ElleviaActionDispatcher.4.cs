using System;
using ALVEZO.Ellevia;
using ALVEZO.Ellevia.Wrapper.Action;
using ALVEZO.Ellevia.Wrapper.Object;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher : IDisposable
	{
		#region Declarations and usage of <OnABCConnect>
		
		/// <summary>
		/// Each action follows the same pattern: a public event that client code subscribes to, and
		/// a public raise_ method that passes the given sender and arguments straight to the
		/// subscribers. Neither value is checked or altered on the way.
		/// </summary>
		public event GCore_Action_ABCConnectEventHandler OnABCConnect;
		
		/// <summary>
		/// Subscribers run synchronously on the calling thread, in the order they subscribed. This
		/// method returns only after the last one has finished.
		/// </summary>
		public void raise_OnABCConnect(object sender, GCore_Action_ABCConnectEventArgs e)
		{
			// If a subscriber throws, the exception reaches the caller of raise_OnABCConnect, and
			// subscribers added after it are not called for this action.
			OnABCConnect(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnABCDisconnect>
		
		public event GCore_Action_ABCDisconnectEventHandler OnABCDisconnect;
		
		/// <summary>
		/// The sender may be any object the caller chooses. Subscribers get exactly the reference
		/// passed here.
		/// </summary>
		public void raise_OnABCDisconnect(object sender, GCore_Action_ABCDisconnectEventArgs e)
		{
			OnABCDisconnect(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnABCPlayFile>
		
		public event GCore_Action_ABCPlayFileEventHandler OnABCPlayFile;
		
		/// <summary>
		/// Invoking the event field reads the current subscriber list once. A handler added or
		/// removed while the call is running takes effect from the next raise.
		/// </summary>
		public void raise_OnABCPlayFile(object sender, GCore_Action_ABCPlayFileEventArgs e)
		{
			OnABCPlayFile(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAbortAllAutoBackups>
		
		public event GCore_Action_AbortAllAutoBackupsEventHandler OnAbortAllAutoBackups;
		
		/// <summary>
		/// Aborting all automatic backups and aborting a single one are separate events. Raising
		/// one never notifies subscribers of the other.
		/// </summary>
		public void raise_OnAbortAllAutoBackups(object sender, GCore_Action_AbortAllAutoBackupsEventArgs e)
		{
			OnAbortAllAutoBackups(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAbortAutoBackup>
		
		public event GCore_Action_AbortAutoBackupEventHandler OnAbortAutoBackup;
		
		public void raise_OnAbortAutoBackup(object sender, GCore_Action_AbortAutoBackupEventArgs e)
		{
			OnAbortAutoBackup(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSAccessDenied>
		
		public event GCore_Action_ACSAccessDeniedEventHandler OnACSAccessDenied;
		
		/// <summary>
		/// Access-denied and access-granted are raised through separate events, so a client that
		/// needs both outcomes must subscribe to each.
		/// </summary>
		public void raise_OnACSAccessDenied(object sender, GCore_Action_ACSAccessDeniedEventArgs e)
		{
			OnACSAccessDenied(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSAccessGranted>
		
		public event GCore_Action_ACSAccessGrantedEventHandler OnACSAccessGranted;
		
		public void raise_OnACSAccessGranted(object sender, GCore_Action_ACSAccessGrantedEventArgs e)
		{
			OnACSAccessGranted(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSRawAnswer>
		
		public event GCore_Action_ACSRawAnswerEventHandler OnACSRawAnswer;
		
		/// <summary>
		/// The raw answer and raw data events for access control, and their ATM counterparts below,
		/// hand on their argument objects as given. Any parsing is left to the subscriber.
		/// </summary>
		public void raise_OnACSRawAnswer(object sender, GCore_Action_ACSRawAnswerEventArgs e)
		{
			OnACSRawAnswer(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSRawData>
		
		public event GCore_Action_ACSRawDataEventHandler OnACSRawData;
		
		public void raise_OnACSRawData(object sender, GCore_Action_ACSRawDataEventArgs e)
		{
			OnACSRawData(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnActivateExternalProcess>
		
		public event GCore_Action_ActivateExternalProcessEventHandler OnActivateExternalProcess;
		
		public void raise_OnActivateExternalProcess(object sender, GCore_Action_ActivateExternalProcessEventArgs e)
		{
			OnActivateExternalProcess(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMRawAnswer>
		
		public event GCore_Action_ATMRawAnswerEventHandler OnATMRawAnswer;
		
		public void raise_OnATMRawAnswer(object sender, GCore_Action_ATMRawAnswerEventArgs e)
		{
			OnATMRawAnswer(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMRawData>
		
		public event GCore_Action_ATMRawDataEventHandler OnATMRawData;
		
		public void raise_OnATMRawData(object sender, GCore_Action_ATMRawDataEventArgs e)
		{
			OnATMRawData(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMTransaction>
		
		public event GCore_Action_ATMTransactionEventHandler OnATMTransaction;
		
		/// <summary>
		/// OnATMTransaction and OnATMTransactionEx are independent events with different argument
		/// types. Raising one does not raise the other.
		/// </summary>
		public void raise_OnATMTransaction(object sender, GCore_Action_ATMTransactionEventArgs e)
		{
			OnATMTransaction(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMTransactionEx>
		
		public event GCore_Action_ATMTransactionExEventHandler OnATMTransactionEx;
		
		public void raise_OnATMTransactionEx(object sender, GCore_Action_ATMTransactionExEventArgs e)
		{
			OnATMTransactionEx(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupCapacityMonitoringCapacityWarning>
		
		/// <summary>
		/// The three capacity monitoring events for automatic backups are distinct. A subscriber
		/// that reacts to low space has to attach to each one it cares about.
		/// </summary>
		public event GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler OnAutoBackupCapacityMonitoringCapacityWarning;
		
		public void raise_OnAutoBackupCapacityMonitoringCapacityWarning(object sender, GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs e)
		{
			OnAutoBackupCapacityMonitoringCapacityWarning(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupCapacityMonitoringFileAutoDeleted>
		
		public event GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler OnAutoBackupCapacityMonitoringFileAutoDeleted;
		
		public void raise_OnAutoBackupCapacityMonitoringFileAutoDeleted(object sender, GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs e)
		{
			OnAutoBackupCapacityMonitoringFileAutoDeleted(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupCapacityMonitoringOutOfDiskSpace>
		
		public event GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler OnAutoBackupCapacityMonitoringOutOfDiskSpace;
		
		public void raise_OnAutoBackupCapacityMonitoringOutOfDiskSpace(object sender, GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs e)
		{
			OnAutoBackupCapacityMonitoringOutOfDiskSpace(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupFileDone>
		
		public event GCore_Action_AutoBackupFileDoneEventHandler OnAutoBackupFileDone;
		
		public void raise_OnAutoBackupFileDone(object sender, GCore_Action_AutoBackupFileDoneEventArgs e)
		{
			OnAutoBackupFileDone(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupFileProgress>
		
		public event GCore_Action_AutoBackupFileProgressEventHandler OnAutoBackupFileProgress;
		
		/// <summary>
		/// Progress may be raised many times for one file. Slow handlers here delay the caller for
		/// every report, because nothing is queued or dropped.
		/// </summary>
		public void raise_OnAutoBackupFileProgress(object sender, GCore_Action_AutoBackupFileProgressEventArgs e)
		{
			OnAutoBackupFileProgress(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupFileStarted>
		
		public event GCore_Action_AutoBackupFileStartedEventHandler OnAutoBackupFileStarted;
		
		public void raise_OnAutoBackupFileStarted(object sender, GCore_Action_AutoBackupFileStartedEventArgs e)
		{
			OnAutoBackupFileStarted(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupOperationDone>
		
		public event GCore_Action_AutoBackupOperationDoneEventHandler OnAutoBackupOperationDone;
		
		/// <summary>
		/// Operation, schedule and file each have their own started and done events. The dispatcher
		/// does not pair or order them; it raises only what the caller asks for.
		/// </summary>
		public void raise_OnAutoBackupOperationDone(object sender, GCore_Action_AutoBackupOperationDoneEventArgs e)
		{
			OnAutoBackupOperationDone(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupOperationStarted>
		
		public event GCore_Action_AutoBackupOperationStartedEventHandler OnAutoBackupOperationStarted;
		
		public void raise_OnAutoBackupOperationStarted(object sender, GCore_Action_AutoBackupOperationStartedEventArgs e)
		{
			OnAutoBackupOperationStarted(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupScheduleDone>
		
		public event GCore_Action_AutoBackupScheduleDoneEventHandler OnAutoBackupScheduleDone;
		
		public void raise_OnAutoBackupScheduleDone(object sender, GCore_Action_AutoBackupScheduleDoneEventArgs e)
		{
			OnAutoBackupScheduleDone(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupScheduleStarted>
		
		public event GCore_Action_AutoBackupScheduleStartedEventHandler OnAutoBackupScheduleStarted;
		
		public void raise_OnAutoBackupScheduleStarted(object sender, GCore_Action_AutoBackupScheduleStartedEventArgs e)
		{
			OnAutoBackupScheduleStarted(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoFocusOff>
		
		public event GCore_Action_AutoFocusOffEventHandler OnAutoFocusOff;
		
		public void raise_OnAutoFocusOff(object sender, GCore_Action_AutoFocusOffEventArgs e)
		{
			OnAutoFocusOff(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoFocusOn>
		
		public event GCore_Action_AutoFocusOnEventHandler OnAutoFocusOn;
		
		public void raise_OnAutoFocusOn(object sender, GCore_Action_AutoFocusOnEventArgs e)
		{
			OnAutoFocusOn(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAxleLoad>
		
		public event GCore_Action_AxleLoadEventHandler OnAxleLoad;
		
		public void raise_OnAxleLoad(object sender, GCore_Action_AxleLoadEventArgs e)
		{
			OnAxleLoad(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBackupEvent>
		
		public event GCore_Action_BackupEventEventHandler OnBackupEvent;
		
		/// <summary>
		/// The event is named BackupEvent, so its handler and argument types carry the repeated
		/// word EventEventHandler and EventEventArgs.
		/// </summary>
		public void raise_OnBackupEvent(object sender, GCore_Action_BackupEventEventArgs e)
		{
			OnBackupEvent(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBarcodeData>
		
		public event GCore_Action_BarcodeDataEventHandler OnBarcodeData;
		
		public void raise_OnBarcodeData(object sender, GCore_Action_BarcodeDataEventArgs e)
		{
			OnBarcodeData(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBlockingFilterActivate>
		
		public event GCore_Action_BlockingFilterActivateEventHandler OnBlockingFilterActivate;
		
		/// <summary>
		/// The activate and deactivate events for the blocking filter are raised separately. The
		/// dispatcher keeps no state about whether a filter is active.
		/// </summary>
		public void raise_OnBlockingFilterActivate(object sender, GCore_Action_BlockingFilterActivateEventArgs e)
		{
			OnBlockingFilterActivate(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBlockingFilterDeactivate>
		
		public event GCore_Action_BlockingFilterDeactivateEventHandler OnBlockingFilterDeactivate;
		
		public void raise_OnBlockingFilterDeactivate(object sender, GCore_Action_BlockingFilterDeactivateEventArgs e)
		{
			OnBlockingFilterDeactivate(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraAbsolutePosition>
		
		public event GCore_Action_CameraAbsolutePositionEventHandler OnCameraAbsolutePosition;
		
		public void raise_OnCameraAbsolutePosition(object sender, GCore_Action_CameraAbsolutePositionEventArgs e)
		{
			OnCameraAbsolutePosition(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraApplyProfile>
		
		public event GCore_Action_CameraApplyProfileEventHandler OnCameraApplyProfile;
		
		public void raise_OnCameraApplyProfile(object sender, GCore_Action_CameraApplyProfileEventArgs e)
		{
			OnCameraApplyProfile(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraAreaZoom>
		
		public event GCore_Action_CameraAreaZoomEventHandler OnCameraAreaZoom;
		
		public void raise_OnCameraAreaZoom(object sender, GCore_Action_CameraAreaZoomEventArgs e)
		{
			OnCameraAreaZoom(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraBacklightCompensationMode>
		
		public event GCore_Action_CameraBacklightCompensationModeEventHandler OnCameraBacklightCompensationMode;
		
		public void raise_OnCameraBacklightCompensationMode(object sender, GCore_Action_CameraBacklightCompensationModeEventArgs e)
		{
			OnCameraBacklightCompensationMode(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraClearPrePosText>
		
		public event GCore_Action_CameraClearPrePosTextEventHandler OnCameraClearPrePosText;
		
		public void raise_OnCameraClearPrePosText(object sender, GCore_Action_CameraClearPrePosTextEventArgs e)
		{
			OnCameraClearPrePosText(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCycleNext>
		
		/// <summary>
		/// The camera cycle events (next, pause, previous, resume) are independent. The dispatcher
		/// does not track cycle state, so raising resume without an earlier pause still notifies
		/// subscribers.
		/// </summary>
		public event GCore_Action_CameraCycleNextEventHandler OnCameraCycleNext;
		
		public void raise_OnCameraCycleNext(object sender, GCore_Action_CameraCycleNextEventArgs e)
		{
			OnCameraCycleNext(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCyclePause>
		
		public event GCore_Action_CameraCyclePauseEventHandler OnCameraCyclePause;
		
		public void raise_OnCameraCyclePause(object sender, GCore_Action_CameraCyclePauseEventArgs e)
		{
			OnCameraCyclePause(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCyclePrev>
		
		public event GCore_Action_CameraCyclePrevEventHandler OnCameraCyclePrev;
		
		public void raise_OnCameraCyclePrev(object sender, GCore_Action_CameraCyclePrevEventArgs e)
		{
			OnCameraCyclePrev(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCycleResume>
		
		public event GCore_Action_CameraCycleResumeEventHandler OnCameraCycleResume;
		
		public void raise_OnCameraCycleResume(object sender, GCore_Action_CameraCycleResumeEventArgs e)
		{
			OnCameraCycleResume(sender, e);
		}
		#endregion
	}
}
