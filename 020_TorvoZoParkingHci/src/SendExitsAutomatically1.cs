namespace TorvoZo.Parking.Hci
{
	using System;


	/// <summary>
	/// Message that switches the automatic sending of exit data on or off, base triple 17,0,1. It
	/// mirrors SendEntriesAutomatically1 for exits.
	/// </summary>
	[Serializable]
	internal class SendExitsAutomatically1
	:	MessageData
	{
		// ctor. for serialization.
		internal SendExitsAutomatically1()
		: base(17,0,1)
		{

		}


		/// <summary>
		/// The recipient sets the permission, whether and to
		/// which control types (level) the sender may 
		/// automatically send exit data.
		/// The initial values = OFF.
		/// </summary>
		/// <param name="sendAutomatically">True = sender may send exits automatically.</param>
		/// <param name="controlType">sendExitsAutomatically is related to this control type (level).</param>
		public	SendExitsAutomatically1(
			bool sendAutomatically, 
			ControlType controlType,
			int	carParkId
			)
		: base(17,0,1)
		{
			// The values are stored without validation. A false value withdraws the permission.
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
