/*
 * Wraps the action named "SetSystemTime", which carries a single DateTimeOffset. The value is
 * stored under the key "TimeStamp" in Parameters through the date-time accessor.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video {
  /// <summary>Command synchronizes time between customers system and recording object.</summary>
  public class SetSystemTime : ElleviaAction {
    /// <param name="TimeStamp">Timestamp</param>
    public SetSystemTime(DateTimeOffset TimeStamp) : base("SetSystemTime") {
      this.TimeStamp = TimeStamp;
    }

    public SetSystemTime() : base("SetSystemTime") {
    }

    public SetSystemTime(IGCoreAction nativeAction) : base(nativeAction) {
    }
    
    public bool TimeStampExists() {
      return Parameters["TimeStamp"].Exists();
    }
    /// <summary>
    /// TimeStampExists tells an unset entry from a set one, since this getter reads without
    /// checking.
    /// </summary>
    public DateTimeOffset TimeStamp {
      get {
        return Parameters["TimeStamp"].AsDateTime();
      }
      set {
        Parameters["TimeStamp"].SetAsDateTime(value);
      }
    }
  }
}
