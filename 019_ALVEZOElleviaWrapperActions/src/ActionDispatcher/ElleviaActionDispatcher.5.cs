using GCore;
using GCore.ActionMessaging;
using GCore.Addon.Mirax;
using GCore.AudioSDK;
using GCore.CallerId;
using GCore.ClmModul;
using GCore.ClmModul.Config;
using GCore.ClmModul.Messages;
using GCore.GeViScope;
using GCore.GscStreamSdk;
using GCore.HotplugDetection;
using GCore.ImageSDK;
using GCore.MonitorWall;
using GCore.MotionDetection;
using GCore.SessionSDK;
using GCore.SessionSDK.States;
using GCore.SiteManager;
using GCore.UsbExtSDK;
using GCore.VCASDK;
using GCore.VideoSDK;
using GCore.VmdSDK;
using GCore.EventManager;
using GCore.CameraControl;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public partial class ElleviaActionDispatcher : System.IDisposable
  {
    /// <summary>
    /// Each action is its own field-like event, so it stays null until a handler is added. Code
    /// that raises it must copy it to a local and check that copy for null. Adding and removing
    /// handlers are atomic, but a handler removed on another thread may still get one more call.
    /// </summary>
    public event GCore_Action_CameraCycleStartEventHandler OnCameraCycleStart;

    public event GCore_Action_CameraCycleStopEventHandler OnCameraCycleStop;

    public event GCore_Action_CameraDayNightModeEventHandler OnCameraDayNightMode;

    /// <summary>
    /// Light on and off are separate events. A subscriber that tracks the light's state has to
    /// handle both, because neither event carries the other state.
    /// </summary>
    public event GCore_Action_CameraLightOffEventHandler OnCameraLightOff;

    public event GCore_Action_CameraLightOnEventHandler OnCameraLightOn;

    public event GCore_Action_CameraManualIrisOffEventHandler OnCameraManualIrisOff;

    public event GCore_Action_CameraManualIrisOnEventHandler OnCameraManualIrisOn;

    public event GCore_Action_CameraOffEventHandler OnCameraOff;

    public event GCore_Action_CameraOnEventHandler OnCameraOn;

    public event GCore_Action_CameraPumpOffEventHandler OnCameraPumpOff;

    public event GCore_Action_CameraPumpOnEventHandler OnCameraPumpOn;

    public event GCore_Action_CameraPushAFEventHandler OnCameraPushAF;

    public event GCore_Action_CameraRAWOutputEventHandler OnCameraRAWOutput;

    public event GCore_Action_CameraSelectCharModeEventHandler OnCameraSelectCharMode;

    public event GCore_Action_CameraSetPrePosTextEventHandler OnCameraSetPrePosText;

    /// <summary>
    /// The U, V, X and Y special functions each have their own on and off event. Handlers must be
    /// attached per letter, since there is no shared event for all of them.
    /// </summary>
    public event GCore_Action_CameraSpecFuncUOffEventHandler OnCameraSpecFuncUOff;

    public event GCore_Action_CameraSpecFuncUOnEventHandler OnCameraSpecFuncUOn;

    public event GCore_Action_CameraSpecFuncVOffEventHandler OnCameraSpecFuncVOff;

    public event GCore_Action_CameraSpecFuncVOnEventHandler OnCameraSpecFuncVOn;

    public event GCore_Action_CameraSpecFuncXOffEventHandler OnCameraSpecFuncXOff;

    public event GCore_Action_CameraSpecFuncXOnEventHandler OnCameraSpecFuncXOn;

    public event GCore_Action_CameraSpecFuncYOffEventHandler OnCameraSpecFuncYOff;

    public event GCore_Action_CameraSpecFuncYOnEventHandler OnCameraSpecFuncYOn;

    public event GCore_Action_CameraStopAllEventHandler OnCameraStopAll;

    public event GCore_Action_CameraTextOffEventHandler OnCameraTextOff;

    public event GCore_Action_CameraTextOnEventHandler OnCameraTextOn;

    /// <summary>
    /// Tour control is split into six events: start, stop, pause, resume, next and previous. A
    /// subscriber that follows tour position or pause state needs all of them.
    /// </summary>
    public event GCore_Action_CameraTourNextEventHandler OnCameraTourNext;

    public event GCore_Action_CameraTourPauseEventHandler OnCameraTourPause;

    public event GCore_Action_CameraTourPrevEventHandler OnCameraTourPrev;

    public event GCore_Action_CameraTourResumeEventHandler OnCameraTourResume;

    public event GCore_Action_CameraTourStartEventHandler OnCameraTourStart;

    public event GCore_Action_CameraTourStopEventHandler OnCameraTourStop;

    public event GCore_Action_CameraVersionOffEventHandler OnCameraVersionOff;

    public event GCore_Action_CameraVersionOnEventHandler OnCameraVersionOn;

    public event GCore_Action_CameraWashOffEventHandler OnCameraWashOff;

    public event GCore_Action_CameraWashOnEventHandler OnCameraWashOn;

    /// <summary>
    /// This bus-data event sits beside the camera actions in the same dispatcher. Its handler type
    /// is separate from the camera ones.
    /// </summary>
    public event GCore_Action_CANBusDataEventHandler OnCANBusData;

    public event GCore_Action_CancelExportEventHandler OnCancelExport;

    public event GCore_Action_CaseClosedEventHandler OnCaseClosed;

    public event GCore_Action_CaseOpenedEventHandler OnCaseOpened;

    public event GCore_Action_ChangeADParameterSetEventHandler OnChangeADParameterSet;

    public event GCore_Action_ChangeCameraProfileEventHandler OnChangeCameraProfile;
  }
}
