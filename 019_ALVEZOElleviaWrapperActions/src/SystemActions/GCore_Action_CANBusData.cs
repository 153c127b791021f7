using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_CANBusData
  /// </summary>
  public class GCore_Action_CANBusData : ElleviaAction
  {
    private ElleviaCANBusDataType _aType;
    private string _aID;
    private string _aDescription;
    private double _aValue;
    private double _aLowerLimit;
    private double _aUpperLimit;
    private string _aAuxillaryData;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_CANBusData(ElleviaCANBusDataType initType, string initID, string initDescription, double initValue, double initLowerLimit, double initUpperLimit, string initAuxillaryData)
      : base()
    {

      // Fixes the action code for vehicle bus data; the remaining fields are copied as given, with
      // no range checks.
      ActionCode = GCoreActionCode.ac_CANBusData;
      this._aType = initType;
      this._aID = initID;
      this._aDescription = initDescription;
      this._aValue = initValue;
      // The constructor does not check that the lower limit is below the upper limit or that the
      // value lies between them.
      this._aLowerLimit = initLowerLimit;
      this._aUpperLimit = initUpperLimit;
      this._aAuxillaryData = initAuxillaryData;
      
    }

    /// <summary>
    /// Type of the data
    /// </summary>
    /// <remarks>
    /// Temperature, Weight etc.
    /// 
    /// </remarks>
    public ElleviaCANBusDataType aType
    {
      get { return this._aType; }
      set { this._aType = value; }
    }

    /// <summary>
    /// Identifier/Name of the data
    /// 
    /// </summary>
    public string aID
    {
      get { return this._aID; }
      set { this._aID = value; }
    }

    /// <summary>
    /// Textual description of data
    /// </summary>
    /// <remarks>
    /// E.g. "Fahrertür geschlossen"
    /// </remarks>
    public string aDescription
    {
      get { return this._aDescription; }
      set { this._aDescription = value; }
    }

    /// <summary>
    /// Value of the data
    /// </summary>
    public double aValue
    {
      get { return this._aValue; }
      set { this._aValue = value; }
    }

    /// <summary>
    /// Lower limit of "normal" range
    /// </summary>
    public double aLowerLimit
    {
      get { return this._aLowerLimit; }
      set { this._aLowerLimit = value; }
    }

    /// <summary>
    /// Upper limit of "normal" range
    /// </summary>
    public double aUpperLimit
    {
      get { return this._aUpperLimit; }
      set { this._aUpperLimit = value; }
    }

    /// <summary>
    /// Other information, e.g. physical unit
    /// 
    /// "MPH", "Km/h"
    /// </summary>
    public string aAuxillaryData
    {
      get { return this._aAuxillaryData; }
      set { this._aAuxillaryData = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Type", (int)aType);
              Module1.SetParameter(nativeAction, "ID", aID);
              Module1.SetParameter(nativeAction, "Description", aDescription);
              Module1.SetParameter(nativeAction, "Value", aValue);
              Module1.SetParameter(nativeAction, "LowerLimit", aLowerLimit);
              Module1.SetParameter(nativeAction, "UpperLimit", aUpperLimit);
              Module1.SetParameter(nativeAction, "AuxillaryData", aAuxillaryData);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_CANBusData; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_CANBusData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CANBusData))
          {
              GCore_Action_CANBusData action = new GCore_Action_CANBusData(
                  (ElleviaCANBusDataType)Module1.GetInt32(nativeAction, "Type").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "ID"),
                  Module1.GetString(nativeAction, "Description"),
                  Module1.GetDouble(nativeAction, "Value").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "LowerLimit").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "UpperLimit").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "AuxillaryData"));
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
