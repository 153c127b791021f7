using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public partial class ElleviaActionDispatcher : IDisposable
  {
    /// <summary>
    /// Each event forwards add and remove to its own backing delegate, so a handler is reachable
    /// only through the event of the same name. Adding the same handler twice makes it run twice
    /// per raise. Removing takes off the last matching instance, and removing a handler that was
    /// never added leaves the list as it was.
    /// </summary>
    public event GCore_Action_LogBarcodeDataLPSEventHandler OnLogBarcodeDataLPS
    {
      add { _OnLogBarcodeDataLPS += value; }
      remove { _OnLogBarcodeDataLPS -= value; }
    }

    /// <summary>
    /// The sender and event args are passed to every handler unchanged. If one handler mutates the
    /// args, handlers that run after it see the change.
    /// </summary>
    public void raise_OnLogBarcodeDataLPS(object sender, GCore_Action_LogBarcodeDataLPSEventArgs e)
    {
      // With no handler subscribed, the delegate is null and this call does nothing. Handlers run
      // one after another on the caller's thread, in the order they were added. An exception from
      // one handler skips the rest and reaches the caller.
      _OnLogBarcodeDataLPS?.Invoke(sender, e);
    }
    
    public event GCore_Action_LogBarcodeIDEventHandler OnLogBarcodeID
    {
      add { _OnLogBarcodeID += value; }
      remove { _OnLogBarcodeID -= value; }
    }

    public void raise_OnLogBarcodeID(object sender, GCore_Action_LogBarcodeIDEventArgs e)
    {
      // With no handler this does nothing, as in raise_OnLogBarcodeDataLPS.
      _OnLogBarcodeID?.Invoke(sender, e);
    }
    
    public event GCore_Action_LogBarcodeOrderIDEventHandler OnLogBarcodeOrderID
    {
      add { _OnLogBarcodeOrderID += value; }
      remove { _OnLogBarcodeOrderID -= value; }
    }

    public void raise_OnLogBarcodeOrderID(object sender, GCore_Action_LogBarcodeOrderIDEventArgs e)
    {
      // With no handler this does nothing, as in raise_OnLogBarcodeDataLPS.
      _OnLogBarcodeOrderID?.Invoke(sender, e);
    }
    
    public event GCore_Action_LogNPRRecognitionEventHandler OnLogNPRRecognition
    {
      add { _OnLogNPRRecognition += value; }
      remove { _OnLogNPRRecognition -= value; }
    }

    public void raise_OnLogNPRRecognition(object sender, GCore_Action_LogNPRRecognitionEventArgs e)
    {
      // With no handler this does nothing. This is a separate delegate from the one behind
      // OnNPRRecognition, so raising one never notifies the other's subscribers.
      _OnLogNPRRecognition?.Invoke(sender, e);
    }
    
    public event GCore_Action_LPRRecognitionEventHandler OnLPRRecognition
    {
      add { _OnLPRRecognition += value; }
      remove { _OnLPRRecognition -= value; }
    }

    public void raise_OnLPRRecognition(object sender, GCore_Action_LPRRecognitionEventArgs e)
    {
      // With no handler this does nothing. This delegate is separate from the NPR recognition
      // delegates.
      _OnLPRRecognition?.Invoke(sender, e);
    }
    
    public event GCore_Action_LPSPositionDataEventHandler OnLPSPositionData
    {
      add { _OnLPSPositionData += value; }
      remove { _OnLPSPositionData -= value; }
    }

    public void raise_OnLPSPositionData(object sender, GCore_Action_LPSPositionDataEventArgs e)
    {
      _OnLPSPositionData?.Invoke(sender, e);
    }
    
    public event GCore_Action_LPSQueryPositionEventHandler OnLPSQueryPosition
    {
      add { _OnLPSQueryPosition += value; }
      remove { _OnLPSQueryPosition -= value; }
    }

    public void raise_OnLPSQueryPosition(object sender, GCore_Action_LPSQueryPositionEventArgs e)
    {
      // A query event only notifies subscribers. It has no return value, so any reply must come
      // back through another raise, such as raise_OnLPSPositionData.
      _OnLPSQueryPosition?.Invoke(sender, e);
    }
    
    public event GCore_Action_MediaChannelSetupInfoEventHandler OnMediaChannelSetupInfo
    {
      add { _OnMediaChannelSetupInfo += value; }
      remove { _OnMediaChannelSetupInfo -= value; }
    }

    public void raise_OnMediaChannelSetupInfo(object sender, GCore_Action_MediaChannelSetupInfoEventArgs e)
    {
      _OnMediaChannelSetupInfo?.Invoke(sender, e);
    }
    
    public event GCore_Action_MoveToAbsolutePositionEventHandler OnMoveToAbsolutePosition
    {
      add { _OnMoveToAbsolutePosition += value; }
      remove { _OnMoveToAbsolutePosition -= value; }
    }

    public void raise_OnMoveToAbsolutePosition(object sender, GCore_Action_MoveToAbsolutePositionEventArgs e)
    {
      // With no handler this does nothing. Absolute, speed and relative moves each have their own
      // delegate, so a subscriber to one receives none of the others.
      _OnMoveToAbsolutePosition?.Invoke(sender, e);
    }
    
    public event GCore_Action_MoveToBySpeedEventHandler OnMoveToBySpeed
    {
      add { _OnMoveToBySpeed += value; }
      remove { _OnMoveToBySpeed -= value; }
    }

    public void raise_OnMoveToBySpeed(object sender, GCore_Action_MoveToBySpeedEventArgs e)
    {
      _OnMoveToBySpeed?.Invoke(sender, e);
    }
    
    public event GCore_Action_MoveToRelativePositionEventHandler OnMoveToRelativePosition
    {
      add { _OnMoveToRelativePosition += value; }
      remove { _OnMoveToRelativePosition -= value; }
    }

    public void raise_OnMoveToRelativePosition(object sender, GCore_Action_MoveToRelativePositionEventArgs e)
    {
      _OnMoveToRelativePosition?.Invoke(sender, e);
    }
    
    public event GCore_Action_NPRRawDataEventHandler OnNPRRawData
    {
      add { _OnNPRRawData += value; }
      remove { _OnNPRRawData -= value; }
    }

    public void raise_OnNPRRawData(object sender, GCore_Action_NPRRawDataEventArgs e)
    {
      // With no handler this does nothing. Raw data and recognition results go through separate
      // delegates.
      _OnNPRRawData?.Invoke(sender, e);
    }
    
    public event GCore_Action_NPRRecognitionEventHandler OnNPRRecognition
    {
      add { _OnNPRRecognition += value; }
      remove { _OnNPRRecognition -= value; }
    }

    public void raise_OnNPRRecognition(object sender, GCore_Action_NPRRecognitionEventArgs e)
    {
      _OnNPRRecognition?.Invoke(sender, e);
    }
    
    public event GCore_Action_OnvifNotificationMessageEventHandler OnOnvifNotificationMessage
    {
      add { _OnOnvifNotificationMessage += value; }
      remove { _OnOnvifNotificationMessage -= value; }
    }

    public void raise_OnOnvifNotificationMessage(object sender, GCore_Action_OnvifNotificationMessageEventArgs e)
    {
      _OnOnvifNotificationMessage?.Invoke(sender, e);
    }
    
    public event GCore_Action_PanAutoEventHandler OnPanAuto
    {
      add { _OnPanAuto += value; }
      remove { _OnPanAuto -= value; }
    }

    public void raise_OnPanAuto(object sender, GCore_Action_PanAutoEventArgs e)
    {
      _OnPanAuto?.Invoke(sender, e);
    }
    
    public event GCore_Action_PanLeftEventHandler OnPanLeft
    {
      add { _OnPanLeft += value; }
      remove { _OnPanLeft -= value; }
    }

    public void raise_OnPanLeft(object sender, GCore_Action_PanLeftEventArgs e)
    {
      _OnPanLeft?.Invoke(sender, e);
    }
    
    public event GCore_Action_PanRightEventHandler OnPanRight
    {
      add { _OnPanRight += value; }
      remove { _OnPanRight -= value; }
    }

    public void raise_OnPanRight(object sender, GCore_Action_PanRightEventArgs e)
    {
      _OnPanRight?.Invoke(sender, e);
    }
    
    public event GCore_Action_PanStopEventHandler OnPanStop
    {
      add { _OnPanStop += value; }
      remove { _OnPanStop -= value; }
    }

    public void raise_OnPanStop(object sender, GCore_Action_PanStopEventArgs e)
    {
      // With no handler this does nothing. A stop is its own event, so code that follows pan moves
      // must also subscribe here to see them end.
      _OnPanStop?.Invoke(sender, e);
    }
    
    public event GCore_Action_PlazaTransactionEventHandler OnPlazaTransaction
    {
      add { _OnPlazaTransaction += value; }
      remove { _OnPlazaTransaction -= value; }
    }

    public void raise_OnPlazaTransaction(object sender, GCore_Action_PlazaTransactionEventArgs e)
    {
      _OnPlazaTransaction?.Invoke(sender, e);
    }
    
    public event GCore_Action_POSDataEventHandler OnPOSData
    {
      add { _OnPOSData += value; }
      remove { _OnPOSData -= value; }
    }

    public void raise_OnPOSData(object sender, GCore_Action_POSDataEventArgs e)
    {
      // With no handler this does nothing. OnPOSData and OnPOSDataEx are separate events, so a
      // subscriber to one is not notified when the other is raised.
      _OnPOSData?.Invoke(sender, e);
    }
    
    public event GCore_Action_POSDataExEventHandler OnPOSDataEx
    {
      add { _OnPOSDataEx += value; }
      remove { _OnPOSDataEx -= value; }
    }

    public void raise_OnPOSDataEx(object sender, GCore_Action_POSDataExEventArgs e)
    {
      _OnPOSDataEx?.Invoke(sender, e);
    }
    
    public event GCore_Action_POSStatusEventHandler OnPOSStatus
    {
      add { _OnPOSStatus += value; }
      remove { _OnPOSStatus -= value; }
    }

    public void raise_OnPOSStatus(object sender, GCore_Action_POSStatusEventArgs e)
    {
      _OnPOSStatus?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPDeviceAlarmEventHandler OnPPDeviceAlarm
    {
      add { _OnPPDeviceAlarm += value; }
      remove { _OnPPDeviceAlarm -= value; }
    }

    public void raise_OnPPDeviceAlarm(object sender, GCore_Action_PPDeviceAlarmEventArgs e)
    {
      // With no handler this does nothing. Device, interface, subcell and zone alarms each use
      // their own delegate.
      _OnPPDeviceAlarm?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPDeviceInputEventHandler OnPPDeviceInput
    {
      add { _OnPPDeviceInput += value; }
      remove { _OnPPDeviceInput -= value; }
    }

    public void raise_OnPPDeviceInput(object sender, GCore_Action_PPDeviceInputEventArgs e)
    {
      _OnPPDeviceInput?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPDeviceOfflineEventHandler OnPPDeviceOffline
    {
      add { _OnPPDeviceOffline += value; }
      remove { _OnPPDeviceOffline -= value; }
    }

    public void raise_OnPPDeviceOffline(object sender, GCore_Action_PPDeviceOfflineEventArgs e)
    {
      // With no handler this does nothing. Offline and online are separate events, so tracking
      // state takes a subscription to both.
      _OnPPDeviceOffline?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPDeviceOnlineEventHandler OnPPDeviceOnline
    {
      add { _OnPPDeviceOnline += value; }
      remove { _OnPPDeviceOnline -= value; }
    }

    public void raise_OnPPDeviceOnline(object sender, GCore_Action_PPDeviceOnlineEventArgs e)
    {
      _OnPPDeviceOnline?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPInterfaceOfflineEventHandler OnPPInterfaceOffline
    {
      add { _OnPPInterfaceOffline += value; }
      remove { _OnPPInterfaceOffline -= value; }
    }

    public void raise_OnPPInterfaceOffline(object sender, GCore_Action_PPInterfaceOfflineEventArgs e)
    {
      // With no handler this does nothing. Interface state is raised apart from device state.
      _OnPPInterfaceOffline?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPInterfaceOnlineEventHandler OnPPInterfaceOnline
    {
      add { _OnPPInterfaceOnline += value; }
      remove { _OnPPInterfaceOnline -= value; }
    }

    public void raise_OnPPInterfaceOnline(object sender, GCore_Action_PPInterfaceOnlineEventArgs e)
    {
      _OnPPInterfaceOnline?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPQueryInterfaceEventHandler OnPPQueryInterface
    {
      add { _OnPPQueryInterface += value; }
      remove { _OnPPQueryInterface -= value; }
    }

    public void raise_OnPPQueryInterface(object sender, GCore_Action_PPQueryInterfaceEventArgs e)
    {
      // Only notifies subscribers and returns nothing.
      _OnPPQueryInterface?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPSetDeviceOutputEventHandler OnPPSetDeviceOutput
    {
      add { _OnPPSetDeviceOutput += value; }
      remove { _OnPPSetDeviceOutput -= value; }
    }

    public void raise_OnPPSetDeviceOutput(object sender, GCore_Action_PPSetDeviceOutputEventArgs e)
    {
      _OnPPSetDeviceOutput?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPSubcellAlarmEventHandler OnPPSubcellAlarm
    {
      add { _OnPPSubcellAlarm += value; }
      remove { _OnPPSubcellAlarm -= value; }
    }

    public void raise_OnPPSubcellAlarm(object sender, GCore_Action_PPSubcellAlarmEventArgs e)
    {
      _OnPPSubcellAlarm?.Invoke(sender, e);
    }
    
    public event GCore_Action_PPZoneAlarmEventHandler OnPPZoneAlarm
    {
      add { _OnPPZoneAlarm += value; }
      remove { _OnPPZoneAlarm -= value; }
    }

    public void raise_OnPPZoneAlarm(object sender, GCore_Action_PPZoneAlarmEventArgs e)
    {
      _OnPPZoneAlarm?.Invoke(sender, e);
    }
    
    public event GCore_Action_PrePosCallUpEventHandler OnPrePosCallUp
    {
      add { _OnPrePosCallUp += value; }
      remove { _OnPrePosCallUp -= value; }
    }

    public void raise_OnPrePosCallUp(object sender, GCore_Action_PrePosCallUpEventArgs e)
    {
      // With no handler this does nothing. The plain and Onvif preset call-ups are separate events.
      _OnPrePosCallUp?.Invoke(sender, e);
    }
    
    public event GCore_Action_PrePosCallUpOnvifEventHandler OnPrePosCallUpOnvif
    {
      add { _OnPrePosCallUpOnvif += value; }
      remove { _OnPrePosCallUpOnvif -= value; }
    }

    public void raise_OnPrePosCallUpOnvif(object sender, GCore_Action_PrePosCallUpOnvifEventArgs e)
    {
      _OnPrePosCallUpOnvif?.Invoke(sender, e);
    }
    
    public event GCore_Action_PrePosClearEventHandler OnPrePosClear
    {
      add { _OnPrePosClear += value; }
      remove { _OnPrePosClear -= value; }
    }

    public void raise_OnPrePosClear(object sender, GCore_Action_PrePosClearEventArgs e)
    {
      _OnPrePosClear?.Invoke(sender, e);
    }
    
    public event GCore_Action_PrePosSaveEventHandler OnPrePosSave
    {
      add { _OnPrePosSave += value; }
      remove { _OnPrePosSave -= value; }
    }

    public void raise_OnPrePosSave(object sender, GCore_Action_PrePosSaveEventArgs e)
    {
      _OnPrePosSave?.Invoke(sender, e);
    }
    
    public event GCore_Action_RedundantPowerFailureEventHandler OnRedundantPowerFailure
    {
      add { _OnRedundantPowerFailure += value; }
      remove { _OnRedundantPowerFailure -= value; }
    }

    public void raise_OnRedundantPowerFailure(object sender, GCore_Action_RedundantPowerFailureEventArgs e)
    {
      // With no handler this does nothing. Failure and Ok are separate events, so tracking power
      // state takes a subscription to both.
      _OnRedundantPowerFailure?.Invoke(sender, e);
    }
    
    public event GCore_Action_RedundantPowerOkEventHandler OnRedundantPowerOk
    {
      add { _OnRedundantPowerOk += value; }
      remove { _OnRedundantPowerOk -= value; }
    }

    public void raise_OnRedundantPowerOk(object sender, GCore_Action_RedundantPowerOkEventArgs e)
    {
      _OnRedundantPowerOk?.Invoke(sender, e);
    }
    
    public event GCore_Action_RemovedObjectEventHandler OnRemovedObject
    {
      add { _OnRemovedObject += value; }
      remove { _OnRemovedObject -= value; }
    }

    public void raise_OnRemovedObject(object sender, GCore_Action_RemovedObjectEventArgs e)
    {
      _OnRemovedObject?.Invoke(sender, e);
    }
    
    public event GCore_Action_ReplicationFinishedEventHandler OnReplicationFinished
    {
      add { _OnReplicationFinished += value; }
      remove { _OnReplicationFinished -= value; }
    }

    public void raise_OnReplicationFinished(object sender, GCore_Action_ReplicationFinishedEventArgs e)
    {
      // With no handler this does nothing. Started, progress and finished are independent events.
      // Nothing here enforces their order, so subscribers see them in whatever order the host
      // raises them.
      _OnReplicationFinished?.Invoke(sender, e);
    }
    
    public event GCore_Action_ReplicationProgressEventHandler OnReplicationProgress
    {
      add { _OnReplicationProgress += value; }
      remove { _OnReplicationProgress -= value; }
    }

    public void raise_OnReplicationProgress(object sender, GCore_Action_ReplicationProgressEventArgs e)
    {
      _OnReplicationProgress?.Invoke(sender, e);
    }
    
    public event GCore_Action_ReplicationStartedEventHandler OnReplicationStarted
    {
      add { _OnReplicationStarted += value; }
      remove { _OnReplicationStarted -= value; }
    }

    public void raise_OnReplicationStarted(object sender, GCore_Action_ReplicationStartedEventArgs e)
    {
      _OnReplicationStarted?.Invoke(sender, e);
    }

    /// <summary>
    /// This raiser has no matching event accessor in this file, so handlers for it must be attached
    /// through the backing delegate. With no handler it does nothing, as the other raisers do.
    /// </summary>
    public void raise_OnLogBarcodeData(object sender, GCore_Action_LogBarcodeDataEventArgs e)
    {
      _OnLogBarcodeData?.Invoke(sender, e);
    }
    



}}
