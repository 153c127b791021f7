/*
 * Pairs one parameter definition with the value being edited for it. The constructor copies the
 * definition field by field into a new object, and the read-only properties read from it. The
 * value starts null, and ParameterValid is true exactly when it is not. Clone gives a new wrapper
 * that shares the definition object and Resources, with the value cloned when it supports
 * ICloneable.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ElleviaActionsDlgsWPF.Data
{
    [System.Diagnostics.DebuggerDisplay("ParameterType={_Info.ParameterType}, Name={_Info.Name}")]
    public class ParameterInfo : ICloneable
    {
        /// <summary>
        /// The definition read by the read-only properties. Clone shares this object, so setting
        /// Name on a copy also changes the original's name.
        /// </summary>
        private TElleviaParameterInfo _Info;

        #region Constructors / Init
        public ParameterInfo()
        {
            _Info = new TElleviaParameterInfo();            
        }

        public ParameterInfo(TElleviaParameterInfo aInfo)
        {
            _Info = new TElleviaParameterInfo()
            {
                DatabaseFlags = aInfo.DatabaseFlags,
                Description = aInfo.Description,
                Flags = aInfo.Flags,
                Name = aInfo.Name,
                PlainName = aInfo.PlainName,
                ParameterType = aInfo.ParameterType,
                ParameterView = aInfo.ParameterView
            };
            _Info.PlainName = aInfo.PlainName;
            _Info.Priority = aInfo.Priority;
        }

        #endregion

        #region ICloneable Members
        /// <summary>
        /// ICloneable Members.
        /// </summary>
        public object Clone()
        {
            // The value is cloned only when it implements ICloneable; otherwise the copy refers to
            // the same value object.
            return new ParameterInfo
            {
                Name = this.Name,
                ParameterValue = (this.ParameterValue is ICloneable) ? ((ICloneable)this.ParameterValue).Clone() : this.ParameterValue,
                Resources = this.Resources,
                _Info = this._Info
            };
            

        }
        #endregion

        #region Properties

        public object Resources { get; set; }
        public object ParameterValue { 
            get{
                return _ParameterValue;
            
        }
            set
            {
                _ParameterValue = value;
            }
        }
        
        /// <summary>
        /// Another name for ParameterValue; both read and write the same field.
        /// </summary>
        public object Value { get { return this.ParameterValue; } set { this.ParameterValue = value; } }
        /// <summary>
        /// A parameter with a null value counts as unset and is left out of the action text that
        /// ActionInfo produces.
        /// </summary>
        public bool ParameterValid { get { return (this.ParameterValue != null); } }
        public string Name
        {
            get
            {
                return _Info.Name;                
            }
            set { _Info.Name = value; }
        }
        public string PlainName
        {
            get { return _Info.PlainName; }
        }
        public string Description
        {
            get { return _Info.Description; }
        }
        object _ParameterValue;

        public ActionPriority Priority
        {
            get { return _Info.Priority; }
        }

        public ParameterType ParameterType
        {
            get { return _Info.ParameterType; }
        }

        public ParameterFlag Flags
        {
            get { return _Info.Flags; }
        }

        public ParameterView ParameterView
        {
            get { return _Info.ParameterView; }
        }

        #endregion

        public override string ToString()
        {
            return PlainName;
        }
    }
}
