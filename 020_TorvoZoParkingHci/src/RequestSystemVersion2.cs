/*
 * A payload-free request message built by passing 1, 0, 2 to MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestSystemVersion2: MessageData 
    {
    internal RequestSystemVersion2():base(1, 0, 2)
      {
      }
    }
  }
