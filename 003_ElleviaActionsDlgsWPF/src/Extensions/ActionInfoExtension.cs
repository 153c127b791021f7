/*
 * Builds action text for an ActionInfo through the action library rather than by hand. A new
 * ElleviaAction is made for the info's action code. Each parameter is added with its name, type,
 * view and flags. The library's ActionText is then prefixed according to the message class, and
 * the temporary action is disposed once the text has been taken.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.ViewModel;
using ElleviaActionsDlgsWPF.Data;
using ALVEZO.Ellevia.Actions;

namespace ElleviaActionsDlgsWPF.Extensions
{
    public static class ActionInfoExtension
    {
        /// <summary>
        /// Only parameters with a value are added. The prefix depends on the message class: none
        /// for an action, "@ " for a match action, "? " for a state query, "! " for a state
        /// answer. Any other class leaves ResultActionString unchanged.
        /// </summary>
        public static void AsActionString(this ActionInfo ActionInfo, ref string ResultActionString, ALVEZO.Ellevia.PLC.MessageClass MsgClass = ALVEZO.Ellevia.PLC.MessageClass.ElleviaAction)
        {var action = new ALVEZO.Ellevia.Actions.ElleviaAction(ActionInfo.ActionCode);

            // Parameters are added in the order of the list.
            foreach(var param in (ActionInfo.ActionParameters))
            {
                if (param.ParameterValid)
                {
                    ActionsParametersExtension.Add(action.Parameters, param.Name, param.ParameterType, param.ParameterView, param.Flags, param.Value);
                }
            }

            switch (MsgClass)
            {
                case ALVEZO.Ellevia.PLC.MessageClass.GscAction:
                case ALVEZO.Ellevia.PLC.MessageClass.ElleviaAction:
                    ResultActionString = action.ActionText;
                    break;
                case ALVEZO.Ellevia.PLC.MessageClass.ElleviaMatchAction:
                case ALVEZO.Ellevia.PLC.MessageClass.GscMatchAction:
                    ResultActionString = string.Format("@ {0}", action.ActionText);
                    break;
                case ALVEZO.Ellevia.PLC.MessageClass.ElleviaStateQuery:
                    ResultActionString = string.Format("? {0}", action.ActionText);
                    break;
                case ALVEZO.Ellevia.PLC.MessageClass.ElleviaStateAnswer:
                    ResultActionString = String.Format("! {0}", action.ActionText);
                    break;     
                    
            }
            // Disposed after the switch, so ActionText is read while the action still exists.
            action.Dispose();
        }
    }
}
