/*
 * A message built with 0, 5, 1 that carries one error code. The parameterless constructor leaves
 * ErrorCode at 0, which ErrorCode reports like any other value.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class NotAcknowledge1 : MessageData 
    {
    internal NotAcknowledge1():base(0, 5, 1)
      {
      }

    public NotAcknowledge1(int errorCode):base(0, 5, 1)
      {
      this.errorCode = errorCode;
      }
      
    int  errorCode;

    public int ErrorCode          {get{return errorCode;}}
    }
  }
