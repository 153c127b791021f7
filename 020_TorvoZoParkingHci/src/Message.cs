using System;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	///  This class contains all aspects of a parking messages that are common
	///  to all messages regardles of their contents.
	/// </summary>
	[Serializable]
	internal class Message
	{
		/// <summary>
		/// The dialog timeout is in milliseconds: 10 * 1000 = 10 seconds.
		/// </summary>
		internal const Int32 TimeOut = 10*1000;

		Header header;
		MessageData data;

		internal Message(Header h, MessageData d)
		{
			this.data = d;
			this.header = h;
		}

		internal Message(int headerVersion, int facilityId, int consecutive, DateTime timestamp, MessageType type, MessageData d)
		{
			// The header is built from the data, so the data must already carry its group type,
			// number and version.
			header = HciFormatter.CreateHeader(headerVersion, facilityId, consecutive, timestamp, type, d);
			this.data = d;
		}

		#region properties and getter/setter
		internal MessageData Data
		{
			get {return data;}
		}

		internal Header Header
		{
			get {return header;}
		}
		#endregion
	}
}
