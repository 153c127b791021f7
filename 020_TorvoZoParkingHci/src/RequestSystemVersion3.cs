/*
 * A payload-free request message built by passing 1, 0, 3 to MessageData.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestSystemVersion3: MessageData 
    {
    internal RequestSystemVersion3():base(1, 0, 3)
      {
      }
    }
  }
