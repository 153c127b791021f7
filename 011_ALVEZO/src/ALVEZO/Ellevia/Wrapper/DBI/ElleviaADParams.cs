/*
 * Carries activity detection settings as a .NET object: eight Int32 values, a flags value, a
 * 4-element Int32 array and a 1584-element Int16 array. The parameterized constructor copies its
 * arguments, always allocates both arrays, and runs the zeroing pass only when initializeArrays is
 * true. The parameterless constructor zeroes everything and sets one default flag. Scalar values
 * are read-only, but the array properties return the stored arrays themselves, so callers can
 * write into them in place.
 */
using System;
using System.Runtime.InteropServices;
//
//   the following types are not marshaled but needed for methods or properties of the wrapper-classes
//   that can't be expressed by marshaling automatism

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  public class ElleviaADParams
  {
    #region  "Private Attributes"
    private Int32 _Supression;
    private Int32 _MotionThreshold;
    private Int32 _SignalThreshold;
    private Int32 _MeasureCycle;
    private Int32 _reserved1;
    private Int32 _AudioLevel;
    private Int32 _reserved2;
    private Int32 _AlarmDuration;
    private Int32[] _AlarmInhibitDuration;
    private ElleviaActivityFlags _Flags;
    private Int16[] _CellParam;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the structure for activity detection parameters
    /// </summary>
    /// <remarks></remarks>
    public ElleviaADParams(int SupressionInit, int MotionThresholdInit, int SignalThresholdInit, int MeasureCycleInit, int reserved1Init, int AudioLevelInit, int reserved2Init, Int64 AlarmDurationInit, ElleviaActivityFlags FlagsInit, [MarshalAs(UnmanagedType.U1)] bool initializeArrays)
    {
      _Supression = SupressionInit;
      _MotionThreshold = MotionThresholdInit;
      _SignalThreshold = SignalThresholdInit;
      _MeasureCycle = MeasureCycleInit;
      _reserved1 = reserved1Init;
      _AudioLevel = AudioLevelInit;
      _reserved2 = reserved2Init;
      // This is a narrowing cast: in the default unchecked context the upper 32 bits are dropped,
      // so an input of 4,294,967,301 (2^32 + 5) is stored as 5.
      _AlarmDuration = (int)AlarmDurationInit;
      _Flags = FlagsInit;
      _AlarmInhibitDuration = new int[4];
      // The lengths 4 and 1584 are repeated as literals in InitializeArrays. Changing a size here
      // without changing the loop bound there either leaves cells uncleared or throws
      // IndexOutOfRangeException.
      _CellParam = new Int16[1584];
      if (initializeArrays)
      {
        InitializeArrays();
      }
    }

    /// <summary>
    /// Constructor for the structure for activity detection parameters
    /// </summary>
    /// <remarks></remarks>
    public ElleviaADParams()
    {
      _Supression = 0;
      _MotionThreshold = 0;
      _SignalThreshold = 0;
      _MeasureCycle = 0;
      _reserved1 = 0;
      _AudioLevel = 0;
      _reserved2 = 0;
      _AlarmDuration = 0;
      // The other constructor takes its flags from the caller; this default is not zero but
      // acfIgnoreFrameRateOnFirstDefaultModePic.
      _Flags = (ElleviaActivityFlags.acfIgnoreFrameRateOnFirstDefaultModePic);
      _AlarmInhibitDuration = new int[4];
      _CellParam = new Int16[1584];
      InitializeArrays();
    }

    /// <summary>
    /// Workaround fill arrays with zero
    /// </summary>
    /// <remarks></remarks>
    public void FillArraysWithZero()
    {
      // C# arrays start out zeroed, so this only changes anything after callers have written
      // through AlarmInhibitDuration or CellParam.
      InitializeArrays();
    }
    #endregion

    #region  "Public Methods"
    public Int32 Supression => _Supression;

    public Int32 MotionThreshold => _MotionThreshold;

    public Int32 SignalThreshold => _SignalThreshold;

    public Int32 MeasureCycle => _MeasureCycle;

    public Int32 reserved1 => _reserved1;

    public Int32 AudioLevel => _AudioLevel;

    public Int32 reserved2 => _reserved2;

    public Int32 AlarmDuration => _AlarmDuration;

    public Int32[] AlarmInhibitDuration => _AlarmInhibitDuration;

    public ElleviaActivityFlags Flags => _Flags;

    public Int16[] CellParam => _CellParam;

    private void InitializeArrays()
    {
      for (int i = 0; i < 4; i++)
      {
        _AlarmInhibitDuration[i] = 0;
      }
      for (int i = 0; i < 1584; i++)
      {
        _CellParam[i] = 0;
      }
    }
    #endregion
  }
}
