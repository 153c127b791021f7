// class Header1 @(#)Header1.cs	1.5.9	11/10/17

using System;

namespace TorvoZo.Parking.Hci
{
/// <summary>
/// Header1 is a Header that carries two extra strings. Unlike the read-only data classes in this
/// namespace, both can be changed after construction.
/// </summary>
[Serializable()]
internal class Header1 : Header
{
   internal Header1 () : base ()
   {}

   public Header1 (int facilityId, DateTime timeStamp, MessageType messageType,
                   int consecutive, int groupType, int messageNumber, int groupVersion,
                   int dataLength, String reserved, String reserved2)
      : base (facilityId, timeStamp, messageType, consecutive, groupType, messageNumber, groupVersion, dataLength)
   {
      // The base constructor takes the eight shared header values. The two reserved strings are
      // then set through their properties, in order.
      Reserved = reserved;
      Reserved2 = reserved2;
   }

   public String Reserved {
      get {
         return reserved;
      }
      set {
         reserved = value;
      }
   }

   public String Reserved2 {
      get {
         return reserved2;
      }
      set {
         reserved2 = value;
      }
   }

   /// <summary>
   /// Both stay null when the internal parameterless constructor is used.
   /// </summary>
   private String reserved = null;
   private String reserved2 = null;
}
}
