/*
 * Presents a GCore_Action_AxleLoad action as EventArgs, with gate and lane numbers, a timestamp,
 * axle counts and loads, a plate number and a type. The constructor copies all nine values from
 * the action, and the private default constructor blocks instances without one. The properties are
 * plain accessors with no checks.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_AxleLoadEventArgs : EventArgs
  {
    // private attributes 
    private Int32        tollGateNumber;
    private Int32        laneNo;
    private DateTimeOffset timeStamp;
    private Int32        maxAxleNo;
    private string       maxAxleLoad;
    private string       totalWeight;
    private Int32        axleNo;
    private string       plateNo;
    private string       type;

    // constructor using same type as original action
    public GCore_Action_AxleLoadEventArgs(GCore_Action_AxleLoad initAction)
    {
      // A null initAction throws NullReferenceException on this first read.
      aTollGateNumber = initAction.aTollGateNumber;
      aLaneNo = initAction.aLaneNo;
      aTimeStamp = initAction.aTimeStamp;
      aMaxAxleNo = initAction.aMaxAxleNo;
      aMaxAxleLoad = initAction.aMaxAxleLoad;
      aTotalWeight = initAction.aTotalWeight;
      aAxleNo = initAction.aAxleNo;
      aPlateNo = initAction.aPlateNo;
      aType = initAction.aType;
    }

    // disable default constructor
    private GCore_Action_AxleLoadEventArgs()
    {
    }

    // properties for each attribute 
    public Int32 aTollGateNumber
    {
      get
      {
        return tollGateNumber;
      }
      set
      {
        tollGateNumber = value;
      }
    }
    public Int32 aLaneNo
    {
      get
      {
        return laneNo;
      }
      set
      {
        laneNo = value;
      }
    }
    public DateTimeOffset aTimeStamp
    {
      get
      {
        return timeStamp;
      }
      set
      {
        timeStamp = value;
      }
    }
    public Int32 aMaxAxleNo
    {
      get
      {
        return maxAxleNo;
      }
      set
      {
        maxAxleNo = value;
      }
    }
    /// <summary>
    /// aMaxAxleLoad and aTotalWeight are strings, not numbers. This class does not parse them or
    /// fix a format, so handlers that need arithmetic must parse them and handle null or malformed
    /// text.
    /// </summary>
    public string aMaxAxleLoad
    {
      get
      {
        return maxAxleLoad;
      }
      set
      {
        maxAxleLoad = value;
      }
    }
    public string aTotalWeight
    {
      get
      {
        return totalWeight;
      }
      set
      {
        totalWeight = value;
      }
    }
    /// <summary>
    /// aAxleNo is not checked against aMaxAxleNo; any Int32 is stored.
    /// </summary>
    public Int32 aAxleNo
    {
      get
      {
        return axleNo;
      }
      set
      {
        axleNo = value;
      }
    }
    public string aPlateNo
    {
      get
      {
        return plateNo;
      }
      set
      {
        plateNo = value;
      }
    }
    public string aType
    {
      get
      {
        return type;
      }
      set
      {
        type = value;
      }
    }
  }
}
