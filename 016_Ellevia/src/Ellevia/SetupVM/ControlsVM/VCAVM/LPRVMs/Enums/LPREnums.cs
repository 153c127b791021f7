/*
 * Enumerations of recognition settings. Each member carries a Description attribute whose text can
 * be read through reflection at run time.
 */
using System.ComponentModel;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs.Enums
{
  public enum ActionTypes
  {
    [Description("ANPRecognition")] ANPRecognition,
    [Description("LPRRecognition")]  LPRRecognition,
    [Description("Both actions")]    Both,
  }

  public enum FilterNoise
  {
    [Description("off")]  off,
    [Description("on")]   on,
    [Description("auto")] auto,
  }

  public enum EngineMode
  {
    /// <summary>
    /// Members are numbered 1 to 6, so the default value 0 of an unset EngineMode field matches no
    /// member.
    /// </summary>
    [Description("Fastest")]  fastest = 1,
    [Description("Fast")]      fast  = 2,
    [Description("Standard")]  standard = 3,
    [Description("High")]      high = 4,
    [Description("Best")]     best = 5,
    [Description("Quast")]    quast = 6,

  }

  public enum SearchInverted
  {
    [Description("none")]    none,
    [Description("search")]  search,
    [Description("always")]  always,
  }

  public enum StreamingMode
  {
    [Description("single")]    single,
    [Description("parking")]  parking,
    [Description("offline")]   offline,
    [Description("freeflow")] freeflow,
  }
}
