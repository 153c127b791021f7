/*
 * A payload-free message; its only constructor passes 0, 4, 1 to MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class Acknowledge1 : MessageData 
    {
    internal Acknowledge1():base(0, 4, 1)
      {
      }
    }
  }
