/*
 * A payload-free request message built by passing 1, 0, 1 to MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestSystemVersion1: MessageData 
    {
    internal RequestSystemVersion1():base(1, 0, 1)
      {
      }
    }
  }
