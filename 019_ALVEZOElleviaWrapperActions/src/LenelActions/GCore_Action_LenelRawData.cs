using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Carries one unparsed payload from the access system, along with the time it was stamped.
	/// </summary>
	public class GCore_Action_LenelRawData : ElleviaAction
	{
		private DateTimeOffset mTimeStamp;
		private String mLenelData;

		/// <summary>
		/// The timestamp keeps its offset. The data string is stored unparsed and may be null.
		/// </summary>
		public GCore_Action_LenelRawData(DateTimeOffset initTimeStamp, String initLenelData)
		{
			Boolean constructorSucceeded = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LenelRawData;
				this.mTimeStamp = initTimeStamp;
				this.mLenelData = initLenelData;

				constructorSucceeded = true;
			}
			finally
			{
				// The object is disposed only if construction fails.
				if (!constructorSucceeded)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// aTimeStamp. 
		/// </summary>
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return this.mTimeStamp;
			}
			set
			{
				this.mTimeStamp = value;
			}
		}
		/// <summary>
		/// aLenelData. 
		/// </summary>
		public String aLenelData
		{
			get
			{
				return this.mLenelData;
			}
			set
			{
				this.mLenelData = value;
			}
		}
	}
}
