/*
 * Defines serializable messages about counting categories, each a MessageData subclass with no
 * setters. Every class passes 7 as the first base-constructor argument. The second argument runs
 * from 0 to 4 across the five kinds of message, and the third is 1 or 2, matching the class-name
 * suffix, so each triple appears once in this file. The two families have the same field names and
 * types. They differ only in that third argument and in the interface type of the state held by
 * the reply.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	
	[Serializable]
	internal class SendCountingCategoryStateAutomatically1 : MessageData
	{
		/// <summary>
		/// Because the type is [Serializable], the runtime serializer writes and restores these
		/// private fields by name, so renaming or retyping one changes the serialized form.
		/// </summary>
		private bool sendAutomatically;
		private ControlType controlType;
		private int carParkId;
		/// <summary>
		/// Leaves sendAutomatically false, carParkId 0 and controlType at its default, and passes
		/// the same base arguments as the public constructor.
		/// </summary>
		internal SendCountingCategoryStateAutomatically1() : base( 7, 0, 1 )
		{
		}
		public SendCountingCategoryStateAutomatically1( bool sendAutomatically, ControlType controlType, int carParkId )
					: base( 7, 0, 1 )
		{
			this.sendAutomatically = sendAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}
	
	[Serializable]
	internal class RequestCountingCategoryState1 : MessageData
	{
		private int carParkId;
		private int categoryId;
		internal RequestCountingCategoryState1() : base( 7, 1, 1 )
		{
		}
		public RequestCountingCategoryState1( int carParkId, int categoryId )
					: base( 7, 1, 1 )
		{
			this.carParkId = carParkId;
			this.categoryId = categoryId;
		}
	}
	
	[Serializable]
	internal class CountingCategoryStateData1 : MessageData
	{
		/// <summary>
		/// No member of this class assigns countingCategoryState, so after the only constructor it
		/// is null.
		/// </summary>
		private ICountingCategoryState1 countingCategoryState;
		internal CountingCategoryStateData1() : base( 7, 2, 1 )
		{
		}
		/// <summary>
		/// Returns the stored reference rather than a copy, so every caller shares the one state
		/// object.
		/// </summary>
		public ICountingCategoryState1 CountingCategoryState
		{
			get
			{
				return countingCategoryState;
			}
		}
	}
	
	[Serializable]
	internal class SetCountingCategoryMode1 : MessageData
	{
		private int carParkId;
		private int categoryId;
		private SignalMode signalMode;
		internal SetCountingCategoryMode1() : base( 7, 3, 1 )
		{
		}
		public SetCountingCategoryMode1( int carParkId, int categoryId, SignalMode signalMode )
					: base( 7, 3, 1 )
		{
			this.carParkId = carParkId;
			this.categoryId = categoryId;
			this.signalMode = signalMode;
		}
	}
	
	[Serializable]
	internal class SetCountingCategoryLevel1 : MessageData
	{
		private int carParkId;
		private int categoryId;
		/// <summary>
		/// Named currentLevel here, while the matching area messages call it newLevel; the name is
		/// part of what serialization records.
		/// </summary>
		private int currentLevel;
		internal SetCountingCategoryLevel1() : base( 7, 4, 1 )
		{
		}
		public SetCountingCategoryLevel1( int carParkId, int categoryId, int currentLevel )
					: base( 7, 4, 1 )
		{
			this.carParkId = carParkId;
			this.categoryId = categoryId;
			this.currentLevel = currentLevel;
		}
	}
	
	[Serializable]
	internal class SendCountingCategoryStateAutomatically2 : MessageData
	{
		private bool sendAutomatically;
		private ControlType controlType;
		private int carParkId;
		/// <summary>
		/// Same fields in the same order as SendCountingCategoryStateAutomatically1; only the third
		/// base argument, 2 instead of 1, tells the two apart.
		/// </summary>
		internal SendCountingCategoryStateAutomatically2() : base( 7, 0, 2 )
		{
		}
		public SendCountingCategoryStateAutomatically2( bool sendAutomatically, ControlType controlType, int carParkId )
					: base( 7, 0, 2 )
		{
			this.sendAutomatically = sendAutomatically;
			this.controlType = controlType;
			this.carParkId = carParkId;
		}
	}
	
	[Serializable]
	internal class RequestCountingCategoryState2 : MessageData
	{
		private int carParkId;
		private int categoryId;
		internal RequestCountingCategoryState2() : base( 7, 1, 2 )
		{
		}
		public RequestCountingCategoryState2( int carParkId, int categoryId )
					: base( 7, 1, 2 )
		{
			this.carParkId = carParkId;
			this.categoryId = categoryId;
		}
	}
	
	[Serializable]
	internal class CountingCategoryStateData2 : MessageData
	{
		/// <summary>
		/// Typed ICountingCategoryState2 rather than ICountingCategoryState1, the one field type
		/// that differs between the two families here.
		/// </summary>
		private ICountingCategoryState2 countingCategoryState;
		internal CountingCategoryStateData2() : base( 7, 2, 2 )
		{
		}
		public ICountingCategoryState2 CountingCategoryState
		{
			get
			{
				return countingCategoryState;
			}
		}
	}
	
	[Serializable]
	internal class SetCountingCategoryMode2 : MessageData
	{
		private int carParkId;
		private int categoryId;
		private SignalMode signalMode;
		internal SetCountingCategoryMode2() : base( 7, 3, 2 )
		{
		}
		public SetCountingCategoryMode2( int carParkId, int categoryId, SignalMode signalMode )
					: base( 7, 3, 2 )
		{
			this.carParkId = carParkId;
			this.categoryId = categoryId;
			this.signalMode = signalMode;
		}
	}
	
	[Serializable]
	internal class SetCountingCategoryLevel2 : MessageData
	{
		private int carParkId;
		private int categoryId;
		private int currentLevel;
		internal SetCountingCategoryLevel2() : base( 7, 4, 2 )
		{
		}
		public SetCountingCategoryLevel2( int carParkId, int categoryId, int currentLevel )
					: base( 7, 4, 2 )
		{
			this.carParkId = carParkId;
			this.categoryId = categoryId;
			this.currentLevel = currentLevel;
		}
	}
}
