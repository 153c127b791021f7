using System;


using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    #region Action: LenelRefreshNames
    /// <summary>
    /// This action has no parameters. Only its name, "LenelRefreshNames", is sent, and it must
    /// match in both constructors.
    /// </summary>
    public class LenelRefreshNames : ElleviaAction
    {


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        public LenelRefreshNames()
            : base("LenelRefreshNames")
        {
        }


        /// <summary>
        /// Construction IGCoreAction
        /// </summary>        
        /// <param name="nativeAction">Create an action trough a nativeAction</param>
        public LenelRefreshNames(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
    #endregion
}
