/*
 * Defines an action with no values of its own, only its ActionCode and the properties copied from
 * a native CElleviaAction.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	public class GCore_Action_LenelRefreshNames : ElleviaAction
	{
		public GCore_Action_LenelRefreshNames()
		{
			Boolean constructorSucceeded = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LenelRefreshNames;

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
		/// Declared new, so it hides an inherited FromNativeAction. It accepts the native action
		/// through ElleviaAct_DecodeLenelRefreshNames instead of IsAction, and returns null
		/// otherwise.
		/// </summary>
		public static unsafe new GCore_Action_LenelRefreshNames FromNativeAction(CElleviaAction * nativeAction)
		{
			if (Module1.ElleviaAct_DecodeLenelRefreshNames(nativeAction))
			{
				var action = new GCore_Action_LenelRefreshNames();
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}

			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			// The pointer is returned without a null check, as there are no parameters to write.
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}
}
