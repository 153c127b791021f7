/*
 * Carries the reader name, timestamp and barcode text of a GCore_Action_BarcodeData action as
 * EventArgs; the constructor copies all three from the action, and the private constructor forbids
 * an empty instance.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  public class GCore_Action_BarcodeDataEventArgs : EventArgs
  {
    // private attributes 
    private string       readerName;
    private DateTimeOffset timeStamp;
    private string       barcode;

    // constructor using same type as original action
    public GCore_Action_BarcodeDataEventArgs(GCore_Action_BarcodeData initAction)
    {
      // A null initAction throws NullReferenceException here; the barcode string is stored
      // unparsed, as read from the action.
      aReaderName = initAction.aReaderName;
      aTimeStamp = initAction.aTimeStamp;
      aBarcode = initAction.aBarcode;
    }

    // disable default constructor
    private GCore_Action_BarcodeDataEventArgs()
    {
    }

    // properties for each attribute 
    public string aReaderName
    {
      get
      {
        return readerName;
      }
      set
      {
        readerName = value;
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
    public string aBarcode
    {
      get
      {
        return barcode;
      }
      set
      {
        barcode = value;
      }
    }
  }
}
