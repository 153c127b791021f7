/*
 * Represents an IP switch operation, made of an ElleviaIPSwitchOps value, a port string and an
 * optional integer parameter, as a managed action with code ac_IPSwitchOperation. ToNativeAction
 * writes the operation as an int plus the port and the nullable Param; FromNativeAction checks the
 * code, reads the three values back under the same names and casts the int to the enum.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
    public class GCore_Action_IPSwitchOperation : ElleviaAction
    {
        private ElleviaIPSwitchOps mOperation;
        private string mPort;
        /// <summary>
        /// Nullable so that a missing Param stays distinct from 0 across a round trip.
        /// </summary>
        private Nullable<int> mParam;


        public GCore_Action_IPSwitchOperation(ElleviaIPSwitchOps initOperation, string initPort, Nullable<int> initParam) : base()
        {
            ActionCode = GCoreActionCode.ac_IPSwitchOperation;

            mOperation = initOperation;
            mPort = initPort;
            mParam = initParam;
        }


        /// <summary>
        /// I: ls_Operation
        /// </summary>
        public ElleviaIPSwitchOps aOperation
        {
            get { return mOperation; }
            set { mOperation = value; }
        }


        /// <summary>
        /// SZ255: ls_Operation/ls_Port
        /// </summary>
        public string aPort
        {
            get { return mPort; }
            set { mPort = value; }
        }


        /// <summary>
        /// I: ls_Operation/ls_Param
        /// </summary>
        public Nullable<int> aParam
        {
            get { return mParam; }
            set { mParam = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            // If CreateNativeAction gives null, no parameter is set and null is returned.
            if (nativeAction != null)
            {
                // Cast to int for the native side; FromNativeAction reverses it with an enum cast,
                // so reordering the enum's numbers would change what stored actions mean.
                Module1.SetParameter(nativeAction, "Operation", (int)aOperation);
                Module1.SetParameter(nativeAction, "Port", aPort);
                Module1.SetParameter(nativeAction, "Param", aParam);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_IPSwitchOperation; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_IPSwitchOperation FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IPSwitchOperation))
            {
                // A missing Operation decodes as enum value 0, and the cast accepts any int; Param
                // is not passed through GetValueOrDefault, so no Param gives null while Param 5
                // gives 5.
                GCore_Action_IPSwitchOperation action = new GCore_Action_IPSwitchOperation(
                    (ElleviaIPSwitchOps)Module1.GetInt32(nativeAction, "Operation").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Port"),
                    Module1.GetInt32(nativeAction, "Param"));
                // Properties is filled from the same native action after construction.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
