/*
 * A message built with 0, 1, 1 that exposes forType and forVersion read-only; a locally built
 * instance reports 0 for both.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SessionAccept1 : MessageData 
    {
    internal SessionAccept1():base(0, 1, 1)
      {
      }
      
    int  forType;
    int  forVersion;
   
    public int ForType            {get{return forType;}}
    public int ForVersion         {get{return forVersion;}}
    }
  }
