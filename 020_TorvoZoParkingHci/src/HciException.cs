/*
 * Represents failures in host communication. The internal constructors pack a 16-bit error code
 * into HResult and build Source from the failing message's type, number and version, or from a
 * plain string.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace TorvoZo.Parking.Hci
{
	[Serializable()]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class HciException : System.ApplicationException
	{
		public HciException() : base("HostCommInterface Exception")
		{
		}
	
		public HciException(string message) : base(message)
		{
		}

		public HciException(string message, Exception inner) : base(message,inner)
		{
		}

		protected HciException(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}

		internal HciException(string message, MessageData source, HciError errorCode) : base(message)
		{
			// The code is masked to its low 16 bits and added to 0x80040000, so error 5 gives
			// 0x80040005; ErrorCode recovers 5 by masking again.
			HResult = (int)(0x80040000L + ((int)errorCode & 0xFFFF));
			Source = "Type: " + source.GroupType + " Number: " + source.MessageNumber + " Version: " + source.GroupVersion;
		}

		internal HciException(string message, MessageData source, SessionReject1 reject) : base(message)
		{
			HResult = (int)(0x80040000L + (reject.ErrorCode & 0xFFFF));
			// The type comes from the reject's ForType, not from the message's GroupType.
			Source = "Type: " + reject.ForType + " Number: " + source.MessageNumber + " Version: " + source.GroupVersion;
		}
		
		internal HciException(string message, string source, HciError errorCode) : base(message)
		{
			HResult = (int)(0x80040000L + ((int)errorCode & 0xFFFF));
			Source = source;
		}

		public int ErrorCode
		{
			get { return HResult & 0xFFFF; }
		}

		public override string ToString()
		{
			return Message + "; " + Source;
		}				
	}
}
