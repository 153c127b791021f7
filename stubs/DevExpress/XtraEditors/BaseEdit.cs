// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress WinForms): an editor whose value is EditValue,
// bindable (EditValueChanged tells a binding that the value changed) and shown as its text.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                Text = GetDisplayText(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The text shown for a value.</summary>
        protected abstract string GetDisplayText(object value);
    }
}
