/*
 * A payload-free message; its only constructor passes 0, 10, 1 to MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class Heartbeat : MessageData 
    {
    internal Heartbeat():base(0, 10, 1)
      {
      }
    }
  }
