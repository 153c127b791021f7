/*
 * Exposes one public event per action and a matching raise_ method, each event backed by its own
 * private delegate field. Client code subscribes through explicit add and remove accessors. These
 * accessors rebuild the field with Delegate.Combine or Delegate.Remove and cast the result back to
 * the event's handler type. A raise_ method invokes the field when it is not null and otherwise
 * does nothing. No event shares a field or any state with another. Ordering and pairing, such as
 * started before done or on before off, rest entirely with the code that calls the raise_ methods.
 */
using System;
using ALVEZO.Ellevia;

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
		public event GCore_Action_ABCConnectEventHandler OnABCConnect { add { _OnABCConnect = (GCore_Action_ABCConnectEventHandler)System.Delegate.Combine(_OnABCConnect, value); } remove { _OnABCConnect = (GCore_Action_ABCConnectEventHandler)System.Delegate.Remove(_OnABCConnect, value); } }
		
		/// <summary>
		/// Subscribers run synchronously on the calling thread, in the order they subscribed. This
		/// method returns only after the last one has finished.
		/// </summary>
		public void raise_OnABCConnect(object sender, GCore_Action_ABCConnectEventArgs e)
		{
			// If a subscriber throws, the exception reaches the caller of raise_OnABCConnect, and
			// subscribers added after it are not called for this action.
			_OnABCConnect?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnABCDisconnect>
		
		/// <summary>
		/// Delegate.Combine returns a new delegate and leaves the old one untouched. Its result is
		/// typed as plain Delegate, so the accessor casts it back to
		/// GCore_Action_ABCDisconnectEventHandler before storing it. Subscribing null returns the
		/// current field, so the event stays unchanged.
		/// </summary>
		public event GCore_Action_ABCDisconnectEventHandler OnABCDisconnect { add { _OnABCDisconnect = (GCore_Action_ABCDisconnectEventHandler)System.Delegate.Combine(_OnABCDisconnect, value); } remove { _OnABCDisconnect = (GCore_Action_ABCDisconnectEventHandler)System.Delegate.Remove(_OnABCDisconnect, value); } }
		
		/// <summary>
		/// The sender may be any object the caller chooses. Subscribers get exactly the reference
		/// passed here.
		/// </summary>
		public void raise_OnABCDisconnect(object sender, GCore_Action_ABCDisconnectEventArgs e)
		{
			// The null-conditional operator copies the field into a hidden local before testing
			// it, so the test and the call use the same value. With no subscribers the field is
			// null and nothing is invoked.
			_OnABCDisconnect?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnABCPlayFile>
		
		/// <summary>
		/// Subscribing the same handler twice lists it twice. Adding A, then B, then A gives the
		/// invocation list A, B, A, and one raise_OnABCPlayFile then calls A twice.
		/// </summary>
		public event GCore_Action_ABCPlayFileEventHandler OnABCPlayFile { add { _OnABCPlayFile = (GCore_Action_ABCPlayFileEventHandler)System.Delegate.Combine(_OnABCPlayFile, value); } remove { _OnABCPlayFile = (GCore_Action_ABCPlayFileEventHandler)System.Delegate.Remove(_OnABCPlayFile, value); } }
		
		/// <summary>
		/// Invoking the event field reads the current subscriber list once. A handler added or
		/// removed while the call is running takes effect from the next raise.
		/// </summary>
		public void raise_OnABCPlayFile(object sender, GCore_Action_ABCPlayFileEventArgs e)
		{
			_OnABCPlayFile?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAbortAllAutoBackups>
		
		/// <summary>
		/// Delegate.Remove takes out the last matching entry. Continuing the A, B, A example, one
		/// removal of A leaves A, B, so A still runs once per raise until it is removed again.
		/// </summary>
		public event GCore_Action_AbortAllAutoBackupsEventHandler OnAbortAllAutoBackups { add { _OnAbortAllAutoBackups = (GCore_Action_AbortAllAutoBackupsEventHandler)System.Delegate.Combine(_OnAbortAllAutoBackups, value); } remove { _OnAbortAllAutoBackups = (GCore_Action_AbortAllAutoBackupsEventHandler)System.Delegate.Remove(_OnAbortAllAutoBackups, value); } }
		
		/// <summary>
		/// Aborting all automatic backups and aborting a single one are separate events. Raising
		/// one never notifies subscribers of the other.
		/// </summary>
		public void raise_OnAbortAllAutoBackups(object sender, GCore_Action_AbortAllAutoBackupsEventArgs e)
		{
			// Every handler receives the same e reference. If its type has settable members, a
			// change made by an earlier handler is seen by the handlers that run after it.
			_OnAbortAllAutoBackups?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAbortAutoBackup>
		
		/// <summary>
		/// Removing a handler that is not in the list, or removing from an event with no
		/// subscribers, makes Delegate.Remove return the field as it was, and no exception is
		/// thrown.
		/// </summary>
		public event GCore_Action_AbortAutoBackupEventHandler OnAbortAutoBackup { add { _OnAbortAutoBackup = (GCore_Action_AbortAutoBackupEventHandler)System.Delegate.Combine(_OnAbortAutoBackup, value); } remove { _OnAbortAutoBackup = (GCore_Action_AbortAutoBackupEventHandler)System.Delegate.Remove(_OnAbortAutoBackup, value); } }
		
		/// <summary>
		/// Each raise_ method takes the argument type of its own action. Passing arguments built
		/// for a different action therefore fails at compile time instead of reaching the wrong
		/// subscribers.
		/// </summary>
		public void raise_OnAbortAutoBackup(object sender, GCore_Action_AbortAutoBackupEventArgs e)
		{
			// When the last handler is removed, Delegate.Remove returns null, so the field is null
			// again and this call once more does nothing.
			_OnAbortAutoBackup?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSAccessDenied>
		
		/// <summary>
		/// The accessors take no lock and make no Interlocked call. Each one reads the field,
		/// builds a new delegate and writes it back as three plain steps.
		/// </summary>
		public event GCore_Action_ACSAccessDeniedEventHandler OnACSAccessDenied { add { _OnACSAccessDenied = (GCore_Action_ACSAccessDeniedEventHandler)System.Delegate.Combine(_OnACSAccessDenied, value); } remove { _OnACSAccessDenied = (GCore_Action_ACSAccessDeniedEventHandler)System.Delegate.Remove(_OnACSAccessDenied, value); } }
		
		/// <summary>
		/// Access-denied and access-granted are raised through separate events, so a client that
		/// needs both outcomes must subscribe to each.
		/// </summary>
		public void raise_OnACSAccessDenied(object sender, GCore_Action_ACSAccessDeniedEventArgs e)
		{
			// The dispatcher does not inspect e to decide anything. Which of the denied or granted
			// methods runs is chosen by the caller.
			_OnACSAccessDenied?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSAccessGranted>
		
		/// <summary>
		/// This accessor writes only _OnACSAccessGranted, so subscribing or unsubscribing here
		/// leaves the denied event's handlers untouched.
		/// </summary>
		public event GCore_Action_ACSAccessGrantedEventHandler OnACSAccessGranted { add { _OnACSAccessGranted = (GCore_Action_ACSAccessGrantedEventHandler)System.Delegate.Combine(_OnACSAccessGranted, value); } remove { _OnACSAccessGranted = (GCore_Action_ACSAccessGrantedEventHandler)System.Delegate.Remove(_OnACSAccessGranted, value); } }
		
		/// <summary>
		/// The method returns nothing, so a caller cannot learn from it whether any handler ran or
		/// how many did.
		/// </summary>
		public void raise_OnACSAccessGranted(object sender, GCore_Action_ACSAccessGrantedEventArgs e)
		{
			_OnACSAccessGranted?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSRawAnswer>
		
		/// <summary>
		/// Until a client subscribes, raise_OnACSRawAnswer invokes nothing, and the argument it was
		/// given is not kept anywhere for later subscribers.
		/// </summary>
		public event GCore_Action_ACSRawAnswerEventHandler OnACSRawAnswer { add { _OnACSRawAnswer = (GCore_Action_ACSRawAnswerEventHandler)System.Delegate.Combine(_OnACSRawAnswer, value); } remove { _OnACSRawAnswer = (GCore_Action_ACSRawAnswerEventHandler)System.Delegate.Remove(_OnACSRawAnswer, value); } }
		
		/// <summary>
		/// The raw answer and raw data events for access control, and their ATM counterparts below,
		/// hand on their argument objects as given. Any parsing is left to the subscriber.
		/// </summary>
		public void raise_OnACSRawAnswer(object sender, GCore_Action_ACSRawAnswerEventArgs e)
		{
			_OnACSRawAnswer?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnACSRawData>
		
		/// <summary>
		/// Raw data has its own handler type, distinct from the raw answer type. A handler is
		/// therefore attached to each event separately, even if one method serves both.
		/// </summary>
		public event GCore_Action_ACSRawDataEventHandler OnACSRawData { add { _OnACSRawData = (GCore_Action_ACSRawDataEventHandler)System.Delegate.Combine(_OnACSRawData, value); } remove { _OnACSRawData = (GCore_Action_ACSRawDataEventHandler)System.Delegate.Remove(_OnACSRawData, value); } }
		
		public void raise_OnACSRawData(object sender, GCore_Action_ACSRawDataEventArgs e)
		{
			// A handler that calls raise_OnACSRawData again starts a nested dispatch. That
			// dispatch finishes before the outer one moves to its next handler, and nothing here
			// limits the recursion.
			_OnACSRawData?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnActivateExternalProcess>
		
		/// <summary>
		/// Subscribing only registers a callback. The dispatcher starts nothing itself; any work
		/// linked to this action happens inside the handlers it calls.
		/// </summary>
		public event GCore_Action_ActivateExternalProcessEventHandler OnActivateExternalProcess { add { _OnActivateExternalProcess = (GCore_Action_ActivateExternalProcessEventHandler)System.Delegate.Combine(_OnActivateExternalProcess, value); } remove { _OnActivateExternalProcess = (GCore_Action_ActivateExternalProcessEventHandler)System.Delegate.Remove(_OnActivateExternalProcess, value); } }
		
		public void raise_OnActivateExternalProcess(object sender, GCore_Action_ActivateExternalProcessEventArgs e)
		{
			_OnActivateExternalProcess?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMRawAnswer>
		
		/// <summary>
		/// Removal depends on delegate equality. A delegate made from the same method on the same
		/// target matches, but a second lambda with an identical body is a different delegate and
		/// is not removed.
		/// </summary>
		public event GCore_Action_ATMRawAnswerEventHandler OnATMRawAnswer { add { _OnATMRawAnswer = (GCore_Action_ATMRawAnswerEventHandler)System.Delegate.Combine(_OnATMRawAnswer, value); } remove { _OnATMRawAnswer = (GCore_Action_ATMRawAnswerEventHandler)System.Delegate.Remove(_OnATMRawAnswer, value); } }
		
		public void raise_OnATMRawAnswer(object sender, GCore_Action_ATMRawAnswerEventArgs e)
		{
			_OnATMRawAnswer?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMRawData>
		
		/// <summary>
		/// If the value being removed is itself a combination of handlers, Delegate.Remove takes it
		/// out only where its whole list appears as one unbroken run in the field's list.
		/// </summary>
		public event GCore_Action_ATMRawDataEventHandler OnATMRawData { add { _OnATMRawData = (GCore_Action_ATMRawDataEventHandler)System.Delegate.Combine(_OnATMRawData, value); } remove { _OnATMRawData = (GCore_Action_ATMRawDataEventHandler)System.Delegate.Remove(_OnATMRawData, value); } }
		
		public void raise_OnATMRawData(object sender, GCore_Action_ATMRawDataEventArgs e)
		{
			_OnATMRawData?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMTransaction>
		
		public event GCore_Action_ATMTransactionEventHandler OnATMTransaction { add { _OnATMTransaction = (GCore_Action_ATMTransactionEventHandler)System.Delegate.Combine(_OnATMTransaction, value); } remove { _OnATMTransaction = (GCore_Action_ATMTransactionEventHandler)System.Delegate.Remove(_OnATMTransaction, value); } }
		
		/// <summary>
		/// OnATMTransaction and OnATMTransactionEx are independent events with different argument
		/// types. Raising one does not raise the other.
		/// </summary>
		public void raise_OnATMTransaction(object sender, GCore_Action_ATMTransactionEventArgs e)
		{
			_OnATMTransaction?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnATMTransactionEx>
		
		public event GCore_Action_ATMTransactionExEventHandler OnATMTransactionEx { add { _OnATMTransactionEx = (GCore_Action_ATMTransactionExEventHandler)System.Delegate.Combine(_OnATMTransactionEx, value); } remove { _OnATMTransactionEx = (GCore_Action_ATMTransactionExEventHandler)System.Delegate.Remove(_OnATMTransactionEx, value); } }
		
		public void raise_OnATMTransactionEx(object sender, GCore_Action_ATMTransactionExEventArgs e)
		{
			_OnATMTransactionEx?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupCapacityMonitoringCapacityWarning>
		
		/// <summary>
		/// The three capacity monitoring events for automatic backups are distinct. A subscriber
		/// that reacts to low space has to attach to each one it cares about.
		/// </summary>
		public event GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler OnAutoBackupCapacityMonitoringCapacityWarning { add { _OnAutoBackupCapacityMonitoringCapacityWarning = (GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler)System.Delegate.Combine(_OnAutoBackupCapacityMonitoringCapacityWarning, value); } remove { _OnAutoBackupCapacityMonitoringCapacityWarning = (GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler)System.Delegate.Remove(_OnAutoBackupCapacityMonitoringCapacityWarning, value); } }
		
		public void raise_OnAutoBackupCapacityMonitoringCapacityWarning(object sender, GCore_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs e)
		{
			// Calling this several times for the same condition notifies subscribers each time.
			// The dispatcher remembers no earlier warning and filters out no repeats.
			_OnAutoBackupCapacityMonitoringCapacityWarning?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupCapacityMonitoringFileAutoDeleted>
		
		/// <summary>
		/// The accessors return nothing and report no error, so subscribing gives a client no way
		/// to tell whether the handler was already present.
		/// </summary>
		public event GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler OnAutoBackupCapacityMonitoringFileAutoDeleted { add { _OnAutoBackupCapacityMonitoringFileAutoDeleted = (GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler)System.Delegate.Combine(_OnAutoBackupCapacityMonitoringFileAutoDeleted, value); } remove { _OnAutoBackupCapacityMonitoringFileAutoDeleted = (GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler)System.Delegate.Remove(_OnAutoBackupCapacityMonitoringFileAutoDeleted, value); } }
		
		public void raise_OnAutoBackupCapacityMonitoringFileAutoDeleted(object sender, GCore_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs e)
		{
			_OnAutoBackupCapacityMonitoringFileAutoDeleted?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupCapacityMonitoringOutOfDiskSpace>
		
		public event GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler OnAutoBackupCapacityMonitoringOutOfDiskSpace { add { _OnAutoBackupCapacityMonitoringOutOfDiskSpace = (GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler)System.Delegate.Combine(_OnAutoBackupCapacityMonitoringOutOfDiskSpace, value); } remove { _OnAutoBackupCapacityMonitoringOutOfDiskSpace = (GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler)System.Delegate.Remove(_OnAutoBackupCapacityMonitoringOutOfDiskSpace, value); } }
		
		public void raise_OnAutoBackupCapacityMonitoringOutOfDiskSpace(object sender, GCore_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs e)
		{
			_OnAutoBackupCapacityMonitoringOutOfDiskSpace?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupFileDone>
		
		public event GCore_Action_AutoBackupFileDoneEventHandler OnAutoBackupFileDone { add { _OnAutoBackupFileDone = (GCore_Action_AutoBackupFileDoneEventHandler)System.Delegate.Combine(_OnAutoBackupFileDone, value); } remove { _OnAutoBackupFileDone = (GCore_Action_AutoBackupFileDoneEventHandler)System.Delegate.Remove(_OnAutoBackupFileDone, value); } }
		
		/// <summary>
		/// A done notice is passed on even when no started notice was raised for the same file. The
		/// dispatcher does not check that the two match.
		/// </summary>
		public void raise_OnAutoBackupFileDone(object sender, GCore_Action_AutoBackupFileDoneEventArgs e)
		{
			_OnAutoBackupFileDone?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupFileProgress>
		
		/// <summary>
		/// Progress reports for different files all go through this one field. Telling files apart
		/// is left to the handlers and whatever e carries.
		/// </summary>
		public event GCore_Action_AutoBackupFileProgressEventHandler OnAutoBackupFileProgress { add { _OnAutoBackupFileProgress = (GCore_Action_AutoBackupFileProgressEventHandler)System.Delegate.Combine(_OnAutoBackupFileProgress, value); } remove { _OnAutoBackupFileProgress = (GCore_Action_AutoBackupFileProgressEventHandler)System.Delegate.Remove(_OnAutoBackupFileProgress, value); } }
		
		/// <summary>
		/// Progress may be raised many times for one file. Slow handlers here delay the caller for
		/// every report, because nothing is queued or dropped.
		/// </summary>
		public void raise_OnAutoBackupFileProgress(object sender, GCore_Action_AutoBackupFileProgressEventArgs e)
		{
			_OnAutoBackupFileProgress?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupFileStarted>
		
		public event GCore_Action_AutoBackupFileStartedEventHandler OnAutoBackupFileStarted { add { _OnAutoBackupFileStarted = (GCore_Action_AutoBackupFileStartedEventHandler)System.Delegate.Combine(_OnAutoBackupFileStarted, value); } remove { _OnAutoBackupFileStarted = (GCore_Action_AutoBackupFileStartedEventHandler)System.Delegate.Remove(_OnAutoBackupFileStarted, value); } }
		
		/// <summary>
		/// Started and done for a file, an operation and a schedule are kept in six separate
		/// fields, so a subscriber following every stage attaches six handlers.
		/// </summary>
		public void raise_OnAutoBackupFileStarted(object sender, GCore_Action_AutoBackupFileStartedEventArgs e)
		{
			_OnAutoBackupFileStarted?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupOperationDone>
		
		public event GCore_Action_AutoBackupOperationDoneEventHandler OnAutoBackupOperationDone { add { _OnAutoBackupOperationDone = (GCore_Action_AutoBackupOperationDoneEventHandler)System.Delegate.Combine(_OnAutoBackupOperationDone, value); } remove { _OnAutoBackupOperationDone = (GCore_Action_AutoBackupOperationDoneEventHandler)System.Delegate.Remove(_OnAutoBackupOperationDone, value); } }
		
		/// <summary>
		/// Operation, schedule and file each have their own started and done events. The dispatcher
		/// does not pair or order them; it raises only what the caller asks for.
		/// </summary>
		public void raise_OnAutoBackupOperationDone(object sender, GCore_Action_AutoBackupOperationDoneEventArgs e)
		{
			_OnAutoBackupOperationDone?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupOperationStarted>
		
		public event GCore_Action_AutoBackupOperationStartedEventHandler OnAutoBackupOperationStarted { add { _OnAutoBackupOperationStarted = (GCore_Action_AutoBackupOperationStartedEventHandler)System.Delegate.Combine(_OnAutoBackupOperationStarted, value); } remove { _OnAutoBackupOperationStarted = (GCore_Action_AutoBackupOperationStartedEventHandler)System.Delegate.Remove(_OnAutoBackupOperationStarted, value); } }
		
		public void raise_OnAutoBackupOperationStarted(object sender, GCore_Action_AutoBackupOperationStartedEventArgs e)
		{
			_OnAutoBackupOperationStarted?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupScheduleDone>
		
		public event GCore_Action_AutoBackupScheduleDoneEventHandler OnAutoBackupScheduleDone { add { _OnAutoBackupScheduleDone = (GCore_Action_AutoBackupScheduleDoneEventHandler)System.Delegate.Combine(_OnAutoBackupScheduleDone, value); } remove { _OnAutoBackupScheduleDone = (GCore_Action_AutoBackupScheduleDoneEventHandler)System.Delegate.Remove(_OnAutoBackupScheduleDone, value); } }
		
		/// <summary>
		/// Only this method raises schedule done. Nothing in the dispatcher raises it when a file
		/// or operation ends.
		/// </summary>
		public void raise_OnAutoBackupScheduleDone(object sender, GCore_Action_AutoBackupScheduleDoneEventArgs e)
		{
			_OnAutoBackupScheduleDone?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoBackupScheduleStarted>
		
		public event GCore_Action_AutoBackupScheduleStartedEventHandler OnAutoBackupScheduleStarted { add { _OnAutoBackupScheduleStarted = (GCore_Action_AutoBackupScheduleStartedEventHandler)System.Delegate.Combine(_OnAutoBackupScheduleStarted, value); } remove { _OnAutoBackupScheduleStarted = (GCore_Action_AutoBackupScheduleStartedEventHandler)System.Delegate.Remove(_OnAutoBackupScheduleStarted, value); } }
		
		public void raise_OnAutoBackupScheduleStarted(object sender, GCore_Action_AutoBackupScheduleStartedEventArgs e)
		{
			_OnAutoBackupScheduleStarted?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoFocusOff>
		
		public event GCore_Action_AutoFocusOffEventHandler OnAutoFocusOff { add { _OnAutoFocusOff = (GCore_Action_AutoFocusOffEventHandler)System.Delegate.Combine(_OnAutoFocusOff, value); } remove { _OnAutoFocusOff = (GCore_Action_AutoFocusOffEventHandler)System.Delegate.Remove(_OnAutoFocusOff, value); } }
		
		/// <summary>
		/// AutoFocusOff and AutoFocusOn are raised by separate methods with no stored focus state.
		/// Calling the same one twice notifies its subscribers twice.
		/// </summary>
		public void raise_OnAutoFocusOff(object sender, GCore_Action_AutoFocusOffEventArgs e)
		{
			_OnAutoFocusOff?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAutoFocusOn>
		
		public event GCore_Action_AutoFocusOnEventHandler OnAutoFocusOn { add { _OnAutoFocusOn = (GCore_Action_AutoFocusOnEventHandler)System.Delegate.Combine(_OnAutoFocusOn, value); } remove { _OnAutoFocusOn = (GCore_Action_AutoFocusOnEventHandler)System.Delegate.Remove(_OnAutoFocusOn, value); } }
		
		public void raise_OnAutoFocusOn(object sender, GCore_Action_AutoFocusOnEventArgs e)
		{
			_OnAutoFocusOn?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnAxleLoad>
		
		public event GCore_Action_AxleLoadEventHandler OnAxleLoad { add { _OnAxleLoad = (GCore_Action_AxleLoadEventHandler)System.Delegate.Combine(_OnAxleLoad, value); } remove { _OnAxleLoad = (GCore_Action_AxleLoadEventHandler)System.Delegate.Remove(_OnAxleLoad, value); } }
		
		public void raise_OnAxleLoad(object sender, GCore_Action_AxleLoadEventArgs e)
		{
			// Handlers run in subscription order. If one depends on work done by another, the
			// dependent handler has to be subscribed later.
			_OnAxleLoad?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBackupEvent>
		
		public event GCore_Action_BackupEventEventHandler OnBackupEvent { add { _OnBackupEvent = (GCore_Action_BackupEventEventHandler)System.Delegate.Combine(_OnBackupEvent, value); } remove { _OnBackupEvent = (GCore_Action_BackupEventEventHandler)System.Delegate.Remove(_OnBackupEvent, value); } }
		
		/// <summary>
		/// The event is named BackupEvent, so its handler and argument types carry the repeated
		/// word EventEventHandler and EventEventArgs.
		/// </summary>
		public void raise_OnBackupEvent(object sender, GCore_Action_BackupEventEventArgs e)
		{
			_OnBackupEvent?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBarcodeData>
		
		public event GCore_Action_BarcodeDataEventHandler OnBarcodeData { add { _OnBarcodeData = (GCore_Action_BarcodeDataEventHandler)System.Delegate.Combine(_OnBarcodeData, value); } remove { _OnBarcodeData = (GCore_Action_BarcodeDataEventHandler)System.Delegate.Remove(_OnBarcodeData, value); } }
		
		/// <summary>
		/// Nothing queues or serialises raises. Two threads calling raise_OnBarcodeData at once can
		/// have the same handlers running at the same time.
		/// </summary>
		public void raise_OnBarcodeData(object sender, GCore_Action_BarcodeDataEventArgs e)
		{
			_OnBarcodeData?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBlockingFilterActivate>
		
		public event GCore_Action_BlockingFilterActivateEventHandler OnBlockingFilterActivate { add { _OnBlockingFilterActivate = (GCore_Action_BlockingFilterActivateEventHandler)System.Delegate.Combine(_OnBlockingFilterActivate, value); } remove { _OnBlockingFilterActivate = (GCore_Action_BlockingFilterActivateEventHandler)System.Delegate.Remove(_OnBlockingFilterActivate, value); } }
		
		/// <summary>
		/// The activate and deactivate events for the blocking filter are raised separately. The
		/// dispatcher keeps no state about whether a filter is active.
		/// </summary>
		public void raise_OnBlockingFilterActivate(object sender, GCore_Action_BlockingFilterActivateEventArgs e)
		{
			_OnBlockingFilterActivate?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnBlockingFilterDeactivate>
		
		public event GCore_Action_BlockingFilterDeactivateEventHandler OnBlockingFilterDeactivate { add { _OnBlockingFilterDeactivate = (GCore_Action_BlockingFilterDeactivateEventHandler)System.Delegate.Combine(_OnBlockingFilterDeactivate, value); } remove { _OnBlockingFilterDeactivate = (GCore_Action_BlockingFilterDeactivateEventHandler)System.Delegate.Remove(_OnBlockingFilterDeactivate, value); } }
		
		/// <summary>
		/// Because activate and deactivate never check each other, repeated deactivate raises reach
		/// the subscribers every time.
		/// </summary>
		public void raise_OnBlockingFilterDeactivate(object sender, GCore_Action_BlockingFilterDeactivateEventArgs e)
		{
			_OnBlockingFilterDeactivate?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraAbsolutePosition>
		
		public event GCore_Action_CameraAbsolutePositionEventHandler OnCameraAbsolutePosition { add { _OnCameraAbsolutePosition = (GCore_Action_CameraAbsolutePositionEventHandler)System.Delegate.Combine(_OnCameraAbsolutePosition, value); } remove { _OnCameraAbsolutePosition = (GCore_Action_CameraAbsolutePositionEventHandler)System.Delegate.Remove(_OnCameraAbsolutePosition, value); } }
		
		public void raise_OnCameraAbsolutePosition(object sender, GCore_Action_CameraAbsolutePositionEventArgs e)
		{
			_OnCameraAbsolutePosition?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraApplyProfile>
		
		/// <summary>
		/// The camera events here differ only in their names and types; the add, remove and raise
		/// steps are identical. A change to that scheme has to be made in each one.
		/// </summary>
		public event GCore_Action_CameraApplyProfileEventHandler OnCameraApplyProfile { add { _OnCameraApplyProfile = (GCore_Action_CameraApplyProfileEventHandler)System.Delegate.Combine(_OnCameraApplyProfile, value); } remove { _OnCameraApplyProfile = (GCore_Action_CameraApplyProfileEventHandler)System.Delegate.Remove(_OnCameraApplyProfile, value); } }
		
		public void raise_OnCameraApplyProfile(object sender, GCore_Action_CameraApplyProfileEventArgs e)
		{
			_OnCameraApplyProfile?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraAreaZoom>
		
		public event GCore_Action_CameraAreaZoomEventHandler OnCameraAreaZoom { add { _OnCameraAreaZoom = (GCore_Action_CameraAreaZoomEventHandler)System.Delegate.Combine(_OnCameraAreaZoom, value); } remove { _OnCameraAreaZoom = (GCore_Action_CameraAreaZoomEventHandler)System.Delegate.Remove(_OnCameraAreaZoom, value); } }
		
		/// <summary>
		/// Only handlers subscribed at the moment of the raise see an area zoom. Nothing is stored
		/// for replay, so a late subscriber never receives earlier requests.
		/// </summary>
		public void raise_OnCameraAreaZoom(object sender, GCore_Action_CameraAreaZoomEventArgs e)
		{
			_OnCameraAreaZoom?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraBacklightCompensationMode>
		
		public event GCore_Action_CameraBacklightCompensationModeEventHandler OnCameraBacklightCompensationMode { add { _OnCameraBacklightCompensationMode = (GCore_Action_CameraBacklightCompensationModeEventHandler)System.Delegate.Combine(_OnCameraBacklightCompensationMode, value); } remove { _OnCameraBacklightCompensationMode = (GCore_Action_CameraBacklightCompensationModeEventHandler)System.Delegate.Remove(_OnCameraBacklightCompensationMode, value); } }
		
		public void raise_OnCameraBacklightCompensationMode(object sender, GCore_Action_CameraBacklightCompensationModeEventArgs e)
		{
			_OnCameraBacklightCompensationMode?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraClearPrePosText>
		
		public event GCore_Action_CameraClearPrePosTextEventHandler OnCameraClearPrePosText { add { _OnCameraClearPrePosText = (GCore_Action_CameraClearPrePosTextEventHandler)System.Delegate.Combine(_OnCameraClearPrePosText, value); } remove { _OnCameraClearPrePosText = (GCore_Action_CameraClearPrePosTextEventHandler)System.Delegate.Remove(_OnCameraClearPrePosText, value); } }
		
		public void raise_OnCameraClearPrePosText(object sender, GCore_Action_CameraClearPrePosTextEventArgs e)
		{
			// Clearing the preposition text and setting it through OnCameraSetPrePosText are
			// separate events. A subscriber that keeps a copy of the text has to handle the clear
			// event too.
			_OnCameraClearPrePosText?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCycleNext>
		
		/// <summary>
		/// The camera cycle events (next, pause, previous, resume) are independent. The dispatcher
		/// does not track cycle state, so raising resume without an earlier pause still notifies
		/// subscribers.
		/// </summary>
		public event GCore_Action_CameraCycleNextEventHandler OnCameraCycleNext { add { _OnCameraCycleNext = (GCore_Action_CameraCycleNextEventHandler)System.Delegate.Combine(_OnCameraCycleNext, value); } remove { _OnCameraCycleNext = (GCore_Action_CameraCycleNextEventHandler)System.Delegate.Remove(_OnCameraCycleNext, value); } }
		
		public void raise_OnCameraCycleNext(object sender, GCore_Action_CameraCycleNextEventArgs e)
		{
			// The dispatcher holds no cycle position. Any position a subscriber needs when next or
			// previous is raised must come from its own state or from the arguments.
			_OnCameraCycleNext?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCyclePause>
		
		public event GCore_Action_CameraCyclePauseEventHandler OnCameraCyclePause { add { _OnCameraCyclePause = (GCore_Action_CameraCyclePauseEventHandler)System.Delegate.Combine(_OnCameraCyclePause, value); } remove { _OnCameraCyclePause = (GCore_Action_CameraCyclePauseEventHandler)System.Delegate.Remove(_OnCameraCyclePause, value); } }
		
		public void raise_OnCameraCyclePause(object sender, GCore_Action_CameraCyclePauseEventArgs e)
		{
			// Pause does not stop later next or previous raises from reaching their subscribers,
			// because the dispatcher never checks whether a cycle is paused.
			_OnCameraCyclePause?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCyclePrev>
		
		public event GCore_Action_CameraCyclePrevEventHandler OnCameraCyclePrev { add { _OnCameraCyclePrev = (GCore_Action_CameraCyclePrevEventHandler)System.Delegate.Combine(_OnCameraCyclePrev, value); } remove { _OnCameraCyclePrev = (GCore_Action_CameraCyclePrevEventHandler)System.Delegate.Remove(_OnCameraCyclePrev, value); } }
		
		public void raise_OnCameraCyclePrev(object sender, GCore_Action_CameraCyclePrevEventArgs e)
		{
			_OnCameraCyclePrev?.Invoke(sender, e);
		}
		#endregion
		#region Declarations and usage of <OnCameraCycleResume>
		
		public event GCore_Action_CameraCycleResumeEventHandler OnCameraCycleResume { add { _OnCameraCycleResume = (GCore_Action_CameraCycleResumeEventHandler)System.Delegate.Combine(_OnCameraCycleResume, value); } remove { _OnCameraCycleResume = (GCore_Action_CameraCycleResumeEventHandler)System.Delegate.Remove(_OnCameraCycleResume, value); } }
		
		public void raise_OnCameraCycleResume(object sender, GCore_Action_CameraCycleResumeEventArgs e)
		{
			// Cycle start and stop are declared as their own events with their own fields in the
			// same class and follow the same pattern as resume.
			_OnCameraCycleResume?.Invoke(sender, e);
		}
		#endregion
	}
}
