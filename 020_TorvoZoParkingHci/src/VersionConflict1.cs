/*
 * A message built with 0, 6, 1 that exposes three ints, inType, inNumber and inVersion, read-only.
 * A locally built instance reports 0 for each because no constructor here sets them.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class VersionConflict1 : MessageData 
    {
    internal VersionConflict1():base(0, 6, 1)
      {
      }

    int     inType;
    int     inNumber;
    int     inVersion;

    public int     InType         {get{return inType;}}
    public int     InNumber       {get{return inNumber;}}
    public int     InVersion      {get{return inVersion;}}
    }
  }
