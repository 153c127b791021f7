/*
 * A message built with 0, 2, 1 that exposes forType and errorCode read-only; a locally built
 * instance reports 0 for both.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SessionReject1 : MessageData 
    {
    internal SessionReject1():base(0, 2, 1)
      {
      }

    int  forType;
    int  errorCode;
       
    public int ForType            {get{return forType;}}
    public int ErrorCode          {get{return errorCode;}}
    }
  }
