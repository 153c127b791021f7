using System;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Globalization;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This Exception is thrown whenever the Parking System rejects a command 
	/// issued by the host.
	/// The Exception contains all relevant information to decide how to continue 
	/// after the Exception. 
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	[ComVisible(false)]
	public class ManualEntryRejection : ApplicationException
	{
		/// <summary>
		/// Contructor
		/// </summary>
		public ManualEntryRejection() : 
			base("Parking System Exception")
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ManualEntryRejection(String message) : 
			base(message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ManualEntryRejection(String message, Exception inner) : 
			base(message, inner)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected ManualEntryRejection(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{}
	
		/// <summary>
		/// the raw event code received with this exception.
		/// </summary>
		public Int32 EventCode
		{
			get
			{
				// Reverses the HResult encoding: the low 16 bits minus 0x8000. For example,
				// HResult 0x80048005 gives 0x8005 - 0x8000 = 5.
				return (this.HResult & 0xFFFF) - 0x8000;
			}
		}
		
		#region constructors for HRESULTs
		internal ManualEntryRejection(ManualEntryRejected1 response) : 
			base(string.Format(CultureInfo.InvariantCulture, "Error {0} - {1}", response.EventCode, Facility.resourceManager.GetString(response.EventCode.ToString("D4", CultureInfo.InvariantCulture))))
		{	
			// Stores the event code as 0x80048000 plus the code, so EventCode can recover it; code
			// 5 gives 0x80048005.
			this.HResult = (int)(0x80048000 + (response.EventCode & 0xFFFF));
		}
		internal ManualEntryRejection(ManualEntryRejected2 response) : 
			base(string.Format(CultureInfo.InvariantCulture, "Error {0} - {1}", response.EventCode, Facility.resourceManager.GetString(response.EventCode.ToString("D4", CultureInfo.InvariantCulture))))
		{	
			// Uses the same encoding as for ManualEntryRejected1.
			this.HResult = (int)(0x80048000 + (response.EventCode & 0xFFFF));
		}
		/// <summary>
		/// The HResult is left unchanged here, so EventCode does not carry a Parking System code
		/// for a version conflict.
		/// </summary>
		internal  ManualEntryRejection(MessageData request, VersionConflict1 response):
			base(string.Format(CultureInfo.InvariantCulture, "ParkingSystem reported a version conflict processing message: GroupType={0}, MessageNumber={1}, GroupVersion={2}", response.InType, response.InNumber, response.InVersion))
		{}
		#endregion
	}
}
