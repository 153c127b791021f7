using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Resources;
using ElleviaActionsDlgsWPF.ViewModel;
using ElleviaActionsDlgsWPF.Data;
using ALVEZO.Ellevia.Actions;

namespace ElleviaActionsDlgsWPF.Extensions
{
    public static class ActionInfoExtension
    {
        /// <summary>
        /// Only parameters with a value are added. The prefix depends on the message class: none
        /// for Action and IncomingMessage, "@ " for IncomingAction and Command, "? " for Query, "!
        /// " for Event. Any other class leaves ResultActionString unchanged.
        /// </summary>
        public static void AsActionString(this ActionInfo ActionInfo, ref string ResultActionString, ALVEZO.Ellevia.PLC.MessageClass MsgClass = ALVEZO.Ellevia.PLC.MessageClass.Action)
        {var action = new ALVEZO.Ellevia.Actions.ElleviaAction(ActionInfo.ActionCode);

            foreach(var param in (ActionInfo.ActionParameters))
            {
                if (param.ParameterValid)
                {
                    ActionsParametersExtension.Add(action.Parameters, param.Name, param.ParameterType, param.ParameterView, param.Flags, param.Value);
                }
            }

            switch (MsgClass)
            {
                case ALVEZO.Ellevia.PLC.MessageClass.IncomingMessage:
                case ALVEZO.Ellevia.PLC.MessageClass.Action:
                    ResultActionString = action.ActionText;
                    break;
                case ALVEZO.Ellevia.PLC.MessageClass.IncomingAction:
                case ALVEZO.Ellevia.PLC.MessageClass.Command:
                    ResultActionString = string.Format("@ {0}", action.ActionText);
                    break;
                case ALVEZO.Ellevia.PLC.MessageClass.Query:
                    ResultActionString = string.Format("? {0}", action.ActionText);
                    break;
                case ALVEZO.Ellevia.PLC.MessageClass.Event:
                    ResultActionString = String.Format("! {0}", action.ActionText);
                    break;     
                    
            }
            action.Dispose();
        }
    }
}
