/*
 * Runs an encode, decode and dispatch round trip for each action through one shared 4096-byte
 * unmanaged buffer, and returns the number of actions that failed as the exit code. The handlers
 * are attached to the dispatcher before the loop, so each decoded action can reach its printing
 * handler. The buffer is freed in the finally block, so it is released even if an encode, decode
 * or handler throws.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.SMSActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

// Example of part 019: builds three typed actions, encodes each to the action library's binary
// form, decodes the bytes back to a typed action and dispatches it to handlers that print it.
static class Program
{
  static int Main()
  {
    ElleviaActionDispatcher dispatcher = new ElleviaActionDispatcher();
    dispatcher.OnPanLeft += (s, e) => Console.WriteLine("  OnPanLeft: camera {0} ({1}), speed {2}", e.aCamera.GlobalNo, e.aCamera.ChannelName, e.aSpeed);
    dispatcher.OnCustomAction += (s, e) => Console.WriteLine("  OnCustomAction: {0}, \"{1}\"", e.aInt, e.aString);
    dispatcher.OnSMSDoorEvent += (s, e) => Console.WriteLine("  OnSMSDoorEvent: {0} {1} at {2} ({3}), {4:yyyy-MM-dd HH:mm:ss zzz}", e.aDoorState, e.aRequestType, e.aDeviceName, e.aDeviceID, e.aTime);

    ElleviaAction[] actions =
    {
      new GCore_Action_PanLeft(new ElleviaMediaChannelID(17, 3, "Gate"), 40),
      new GCore_Action_CustomAction(4711, "Hello from part 019"),
      new GCore_Action_SMSDoorEvent(ElleviaSMSDoorState.sdsDoorOpen, ElleviaSMSRequestType.srtSet, "Door 1", 12,
        new DateTimeOffset(2024, 5, 1, 13, 45, 10, TimeSpan.FromHours(2)), "localhost", 1),
    };

    int failures = 0;
    IntPtr buffer = Marshal.AllocHGlobal(4096);
    try
    {
      foreach (ElleviaAction action in actions)
      {
        // size goes into Encode as the buffer's capacity and comes back as the bytes written, so
        // it must be reset each pass or a shorter earlier action would shrink the room for the
        // next.
        uint size = 4096;
        if (!action.Encode(buffer, ref size))
        {
          Console.WriteLine("{0}: encode failed", action.ActionCode);
          failures++;
          continue;
        }
        Console.WriteLine("{0}: {1} bytes", action.ActionCode, size);
        // Decode reads only the size bytes just written; the using block disposes each decoded
        // action after its dispatch.
        using (ElleviaAction decoded = ElleviaAction.Decode(buffer, size))
        {
          // A null from Decode and a false from Dispatch both count as one failure.
          if (decoded == null || !dispatcher.Dispatch(decoded))
          {
            Console.WriteLine("  not decoded or not dispatched");
            failures++;
          }
        }
      }
    }
    finally
    {
      Marshal.FreeHGlobal(buffer);
    }
    // 0 means all three actions made the round trip.
    return failures;
  }
}
