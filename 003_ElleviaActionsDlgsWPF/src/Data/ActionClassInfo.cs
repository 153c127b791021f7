#region Using Directives

using System;
using System.Windows;
using ALVEZO.Ellevia.PLC;
using System.Diagnostics;

#endregion

namespace ElleviaActionsDlgsWPF.Data
{
    /// <summary>
    /// ActionClassInfo holds all relevant information about a action class
    /// (like name, class, description,..)
    /// </summary>
    [DebuggerDisplay("ActionClass={Info.ActionClass}, Name={Info.Name}")]
    public class ActionClassInfo
    {
        #region Construction

        /// <summary>
        /// constructor of class ActionClassInfo
        /// </summary>
        public ActionClassInfo(TElleviaActionClassInfo AInfo)
        {
            // Only these six fields are taken over from AInfo. Flags and Priority are kept but not
            // exposed.
            this.Info = new TElleviaActionClassInfo();
            this.Info.Name = AInfo.Name;
            this.Info.PlainName = AInfo.PlainName;
            this.Info.ActionClass = AInfo.ActionClass;
            this.Info.Description = AInfo.Description;
            this.Info.Flags = AInfo.Flags;
            this.Info.Priority = AInfo.Priority;
        }

        #endregion

        #region Private Properties

        private TElleviaActionClassInfo Info;

        #endregion

        #region Public Properties

        /// <summary>
        /// Name of the action clss
        /// </summary>
        /// <seealso cref="string"/>
        public string Name
        {
            get { return Info.Name; }
            // Assignments are discarded; the value always comes from Info.
            set {}
        }

        /// <summary>
        /// PlainName of the action class
        /// </summary>
        /// <seealso cref="string"/>
        public string PlainName
        {
            get { return Info.PlainName; }
            set {}
        }

        /// <summary>
        /// Description of the action class
        /// </summary>
        /// <seealso cref="string"/>
        public string Description
        {
            get { return Info.Description; }
            set {}
        }

        /// <summary>
        /// action class (numeric)
        /// </summary>
        /// <seealso cref="ALVEZO.Ellevia.PLC.ActionClass.Code"/>
        public ALVEZO.Ellevia.PLC.ActionClass.Code ActionClass
        {
            get { return Info.ActionClass; }
            set {}
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// List text is PlainName, which is null when PlainName is null.
        /// </summary>
        public override string ToString()
        {
            return PlainName;
        }

        #endregion
    }
}
