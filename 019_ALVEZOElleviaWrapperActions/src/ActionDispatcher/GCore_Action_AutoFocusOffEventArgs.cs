using System;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// Holds the camera from an autofocus-off action.
  /// </summary>
  public class GCore_Action_AutoFocusOffEventArgs : EventArgs
  {
    // private attributes 
    private ElleviaMediaChannelID camera;

    // constructor using same type as original action
    public GCore_Action_AutoFocusOffEventArgs(GCore_Action_AutoFocusOff initAction)
    {
      aCamera = initAction.aCamera;
    }

    // disable default constructor
    private GCore_Action_AutoFocusOffEventArgs()
    {
    }

    // properties for each attribute 
    public ElleviaMediaChannelID aCamera
    {
      get
      {
        return camera;
      }
      set
      {
        camera = value;
      }
    }
  }
}
