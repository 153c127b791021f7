/*
 * Extends the action description with a registry node GUID and writes the action into the setup
 * registry as one timer's main-tick or embedded-tick action. WriteToRegistry first turns the
 * action and its valid parameters into a text string with BuildActionString. It then passes that
 * string and the node ID, by ref, to the matching registry setter. Clone carries the node ID over,
 * so a copy points at the same registry node as its source.
 */
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.Data;
using System;
using ALVEZO.Ellevia.Actions;
using ElleviaActionsDlgsWPF.Extensions;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    public class ActionInfoEx : ActionInfo
    {
        #region Public Properties
        public Guid ActionRegNodeID
        {
            get { return actionRegNodeID; }
            set { actionRegNodeID = value; }
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// Each new instance starts with its own fresh resource GUID; only Clone or the
        /// ActionRegNodeID setter replace it.
        /// </summary>
        private Guid actionRegNodeID = ElleviaRegistry.NewResourceGUID;
        #endregion

        #region C`tor
        public ActionInfoEx(string ActionString, GSetConfigurationObject ResourcesObject)
            : base(ActionString, ResourcesObject)
        { }

        public ActionInfoEx(TElleviaActionInfo AInfo, GSetConfigurationObject ResourcesObject)
            : base(AInfo, ResourcesObject)
        { }

        public ActionInfoEx()
            : base()
        { }
        #endregion

        #region Methods
        /// <summary>
        /// Deep copy virtual function
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
           ActionInfoEx newObj = base.Clone() as ActionInfoEx;
           // The copy keeps the source's node ID, so writing either object targets the same
           // registry entry.
           newObj.ActionRegNodeID = ActionRegNodeID;
            
            return newObj;

        }
         /// <summary>
        /// build the action string with it`s parameter datas
        /// </summary>
        /// <param name="ActionInfo"></param>
        /// <returns></returns>
        private void BuildActionString(ref string ResultActionString, ActionInfo ActionInfo)
        {
            ElleviaAction action = new ElleviaAction(ActionInfo.ActionCode);

            // Only parameters with ParameterValid set go into the string; the rest are dropped
            // from the written action.
            foreach (ParameterInfo pinfo in ActionInfo.ActionParameters)
            {
                if (pinfo.ParameterValid)
                {
                    ActionsParametersExtension.Add(action.Parameters, pinfo.Name, pinfo.ParameterType, pinfo.ParameterView, pinfo.Flags, pinfo.ParameterValue);
                }
            }

            // The result reaches the caller through the ref parameter, not a return value.
            ResultActionString = string.Format("{0}", action.ActionText);

        }
        #endregion

        #region Registry Read / Write Methods
        /// <summary>
        /// Returns Error when Registry is null; otherwise returns whatever the registry setter
        /// reports. The order argument is passed by ref to the registry, but that change stays
        /// inside this method.
        /// </summary>
        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry,Guid timerID, int order, bool mainAction)
        {
            if(Registry!=null)
            {
               
                string actionString = "";
                BuildActionString(ref actionString, this);
                ElleviaRegistryMacroResult Result;

                if(mainAction)
                {
                    // A Guid.Empty node ID is replaced with a new GUID before writing, so this
                    // method never sends an empty ID. The ID goes by ref, so the field holds
                    // whatever value the registry call leaves in it.
                    if(actionRegNodeID == System.Guid.Empty)
                    actionRegNodeID = ElleviaRegistry.NewResourceGUID;
                    Result = Registry.SetTimerMainTickSettings(timerID, ref actionRegNodeID, actionString, ref order);
                }
                else
                {
                    // Same empty-ID guard as the main branch; only the registry setter differs.
                    if (actionRegNodeID == System.Guid.Empty)
                        actionRegNodeID = ElleviaRegistry.NewResourceGUID;
                    Result = Registry.SetTimerEmbeddedTickSettings(timerID, ref actionRegNodeID, actionString, ref order);
                }

                return Result;
            }
            return ElleviaRegistryMacroResult.Error;
        }
        #endregion
    }
}
