using System;
using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.AudioActions
{
    /// <summary>
    /// Command object for ac_ABCDisconnect with no parameters beyond the action code.
    /// </summary>
    public class GCore_Action_ABCDisconnect : ElleviaAction {

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_ABCDisconnect".
        /// </summary>
        public GCore_Action_ABCDisconnect()  {

			// This flag turns true only after the action code is set; otherwise the finally block
			// disposes the base.
			bool procSucceeded = false;

			try {
				base.ActionCode = GCoreActionCode.ac_ABCDisconnect;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




		/// <summary>
		/// This function has to be used for GCore_ABCDisconnect actions in Action-Handler functions.
		/// </summary>
		public static unsafe GCore_Action_ABCDisconnect FromNativeAction ( ElleviaPLC.CElleviaAction * nativeAction )  {

			// create new Ellevia_Action object from native action
			if (Module1.ElleviaAct_DecodeABCDisconnect(nativeAction))
			{
				// The object is built only after the native decode returned true; a false decode
				// yields null, so callers must check the result.
				GCore_Action_ABCDisconnect tmpAct = new GCore_Action_ABCDisconnect();
				// The properties are copied from the native action after construction, so the new
				// object does not depend on the constructor arguments.
				tmpAct.Properties = tmpAct.GetPropertiesFromNativeAction(nativeAction);
			
				return tmpAct;
			}
			else
				return null;
		}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            return nativeAction;
        }
    }
}
