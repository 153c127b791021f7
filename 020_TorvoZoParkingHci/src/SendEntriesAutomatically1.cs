namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Message that switches the automatic sending of entry data on or off, base triple 16,0,1.
	/// </summary>
	[Serializable]
	internal class SendEntriesAutomatically1
	:	MessageData
	{
		// ctor. for serialization.
		internal SendEntriesAutomatically1()
		: base(16,0,1)
		{

		}


		/// <summary>
		/// The recipient sets the permission, whether and to
		/// which control types (level) the sender may 
		/// automatically send entry data.
		/// The initial values = OFF.
		/// </summary>
		/// <param name="sendAutomatically">True = sender may send entries automatically.</param>
		/// <param name="controlType">sendEntriesAutomatically is related to this control type (level).</param>
		public	SendEntriesAutomatically1(
			bool sendAutomatically, 
			ControlType controlType,
			int	carParkId
			)
		: base(16,0,1)
		{
			// All three values are stored as given, with no range check on carParkId. Sending
			// false switches the permission back off.
			this.sendAutomatically	= sendAutomatically;
			this.controlType 		= controlType;
			this.carParkId			= carParkId;
		}


		// Private part.
		bool					sendAutomatically;
		ControlType				controlType;
		int						carParkId;
	}
}
