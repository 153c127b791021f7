/*
 * Defines three family-1 serializable messages that pass 9 as the first base-constructor argument:
 * one carrying a duration, one with no fields, and one carrying a duration plus receiverId.
 */
namespace TorvoZo.Parking.Hci
{
	using System;

	[Serializable]
	internal class DeactivateREM1 : MessageData
	{
		private int duration;
		internal DeactivateREM1() : base( 9, 0, 1 )
		{
		}
		public DeactivateREM1( int duration )
					: base( 9, 0, 1 )
		{
			this.duration = duration;
		}
	}

	[Serializable]
	internal class REMAutomaticMode1 : MessageData
	{
		/// <summary>
		/// Has no fields, so its type and the base arguments (9, 1, 1) are its whole content.
		/// </summary>
		internal REMAutomaticMode1() : base( 9, 1, 1 )
		{
		}
	}

	[Serializable]
	internal class REMManualMode1 : MessageData
	{
		private int duration;
		private int receiverId;
		internal REMManualMode1() : base( 9, 2, 1 )
		{
		}
		public REMManualMode1( int duration, int receiverId )
					: base( 9, 2, 1 )
		{
			this.duration = duration;
			this.receiverId = receiverId;
		}
	}
}
