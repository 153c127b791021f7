using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// The HCI uses an exception to inform of UNEXPECTED conditions.
	/// This exception is thrown when such condition occours.
	/// FOR DEVELOPMENT USE ONLY - WE DO NOT EXPECT THIS EXCEPTION TO BE RAISED!
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A9D9DF3F-1273-4baf-AF84-8B3F7963BDD9")]
	[Serializable]
	public class HciInternalException : ApplicationException
	{
		/// <summary>
		/// Contructor
		/// </summary>
		public HciInternalException() : 
			base("An internal error has occurred in HostCommInterface.")
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public HciInternalException(String message) : 
			base(message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public HciInternalException(String message, Exception inner) : 
			base(message, inner)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected HciInternalException(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{}
	}
}
