// class Header0 @(#)Header0.cs	1.2.2	07/08/17

using System;


namespace TorvoZo.Parking.Hci
{

/// <summary>
/// Header0 is a Header that carries one extra string, Reserved. Because the class is internal, only
/// this assembly can use it.
/// </summary>
[Serializable()]
internal class Header0 : Header
{

   internal Header0 () : base ()
   {}

   public Header0 (int facilityId, DateTime timeStamp, MessageType messageType,
                   int consecutive, int groupType, int messageNumber, int groupVersion,
                   int dataLength, String reserved)
      : base (facilityId, timeStamp, messageType,
              consecutive, groupType, messageNumber, groupVersion, dataLength)
   {
      // The eight shared header values go to Header first. Reserved is then set through its
      // property.
      Reserved = reserved;
   }

   public String Reserved {
      get {
         return reserved;
      }
      set {
         reserved = value;
      }
   }

   /// <summary>
   /// Stays null when the parameterless constructor is used.
   /// </summary>
   private String reserved = null;
}
}
