/*
 * Mirrors the counting-category messages for counting areas, with the same five kinds of message,
 * the same constructor pattern and the same fields. It uses areaId in place of categoryId and 8 as
 * the first base-constructor argument. The second argument runs from 0 to 4 and the third is 1 or
 * 2, matching the class suffix; for example, (8, 3, 2) belongs to SetCountingAreaMode2. Fields are
 * set only by the public constructors, and the parameterless internal constructors leave them at
 * their defaults.
 */
namespace TorvoZo.Parking.Hci
{
	using System;

	[Serializable]
	internal class SendCountingAreaStateAutomatically1 : MessageData
	{
		private bool sendAutomatically;
		private ControlType controlType;
		private int carParkId;
		/// <summary>
		/// Passes the same (8, 0, 1) triple as the public constructor, so both ways of building the
		/// object give MessageData the same three values.
		/// </summary>
		internal SendCountingAreaStateAutomatically1() : base( 8, 0, 1 )
		{
		}
		public SendCountingAreaStateAutomatically1( bool sendAutomatically, ControlType controlType, int carParkId )
			: base( 8, 0, 1 )
		{
			this.sendAutomatically = sendAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}
	
	[Serializable]
	internal class RequestCountingAreaState1 : MessageData
	{
		private int carParkId;
		private int areaId;
		internal RequestCountingAreaState1() : base( 8, 1, 1 )
		{
		}
		public RequestCountingAreaState1( int carParkId, int areaId )
			: base( 8, 1, 1 )
		{
			this.carParkId = carParkId;
			this.areaId = areaId;
		}
	}
	
	[Serializable]
	internal class CountingAreaStateData1 : MessageData
	{
		/// <summary>
		/// No member here assigns countingAreaState, so a newly constructed instance returns null
		/// from the getter.
		/// </summary>
		private ICountingAreaState1 countingAreaState;
		internal CountingAreaStateData1() : base( 8, 2, 1 )
		{
		}
		/// <summary>
		/// Hands back the stored reference, not a copy.
		/// </summary>
		public ICountingAreaState1 CountingAreaState
		{
			get
			{
				return countingAreaState;
			}
		}
	}
	
	[Serializable]
	internal class SetCountingAreaMode1 : MessageData
	{
		private int carParkId;
		private int areaId;
		private SignalMode signalMode;
		internal SetCountingAreaMode1() : base( 8, 3, 1 )
		{
		}
		public SetCountingAreaMode1( int carParkId, int areaId, SignalMode signalMode )
			: base( 8, 3, 1 )
		{
			this.carParkId = carParkId;
			this.areaId = areaId;
			this.signalMode = signalMode;
		}
	}
	[Serializable]
	internal class SetCountingAreaLevel1 : MessageData
	{
		private int carParkId;
		private int areaId;
		/// <summary>
		/// A newLevel of 0 is also what the parameterless constructor leaves, so that value alone
		/// does not show which constructor built the message.
		/// </summary>
		private int newLevel;
		internal SetCountingAreaLevel1() : base( 8, 4, 1 )
		{
		}
		public SetCountingAreaLevel1( int carParkId, int areaId, int newLevel )
			: base( 8, 4, 1 )
		{
			this.carParkId = carParkId;
			this.areaId = areaId;
			this.newLevel = newLevel;
		}
	}
	
	/// <summary>
	/// Shares every field name and type with SendCountingAreaStateAutomatically1; only the type
	/// itself and the third base argument, 2, differ.
	/// </summary>
	[Serializable]
	internal class SendCountingAreaStateAutomatically2 : MessageData
	{
		private bool sendAutomatically;
		private ControlType controlType;
		private int carParkId;
		internal SendCountingAreaStateAutomatically2() : base( 8, 0, 2 )
		{
		}
		public SendCountingAreaStateAutomatically2( bool sendAutomatically, ControlType controlType, int carParkId )
			: base( 8, 0, 2 )
		{
			this.sendAutomatically = sendAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}
	
	[Serializable]
	internal class RequestCountingAreaState2 : MessageData
	{
		private int carParkId;
		private int areaId;
		internal RequestCountingAreaState2() : base( 8, 1, 2 )
		{
		}
		public RequestCountingAreaState2( int carParkId, int areaId )
			: base( 8, 1, 2 )
		{
			this.carParkId = carParkId;
			this.areaId = areaId;
		}
	}
	
	[Serializable]
	internal class CountingAreaStateData2 : MessageData
	{
		/// <summary>
		/// Typed ICountingAreaState2, where the family-1 reply holds ICountingAreaState1.
		/// </summary>
		private ICountingAreaState2 countingAreaState;
		internal CountingAreaStateData2() : base( 8, 2, 2 )
		{
		}
		public ICountingAreaState2 CountingAreaState
		{
			get
			{
				return countingAreaState;
			}
		}
	}
	
	[Serializable]
	internal class SetCountingAreaMode2 : MessageData
	{
		private int carParkId;
		private int areaId;
		private SignalMode signalMode;
		internal SetCountingAreaMode2() : base( 8, 3, 2 )
		{
		}
		public SetCountingAreaMode2( int carParkId, int areaId, SignalMode signalMode )
			: base( 8, 3, 2 )
		{
			this.carParkId = carParkId;
			this.areaId = areaId;
			this.signalMode = signalMode;
		}
	}
	
	[Serializable]
	internal class SetCountingAreaLevel2 : MessageData
	{
		private int carParkId;
		private int areaId;
		private int newLevel;
		internal SetCountingAreaLevel2() : base( 8, 4, 2 )
		{
		}
		public SetCountingAreaLevel2( int carParkId, int areaId, int newLevel )
			: base( 8, 4, 2 )
		{
			this.carParkId = carParkId;
			this.areaId = areaId;
			this.newLevel = newLevel;
		}
	}
}
