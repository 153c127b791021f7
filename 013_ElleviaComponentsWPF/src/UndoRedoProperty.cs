/*
 * Records one property value for undo: executing it writes the stored value back to the named
 * property of context through that object's TypeDescriptor property. When an inverse is requested,
 * it first reads the current value, so the returned command restores the state as it was before
 * the write.
 */
using System.ComponentModel;

namespace Ellevia.Components.WPF
{
    internal class UndoRedoProperty<PropertyType> : IUndoRedoCommand
    {
        PropertyType propertyValue;
        NotifyPropertyChangedBase notify;
        object context;
        string propertyName;

        public UndoRedoProperty(PropertyType propertyValue, NotifyPropertyChangedBase notify, object context, string propertyName)
        {
            this.context = context;
            this.propertyValue = propertyValue;
            this.notify = notify;
            this.propertyName = propertyName;
        }

        public IUndoRedoCommand Execute(bool needsRedo = false)
        {
            // The property is looked up by name on every run, so the write goes through the
            // property itself rather than a field.
            var des = TypeDescriptor.GetProperties(context)[propertyName];
            UndoRedoProperty<PropertyType> result = needsRedo ? new UndoRedoProperty<PropertyType>((PropertyType)des.GetValue(context), notify, context, propertyName) : null;
            des.SetValue(context, propertyValue);
            return result;
        }

        /// <summary>
        /// Values are never compared. Any command of the same generic type counts as SameType, and
        /// with SameObjectButDifferentValue the context must also be the same reference and the
        /// name equal.
        /// </summary>
        public UndoRedoType Compare(IUndoRedoCommand second, UndoRedoCompare compareType)
        {
            if (second is UndoRedoProperty<PropertyType>)
            {
                UndoRedoProperty<PropertyType> sec = second as UndoRedoProperty<PropertyType>;
                if (compareType == UndoRedoCompare.SameObjectButDifferentValue)
                {
                    if ((sec.context != context) || (sec.propertyName != propertyName))
                    {
                        return UndoRedoType.Different;
                    }
                }
                return UndoRedoType.SameType;
            }
            else
            {
                return UndoRedoType.Different;
            }
        }
        /// <summary>
        /// Takes over only the stored value; a source of another type leaves this command
        /// unchanged.
        /// </summary>
        public void CopyPropertyFrom(IUndoRedoCommand source)
        {
            if (source is UndoRedoProperty<PropertyType>)
            {
                UndoRedoProperty<PropertyType> src = source as UndoRedoProperty<PropertyType>;
                this.propertyValue = src.propertyValue;
            }
        }
    }
}
