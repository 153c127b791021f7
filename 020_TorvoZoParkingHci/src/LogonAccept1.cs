/*
 * A reply built with 0, 8, 1 that exposes personalnumber read-only. A locally built instance
 * reports 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class LogonAccept1 : MessageData 
    {
    internal LogonAccept1():base(0, 8, 1)
      {
      }
   
    int     personalnumber;

    public int     Personalnumber {get{return personalnumber;}}
    }
  }
