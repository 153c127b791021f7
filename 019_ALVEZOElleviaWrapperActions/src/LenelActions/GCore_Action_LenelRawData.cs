/*
 * Wraps a DateTimeOffset and a string as one action, written to and read from a native
 * CElleviaAction under the keys TimeStamp and LenelData. The constructor sets ActionCode,
 * ToNativeAction writes both values, and FromNativeAction rebuilds an object when the action code
 * matches.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelRawData : ElleviaAction
	{
		private DateTimeOffset mTimeStamp;
		private String mLenelData;

		/// <summary>
		/// The finally block disposes the object if an assignment throws, as the caller then has no
		/// reference to it.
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
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// A null pointer from CreateNativeAction is returned without writing either value.
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "LenelData", aLenelData);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelRawData; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelRawData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelRawData))
			{
				// A null from GetDateTime becomes default(DateTimeOffset) through
				// GetValueOrDefault, the same value an unset DateTimeOffset field holds.
				GCore_Action_LenelRawData action = new GCore_Action_LenelRawData(
					Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
					Module1.GetString(nativeAction, "LenelData"));
				// Properties are copied once the object is built.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
